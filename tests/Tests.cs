/*
 * xUnit checks of LevelManager, MovingPlatform and the property providers, run against the stubs.
 * StartedLevel tags a player, builds a level from one inactive start template at y 3 and one
 * inactive basic template at y 7, and calls Start. The level tests then move the player and call
 * Update through SendMessage. The platform test steps DOTween by hand, and the provider test reads
 * the attributes by reflection.
 */
using System.Linq;
using System.Reflection;
using DG.Tweening;
using Ludiq;
using UnityEngine;
using Xunit;

public class Tests
{
    static GameObject Template(float y)
    {
        GameObject template = new GameObject();
        template.transform.localPosition = new Vector3(0, y, 0);
        template.SetActive(false);
        return template;
    }

    static LevelManager StartedLevel()
    {
        // GameObject.made is static, so objects from earlier tests remain; FindGameObjectWithTag
        // returns the newest match, which is this player.
        new GameObject { tag = "Player" };
        LevelManager level = new LevelManager
        {
            start = new[] { Template(3) },
            basic = new[] { Template(7) },
            cPlatform = new[] { new Texture(), new Texture() },
            mPlatform = new Material()
        };
        level.SendMessage("Start");
        return level;
    }

    [Fact]
    public void StartPutsAStartSectionAndABasicSectionTenAboveIt()
    {
        LevelManager level = StartedLevel();

        Assert.Equal("Player", level.player.tag);
        Assert.Equal(3, level.middle.transform.position.y);
        // The expected value is 3 + 10 = 13, so the basic template's own y of 7 does not carry
        // over.
        Assert.Equal(13, level.top.transform.position.y);
        Assert.True(level.middle.activeSelf && level.top.activeSelf);
        // Only membership is checked, not which texture is picked.
        Assert.Contains(level.mPlatform.mainTexture, level.cPlatform);
    }

    [Fact]
    public void UpdateAddsASectionOnTopOncePlayerPassesMiddlePlusTen()
    {
        LevelManager level = StartedLevel();
        GameObject middle = level.middle, top = level.top;

        // At exactly middle + 10 = 13 no section is added; at 13.5 the sections shift and the new
        // top is 13 + 10 = 23.
        level.player.transform.position = new Vector3(0, 13, 0);
        level.SendMessage("Update");
        Assert.Same(top, level.top);

        level.player.transform.position = new Vector3(0, 13.5f, 0);
        level.SendMessage("Update");
        Assert.Same(middle, level.bottom);
        Assert.Same(top, level.middle);
        Assert.Equal(23, level.top.transform.position.y);
        Assert.True(level.top.activeSelf);

        // Passing 23 + 1 must destroy the old bottom; only the stub's Destroy removes it from the
        // list, so the tag lookup then finds nothing.
        middle.tag = "Passed";
        level.player.transform.position = new Vector3(0, 24, 0);
        level.SendMessage("Update");
        Assert.Null(GameObject.FindGameObjectWithTag("Passed"));
    }

    [Fact]
    public void PlatformGoesHoldsReturnsHoldsAndRepeats()
    {
        MovingPlatform platform = new MovingPlatform { speed = 2, delay = 1, targetPos = 5 };
        platform.transform.localPosition = new Vector3(0, 1, 0);
        platform.SendMessage("Start");

        // Each pair is a step length and the expected y: starting at 1, the platform reaches 5
        // after 2 s, holds 1 s, is back at 1 after 2 s more, holds 1 s, and then repeats.
        foreach ((float time, float y) in new[] { (1f, 3f), (1f, 5f), (1f, 5f), (2f, 1f), (1f, 1f), (2f, 5f) })
        {
            DOTween.ManualUpdate(time);
            Assert.Equal(y, platform.transform.localPosition.y);
        }
    }

    [Fact]
    public void EachProviderDerivesFromTheBaseOfTheTypeItRegisters()
    {
        var providers = typeof(LevelManager).Assembly.GetTypes()
            .SelectMany(type => type.GetCustomAttributes<SerializedPropertyProviderAttribute>(), (type, attribute) => (type, registers: attribute.type)).ToList();

        Assert.All(providers, provider => Assert.Equal(typeof(SerializedPropertyProvider<>).MakeGenericType(provider.registers), provider.type.BaseType));
        // Nested classes count here, since their Namespace is also TMPro.
        Assert.Equal(11, providers.Select(provider => provider.registers).Distinct().Count(type => type.Namespace == "TMPro"));
    }
}
