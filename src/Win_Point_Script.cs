/*
 * Counts exits from this trigger by the player and by five named enemy cars, and ends the race
 * when a count equals gamePlayObj.total_Lap. The player wins only if kulhara_Object also reports
 * destroyed_Complete, and an enemy reaching the total brings up the lose panel. Either ending
 * hides RCC_Buttons, destroys every enemy car, requests the game-over ad, mutes audio and stops
 * time.
 */
using UnityEngine;

public class Win_Point_Script : MonoBehaviour
{
    #region Win_points

    /// <summary>
    /// Its total_Lap is the target that every counter is compared with by equality.
    /// </summary>
    public GamePlaye_Script gamePlayObj;
    /// <summary>
    /// Its destroyed_Complete flag is the second condition for a win.
    /// </summary>
    public Kulhara_Hit_To_Enemy kulhara_Object;
    /// <summary>
    /// Overwritten in Start with the AudioScript on the object named Script_Holder.
    /// </summary>
    public AudioScript audio_Script;

    public GameObject Win_Panel;
    public GameObject Lose_panel;
    public GameObject camera_Main;
    public GameObject[] EnemyCars;
    public GameObject RCC_Buttons;
    /// <summary>
    /// Counts exits by Player-tagged colliders, while Los1 to Los5 count exits by Enemy_Car1 to
    /// Enemy_Car5.
    /// </summary>
    public int level_Chk_Win;
    public int level_Chk_Los1;
    public int level_Chk_Los2;
    public int level_Chk_Los3;
    public int level_Chk_Los4;
    public int level_Chk_Los5;
    public int level_Chk_Los6;
    public int level_Chk_Los7;
    public int level_Chk_Los8;
    public int level_Chk_Los9;
    public int level_Chk_Los10;

    // Start is called before the first frame update
    void Start()
    {

        // Find returns null if no object named Script_Holder exists, and GetComponent then throws.
        audio_Script = GameObject.Find("Script_Holder").GetComponent<AudioScript>();
        PlayerPrefs.SetInt("checking", 0);
        // Because counting starts from zero, a total_Lap of 3 ends the race on the third exit by
        // the same car.
        level_Chk_Win = 0;
        level_Chk_Los1 = 0;
        level_Chk_Los2 = 0;
        level_Chk_Los3 = 0;
        level_Chk_Los4 = 0;
        level_Chk_Los5 = 0;
        level_Chk_Los6 = 0;
        level_Chk_Los7 = 0;
        level_Chk_Los8 = 0;
        level_Chk_Los9 = 0;
        level_Chk_Los10 = 0;
        Win_Panel.SetActive(false);
        Lose_panel.SetActive(false);
    }

    /// <summary>
    /// Shared by both endings, and relies on AdsControllerScript.instance being set by then.
    /// </summary>
    public void Add_Calling()
    {
        AdsControllerScript.instance.SwitcGameOverAds();
    }

    private void OnTriggerExit(Collider col)
    {

        if (col.gameObject.tag == "Player")
        {
            level_Chk_Win = level_Chk_Win + 1;
            print("first win check = " + level_Chk_Win);
        }

        // Runs on every exit: the player's count must equal total_Lap exactly while
        // destroyed_Complete is true.
        if (level_Chk_Win == gamePlayObj.total_Lap && kulhara_Object.destroyed_Complete == true)
        {

 
            Win_Panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                print("I'm destroying for Win");
                Destroy(Ob);
            }
            audio_Script.playCompleteSound();
            // GetInt returns 0 for a missing key, so the first win stores 1.
            PlayerPrefs.SetInt("LevelNumber", PlayerPrefs.GetInt("LevelNumber") + 1);

            Add_Calling();
            // Volume and time scale are global and stay at zero until something resets them. At
            // timeScale 0 physics stops, so no more trigger exits arrive.
            AudioListener.volume = 0;
            print("win enabled");
            Time.timeScale = 0f;
        }

        // Matched by exact name, so a car called Enemy_Car1(Clone) is not counted.
        if (col.gameObject.name == "Enemy_Car1")
        {
            level_Chk_Los1 = level_Chk_Los1 + 1;

        }

        // A loss needs only the lap count, with no destroyed_Complete check.
        if (level_Chk_Los1 == gamePlayObj.total_Lap)
        {
            print("Second Lose check" + level_Chk_Los1);
            Lose_panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                Destroy(Ob);
                print("I'm destroying for lose");
            }

            Add_Calling();
            audio_Script.playFailSound();
            AudioListener.volume = 0;
            Time.timeScale = 0f;
        }

        if (col.gameObject.name == "Enemy_Car2")
        {
            level_Chk_Los2 = level_Chk_Los2 + 1;
        }

        if (level_Chk_Los2 == gamePlayObj.total_Lap)
        {

            Lose_panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                print("I'm destroying for lose");
                Destroy(Ob);
            }

            Add_Calling();
            audio_Script.playFailSound();
            AudioListener.volume = 0;
            Time.timeScale = 0f;
        }

        if (col.gameObject.name == "Enemy_Car3")
        {
            level_Chk_Los3 = level_Chk_Los3 + 1;
        }

        if (level_Chk_Los3 == gamePlayObj.total_Lap)
        {

            Lose_panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                print("I'm destroying for lose");
                Destroy(Ob);
            }

            Add_Calling();
            audio_Script.playFailSound();
            AudioListener.volume = 0;
            Time.timeScale = 0f;
        }

        if (col.gameObject.name == "Enemy_Car4")
        {
            level_Chk_Los4 = level_Chk_Los4 + 1;
            print("first Lose check" + level_Chk_Los4);

        }

        if (level_Chk_Los4 == gamePlayObj.total_Lap)
        {

            Lose_panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                print("I'm destroying for lose");
                Destroy(Ob);
            }

            Add_Calling();
            audio_Script.playFailSound();
            AudioListener.volume = 0;
            Time.timeScale = 0f;
        }
        if (col.gameObject.name == "Enemy_Car5")
        {
            level_Chk_Los5 = level_Chk_Los5 + 1;
        }

        // Same loss steps as for Enemy_Car1, since each enemy counter ends the race on its own.
        if (level_Chk_Los5 == gamePlayObj.total_Lap)
        {

            Lose_panel.SetActive(true);
            RCC_Buttons.SetActive(false);
            foreach (GameObject Ob in EnemyCars)
            {
                print("I'm destroying for lose");
                Destroy(Ob);
            }

            Add_Calling();
            audio_Script.playFailSound();
            AudioListener.volume = 0;
            Time.timeScale = 0f;
        }
    }
    #endregion
}
