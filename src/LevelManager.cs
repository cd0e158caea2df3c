using UnityEngine;

public class LevelManager : MonoBehaviour
{
    #region Variable

    //دا عشان اقدر استه دعيه من اي سكربت واتكلم فيه
    public static LevelManager _instance;


    public Texture[] cPlatform;
    public Texture[] cPillar;

    public Material mPilar;
    public Material mPlatform;

    //المقاطع هنا
    public GameObject[] start; //example : different platform
    public GameObject[] basic;

    public GameObject player;

    public GameObject bottom, middle, top; //3 levels
    #endregion
    private void Start()
    {
        _instance = this;
        player = GameObject.FindGameObjectWithTag("Player");

        //عمل واحد عادي وانستنشيت اتشايلد لهذا الاوبجكت حق الليفل مانقجير
        middle = Instantiate(start[Random.Range(0, start.Length)], transform);
        middle.SetActive(true); //خليه مفعل ويركض ويتحرك

        top = Instantiate(basic[Random.Range(0, basic.Length)], transform);
        // It has 10 units above its parent
        top.transform.position = new Vector3(x: 0, y: middle.transform.position.y + 10, z: 0); 
        
        top.SetActive(true); // so it starts running 

        // All platforms using mPlatform share this one randomly chosen texture.
        mPlatform.mainTexture = cPlatform[Random.Range(0, cPlatform.Length)];
    }

    private void Update()
    {
        // Sections are stacked 10 units apart, so passing the middle section's height plus 10
        // means the player has reached the top section.
        if(player.transform.position.y > middle.transform.position.y + 10) //when player pass the middle 10
        {
            SwitchPlace();
        }
    }

    private void SwitchPlace()
    {
        // Shift each section down one slot so that middle is the section the player just reached.
        Destroy(bottom);
        bottom = middle;

        middle = top;

        //add new level
        top = Instantiate(basic[Random.Range(0, basic.Length)], transform);
        // It has 10 units above its parent
        top.transform.position = new Vector3(x: 0, y: middle.transform.position.y + 10, z: 0);

        top.SetActive(true); // so it starts running 
    }
}
