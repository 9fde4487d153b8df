// The host's part of the engine stand-in, for the example and the tests: it begins a scene, runs
// frames (Start before an object's first Update, then Update and LateUpdate) and sends touches
// as the physics engine would.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<Object> doomed = new List<Object>();
        internal static bool loading;

        public static void BeginScene()
        {
            GameObject.scene.Clear();
            doomed.Clear();
            loading = false;
            Time.timeScale = 1;
        }

        // A prefab: an object outside the scene, to be instantiated.
        public static GameObject Prefab(string name)
        {
            GameObject prefab = new GameObject(name);
            GameObject.scene.Remove(prefab);
            return prefab;
        }

        // Loads an object built outside the scene into it, as a scene file would: its Awake runs then.
        public static void Place(GameObject o)
        {
            GameObject.scene.Add(o);
            o.Wake();
        }

        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            List<Behaviour> live = new List<Behaviour>();
            Collect(GameObject.scene, live);
            foreach (Behaviour behaviour in live)
                if (!behaviour.started && Running(behaviour)) { behaviour.started = true; Call(behaviour, "Start"); }
            foreach (string step in new[] { "Update", "LateUpdate" })
                foreach (Behaviour behaviour in live)
                    if (behaviour.started && Running(behaviour)) Call(behaviour, step);
            Input.mouseButtonDown = Input.mouseButtonUp = false;
            foreach (Object obj in doomed.ToArray()) obj.Remove();
            doomed.Clear();
            if (loading) GameObject.scene.Clear();
            loading = false;
        }

        // Sends OnTriggerEnter to both, each with the other's collider.
        public static void Trigger(GameObject a, GameObject b)
        {
            a.SendMessage("OnTriggerEnter", Collider(b));
            b.SendMessage("OnTriggerEnter", Collider(a));
        }

        public static void Collide(GameObject a, GameObject b)
        {
            a.SendMessage("OnCollisionEnter", new Collision(b));
            b.SendMessage("OnCollisionEnter", new Collision(a));
        }

        static Collider Collider(GameObject o) { return o.collider ?? o.AddComponent<Collider>(); }

        static bool Running(Behaviour behaviour)
        {
            return behaviour.enabled && behaviour.gameObject.activeInHierarchy && behaviour.gameObject.components.Contains(behaviour);
        }

        static void Collect(IEnumerable<GameObject> objects, List<Behaviour> live)
        {
            foreach (GameObject o in objects)
            {
                foreach (Component component in o.components)
                    if (component is Behaviour behaviour) live.Add(behaviour);
                Collect(o.Children(), live);
            }
        }

        internal static void Call(Component component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            if (method != null) method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
