/*
 * Base for scene tests: the constructor resets the scene, saved preferences and input before each
 * test, and the static helpers build objects, run frames, send messages, capture console output
 * and compare floats within a tolerance.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share statics, as in the engine: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test begins an empty scene with nothing saved, as a fresh start of the game.
public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.BeginScene();
        PlayerPrefs.DeleteAll();
        // Input values are static, so without this reset a value set by an earlier test would
        // carry over.
        Input.acceleration = Input.mousePosition = new Vector3(0, 0, 0);
    }

    protected static T Make<T>(string name) where T : Component, new()
    {
        return new GameObject(name).AddComponent<T>();
    }

    protected static GameObject At(string name, float x, float y, float z)
    {
        GameObject o = new GameObject(name);
        o.transform.localPosition = new Vector3(x, y, z);
        return o;
    }

    protected static void Frames(int count, float seconds)
    {
        // Frames(3, 0.5f) runs three half-second frames, and a count of zero or less runs none.
        for (int i = 0; i < count; i++) Host.Frame(seconds);
    }

    protected static void Click(Component button) { button.gameObject.SendMessage("OnClick"); }
    protected static void Press(Component button, bool pressing) { button.gameObject.SendMessage("OnPress", pressing); }

    protected static string Logged(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        // The finally block restores the previous writer even if the action throws, so later
        // output does not go into this log.
        try { action(); } finally { Console.SetOut(console); }
        return log.ToString();
    }

    protected static void Near(float expected, float actual, float within = 0.01f)
    {
        // The range is inclusive: with the default 0.01, an expected 2 accepts 1.99 through 2.01.
        Assert.InRange(actual, expected - within, expected + within);
    }

    protected static void NearAt(float x, float y, float z, Vector3 actual)
    {
        Near(x, actual.x); Near(y, actual.y); Near(z, actual.z);
    }
}
