// The start: does Unity's and Ludiq's part and no more.
using System;
using DG.Tweening;
using Ludiq;
using UnityEngine;

// Prints each type that carries a SerializedPropertyProviderAttribute beside the type it
// registers. It then drives a LevelManager by hand: Start once, then Update after each 2-unit step
// of the player from 0 up to 36, printing the bottom, middle and top section heights. Last, it
// advances a MovingPlatform through DOTween.ManualUpdate in half-second steps.
foreach (Type type in typeof(LevelManager).Assembly.GetTypes())
{
    foreach (SerializedPropertyProviderAttribute attribute in type.GetCustomAttributes(typeof(SerializedPropertyProviderAttribute), false))
    {
        Console.WriteLine($"{attribute.type} <- {type.Name}");
    }
}

GameObject player = new GameObject { tag = "Player" };
GameObject Section(float y) => new GameObject { transform = { localPosition = new Vector3(0, y, 0) } };
LevelManager level = new LevelManager
{
    start = new[] { Section(0), Section(2) },
    basic = new[] { Section(0), Section(0) },
    cPlatform = new[] { new Texture(), new Texture() },
    mPlatform = new Material()
};
level.SendMessage("Start");
for (int y = 0; y <= 36; y += 2)
{
    player.transform.position = new Vector3(0, y, 0);
    level.SendMessage("Update");
    Console.WriteLine($"player {y}: bottom {level.bottom?.transform.position.y}, middle {level.middle.transform.position.y}, top {level.top.transform.position.y}");
}

MovingPlatform platform = new MovingPlatform { speed = 1, delay = 0.5f, targetPos = 3 };
platform.SendMessage("Start");
for (float time = 0.5f; time <= 6; time += 0.5f)
{
    // Each call advances every played sequence by 0.5 s, the same as the loop's step, so time is
    // the total elapsed since Start.
    DOTween.ManualUpdate(0.5f);
    Console.WriteLine($"platform at {time}s: {platform.transform.localPosition.y:0.##}");
}
