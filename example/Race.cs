// The start: does the engine's part for one race. It builds what a race scene holds, starts the
// finish line and sends it the trigger events that its arguments name.
using System;
using System.Linq;
using UnityEngine;

public static class Race
{
    /// <summary>
    /// Builds the scene in the order the finish line needs and returns the finish line. totalLap is
    /// copied into GamePlaye_Script.total_Lap, which the tests show is the number of crossings
    /// needed to win or lose.
    /// </summary>
    public static Win_Point_Script Start(int totalLap)
    {
        // Start leaves audio_Script on the finish line unassigned; this holder only puts the
        // AudioScript into the scene.
        GameObject holder = new GameObject("Script_Holder");
        AudioScript audio = holder.AddComponent<AudioScript>();
        audio.audioSource = holder.AddComponent<AudioSource>();
        audio.completeSound = new AudioClip { name = "complete" };
        audio.failSound = new AudioClip { name = "fail" };

        Win_Point_Script finish = new GameObject("Win_Point").AddComponent<Win_Point_Script>();
        finish.gamePlayObj = new GameObject("GamePlay").AddComponent<GamePlaye_Script>();
        finish.gamePlayObj.total_Lap = totalLap;
        finish.kulhara_Object = new GameObject("Kulhara").AddComponent<Kulhara_Hit_To_Enemy>();
        finish.Win_Panel = new GameObject("Win_Panel");
        finish.Lose_panel = new GameObject("Lose_panel");
        finish.RCC_Buttons = new GameObject("RCC_Buttons");
        // Not kept on the finish line; Send reaches the player by its name and passes its
        // Collider.
        new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();
        // Five rivals tagged Enemy. For example, i = 2 gives "Enemy_Car3", the car the tests hit
        // with the axe.
        finish.EnemyCars = new GameObject[5];
        for (int i = 0; i < finish.EnemyCars.Length; i++)
        {
            finish.EnemyCars[i] = new GameObject("Enemy_Car" + (i + 1)) { tag = "Enemy" };
            finish.EnemyCars[i].AddComponent<Collider>();
        }
        // Runs last, so every field the finish line's Start may read is already set.
        finish.gameObject.SendMessage("Start");
        return finish;
    }

    // "NAME": that car leaves the finish-line trigger; "axe:NAME": the player's axe hits that car.
    public static void Send(Win_Point_Script finish, string word)
    {
        // For "axe:Enemy_Car3", Substring(4) leaves "Enemy_Car3".
        bool axe = word.StartsWith("axe:");
        GameObject car = GameObject.Find(axe ? word.Substring(4) : word);
        // Unknown names are dropped. So is every event once the time scale is 0, which the tests
        // show a finished race leaves.
        if (car == null || Time.timeScale == 0f)
        {
            return;
        }
        GameObject target = axe ? finish.kulhara_Object.gameObject : finish.gameObject;
        // An axe word reaches Kulhara_Hit_To_Enemy.OnTriggerEnter; a plain name reaches the finish
        // line's OnTriggerExit. Both get the car's first Collider.
        target.SendMessage(axe ? "OnTriggerEnter" : "OnTriggerExit", car.GetComponent<Collider>());
    }

    /// <summary>
    /// args[0] is the lap count, and int.Parse throws if it is missing or not a number. The other
    /// arguments are sent in order.
    /// </summary>
    public static void Main(string[] args)
    {
        Win_Point_Script finish = Start(int.Parse(args[0]));
        foreach (string word in args.Skip(1))
        {
            Send(finish, word);
        }
        AudioSource source = finish.audio_Script.audioSource;
        Console.WriteLine("Win panel shown: " + finish.Win_Panel.activeSelf);
        Console.WriteLine("Lose panel shown: " + finish.Lose_panel.activeSelf);
        Console.WriteLine("RCC buttons shown: " + finish.RCC_Buttons.activeSelf);
        Console.WriteLine("LevelNumber: " + PlayerPrefs.GetInt("LevelNumber"));
        Console.WriteLine("Clip played: " + (source.isPlaying ? source.clip.name : "none"));
        Console.WriteLine("Game-over ads asked: " + AdsControllerScript.instance.gameOverAds);
        Console.WriteLine("AudioListener.volume: " + AudioListener.volume);
        Console.WriteLine("Time.timeScale: " + Time.timeScale);
        // Lists only rivals still found by name: destroyed cars give null, and comparing with ==
        // car drops any other object that shares the name.
        Console.WriteLine("Rival cars in the scene: " + string.Join(" ",
            finish.EnemyCars.Where(car => GameObject.Find(car.name) == car).Select(car => car.name)));
    }
}
