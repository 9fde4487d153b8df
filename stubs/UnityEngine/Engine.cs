// Stand-in for the UnityEngine engine: time, input, saved settings, logging, levels and the
// components the game's scripts touch. No sound device, physics or renderer stands behind them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
    }

    // The host sets these, as a device would.
    public static class Input
    {
        public static Vector3 acceleration;
        public static Vector3 mousePosition;
        public static bool mouseButtonDown, mouseButtonUp;

        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseButtonDown; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && mouseButtonUp; }
    }

    // Kept in memory. A key keeps the type it was saved with; a Get of a missing key or of a key
    // saved as the other type gives 0.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { saved[key] = value; }
        public static void SetFloat(string key, float value) { saved[key] = value; }
        public static int GetInt(string key) { return saved.TryGetValue(key, out object value) && value is int i ? i : 0; }
        public static float GetFloat(string key) { return saved.TryGetValue(key, out object value) && value is float f ? f : 0; }
        public static void DeleteAll() { saved.Clear(); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max) { return generator.Next(min, max); }
    }

    // There are no scene files: a load empties the scene at the end of the frame and records the level.
    public static class Application
    {
        public static int loadedLevel;
        public static string loadedLevelName = "";

        public static void LoadLevel(int index) { loadedLevel = index; Host.loading = true; }
        public static void LoadLevel(string name) { loadedLevelName = name; Host.loading = true; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        public RigidbodyConstraints constraints;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class Collider : Component { }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }

        public GameObject gameObject { get; private set; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void PlayOneShot(AudioClip clip) { Debug.Log("sound: " + (clip == null ? "none" : clip.name)); }
    }

    // Plays from Start for the length the scene sets.
    public class Animation : Behaviour
    {
        public float length;
        float played;
        public bool isPlaying { get; private set; }

        void Start() { isPlaying = true; }

        void Update()
        {
            played += Time.deltaTime;
            if (played >= length) isPlaying = false;
        }

        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component { }
}

namespace UnityEngine.Assertions { }
