// Plays the race through the engine stand-in: builds the race scene as its scene file would,
// then does the host's part frame by frame (touches when the car reaches an object, the gas
// button held, edges hit) and prints what the scripts computed.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Makes a scene object on the track, which runs along z, so the loop below can tell when the
    /// car has passed it.
    /// </summary>
    static GameObject At(string name, float z, string tag = "Untagged")
    {
        GameObject o = new GameObject(name) { tag = tag };
        o.transform.position = new Vector3(0, 0, z);
        return o;
    }

    static void Main()
    {
        // What the garage saved: car 0 and its upgrades.
        PlayerPrefs.SetInt("MyCar", 0);
        // These are saved with SetFloat because GetFloat gives 0 for a key that was saved as an
        // int.
        PlayerPrefs.SetFloat("EngineMax0", 110);
        PlayerPrefs.SetFloat("EnginePer0", 6);
        PlayerPrefs.SetFloat("Control0", 1.2f);
        PlayerPrefs.SetFloat("OilDepo0", 100);
        // This empties the scene and sets the time scale back to 1, so it must come before any
        // object is made.
        Host.BeginScene();

        GameObject finishMenu = At("FinishMenu", 0);
        finishMenu.transform.localPosition = new Vector3(0, -500, 0);
        At("FirlatmaButton", 0).transform.localPosition = new Vector3(0, -100, 0);
        new GameObject("FuelAttention");
        List<GameObject> track = new List<GameObject> {
            At("fuel", 30), At("boost", 60), At("CHECK1", 90, "Respawn"), At("CHECK2", 130, "Respawn"), At("Finish", 170, "Finish") };
        GasButton gasButton = new GameObject("GasButton").AddComponent<GasButton>();
        Score score = new GameObject("Score").AddComponent<Score>();
        score.scorelabel = new GameObject("ScoreLabel").AddComponent<UILabel>();

        // Prefabs sit outside the scene, so they get no frames until a copy is instantiated into
        // it.
        GameObject carPrefab = Host.Prefab("Car");
        carPrefab.AddComponent<Rigidbody>();
        carPrefab.AddComponent<CarControl>();
        CollisionFinish crash = carPrefab.AddComponent<CollisionFinish>();
        crash.boom = Host.Prefab("Explosion");
        crash.audio = carPrefab.AddComponent<AudioSource>();
        crash.audio.clip = new AudioClip { name = "crash" };
        carPrefab.AddComponent<ItemCollision>();
        carPrefab.AddComponent<Lap>();
        carPrefab.AddComponent<Burn>();
        carPrefab.AddComponent<EngineUpgradeSave>();
        carPrefab.AddComponent<Damage>();
        GameObject start = Host.Prefab("GameStart");
        GameStart gameStart = start.AddComponent<GameStart>();
        gameStart.cars = new[] { carPrefab };
        gameStart.menu = Host.Prefab("Menu");
        // Placing the start object runs its components' Awake. The car is then looked up by the
        // name that Instantiate gives a copy of Car.
        Host.Place(start);
        GameObject car = GameObject.Find("Car(Clone)");

        Input.acceleration = new Vector3(0, -0.15f, 0);
        // Gas is held from the start and released before frame 31, so it is held for the first 3 s
        // of 0.1 s frames.
        gasButton.gameObject.SendMessage("OnPress", true);
        for (int frame = 1; frame <= 400; frame++)
        {
            if (frame == 31) gasButton.gameObject.SendMessage("OnPress", false);
            // Each frame is 0.1 s of game time, times Time.timeScale.
            Host.Frame(0.1f);
            // A copy is walked because reached objects are removed from the list. An object not
            // active in the hierarchy stays in the list and can still be touched once it is active
            // again.
            foreach (GameObject thing in track.ToArray())
                if (thing.activeInHierarchy && car.transform.position.z >= thing.transform.position.z)
                {
                    Console.WriteLine("car reaches " + thing.name);
                    Host.Trigger(car, thing);
                    track.Remove(thing);
                }
            // Prints once per 10 frames, that is each simulated second; frame / 10 is integer
            // division.
            if (frame % 10 != 0) continue;
            Console.WriteLine("{0,3} s  speed {1,6:0.0}  oil {2,6:0.0}  score {3,5}  lives {4,3}  lap {5}",
                frame / 10, CarControl.gas, GasButton.oil, score.scorelabel.text, CollisionFinish.life, Lap.lap);
            // From 8 s on, while lives remain, the car hits a fresh Edge object each printed
            // second.
            if (frame > 80 && CollisionFinish.life > 0)
            {
                Console.WriteLine("car hits an edge");
                Host.Collide(car, new GameObject("Edge"));
            }
            // The finish menu started at y -500, and the run ends once its local y is within 0.01
            // of 1.
            if (Math.Abs(finishMenu.transform.localPosition.y - 1) < 0.01f)
            {
                Console.WriteLine("finished: the finish menu is in, the car stands at speed {0}", CarControl.gas);
                return;
            }
        }
    }
}
