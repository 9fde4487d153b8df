// Stand-in for the iTween plug-in: Hash and MoveTo, moving in a straight line (linear easing)
// over Time.deltaTime and ending exactly on the target. A new MoveTo on an object replaces the
// one under way.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    Vector3 from, to;
    bool local, done;
    float time, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        iTween tween = target.GetComponent<iTween>();
        if (tween == null || tween.done) tween = target.AddComponent<iTween>();
        tween.local = args.Contains("islocal") && (bool)args["islocal"];
        tween.from = tween.local ? target.transform.localPosition : target.transform.position;
        tween.to = new Vector3(Axis(args, "x", tween.from.x), Axis(args, "y", tween.from.y), Axis(args, "z", tween.from.z));
        tween.time = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1;
        tween.elapsed = 0;
    }

    static float Axis(Hashtable args, string key, float current)
    {
        return args.Contains(key) ? Convert.ToSingle(args[key]) : current;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float t = time > 0 ? Math.Min(1, elapsed / time) : 1;
        Vector3 at = t >= 1 ? to : from + (to - from) * t;
        if (local) transform.localPosition = at; else transform.position = at;
        if (t >= 1) { done = true; Destroy(this); }
    }
}
