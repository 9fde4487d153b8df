// Stand-in for the UnityEngine engine (no renderer, no physics): objects, components and the scene,
// with only the members the game's scripts use. The host's part (frames, touches) is in Host.cs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        // Copies a GameObject with its components and children, names the copy "<name>(Clone)",
        // places it and runs its Awake. References inside the copied hierarchy point at the copies.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            // Only a GameObject can be copied here, as a component passed as the original throws
            // on this cast; Unity copies the component's object and returns the copy's component.
            GameObject copy = GameObject.Copy((GameObject)(Object)original, null, copies);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Object made in copies.Values)
                if (made is Component component && !(made is Transform))
                    foreach (FieldInfo field in Fields(component.GetType()))
                        if (field.GetValue(component) is Object value && copies.ContainsKey(value))
                            field.SetValue(component, copies[value]);
            GameObject.scene.Add(copy);
            copy.Wake();
            return (T)(Object)copy;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            // Destroyed objects get no OnDestroy call here, which Unity sends, and an Object that
            // is neither a GameObject nor a component is left as it was.
            if (obj != null) Host.doomed.Add(obj);
        }

        internal virtual void Remove() { }

        static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (; type != typeof(Object); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return field;
        }

        internal object CopyFields() { return MemberwiseClone(); }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        bool active = true;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Attach(new Transform());
            scene.Add(this);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// No OnEnable or OnDisable reaches the components here, unlike Unity, and the same holds
        /// when Behaviour.enabled is set.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        internal bool InScene
        {
            get { Transform root = transform; while (root.parent != null) root = root.parent; return scene.Contains(root.gameObject); }
        }

        Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component component = Attach((Component)Activator.CreateInstance(type));
            // Awake runs here even when the object is inactive, while Unity holds it back until
            // the object is first active.
            if (InScene) Host.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found) return found;
            return null;
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        // Calls the method on each component, public or not; one with no parameter is called
        // even when a value is given.
        public void SendMessage(string methodName, object value)
        {
            // A message that no component takes is dropped silently here, while Unity's default
            // logs an error for it.
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
            }
        }

        public static GameObject Find(string name) { return Search(scene, o => o.name == name); }
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) { return Search(scene, o => o.tag == tag); }

        static GameObject Search(IEnumerable<GameObject> objects, Predicate<GameObject> match)
        {
            foreach (GameObject o in objects)
            {
                if (!o.active) continue;
                if (match(o)) return o;
                GameObject found = Search(o.Children(), match);
                if (found != null) return found;
            }
            return null;
        }

        internal IEnumerable<GameObject> Children()
        {
            foreach (Transform child in transform.children.ToArray()) yield return child.gameObject;
        }

        internal static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(source.name) { tag = source.tag, active = source.active };
            scene.Remove(copy);
            copy.transform.parent = parent;
            copies[source] = copy;
            copies[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component component in source.components)
                if (!(component is Transform))
                    copies[component] = copy.Attach(component.Copy());
            foreach (GameObject child in source.Children())
                Copy(child, copy.transform, copies);
            return copy;
        }

        internal void Wake()
        {
            foreach (Component component in components.ToArray()) Host.Call(component, "Awake");
            foreach (GameObject child in Children()) child.Wake();
        }

        internal override void Remove()
        {
            transform.parent = null;
            scene.Remove(this);
        }

        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        /// <summary>
        /// MemberwiseClone shares arrays and lists with the original and copies private fields too.
        /// Unity's copy gives arrays of its own, redirects references inside them, and leaves
        /// private fields that are not serialized at their defaults.
        /// </summary>
        internal virtual Component Copy() { return (Component)CopyFields(); }
        internal override void Remove() { gameObject.components.Remove(this); }

        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Animation animation { get { return gameObject.animation; } }
        public Collider collider { get { return gameObject.collider; } }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool started;

        internal override Component Copy()
        {
            Behaviour copy = (Behaviour)base.Copy();
            copy.started = false;
            return copy;
        }
    }

    public class MonoBehaviour : Behaviour { }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        Quaternion turn = Quaternion.identity;
        // Kept normalised, as the engine keeps it.
        public Quaternion localRotation { get { return turn; } set { turn = Quaternion.Normalized(value); } }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // Keeps the world position and rotation, as the engine does.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 oldPosition = position;
                Quaternion oldRotation = rotation;
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) { value.children.Add(this); GameObject.scene.Remove(gameObject); }
                position = oldPosition;
                rotation = oldRotation;
            }
        }

        public Vector3 position
        {
            // The parent's scale is left out here, while Unity's world position scales the local
            // position by it.
            get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
            set { localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position); }
        }

        public Quaternion rotation
        {
            get { return parent == null ? localRotation : parent.rotation * localRotation; }
            set { localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value; }
        }

        // In degrees from 0 to 360: Quaternion.Euler of them gives the rotation back.
        public Vector3 eulerAngles
        {
            get
            {
                Quaternion q = rotation;
                double x = Math.Asin(Math.Clamp(2 * (q.w * q.x - q.y * q.z), -1, 1));
                double y = Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y));
                double z = Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z));
                return new Vector3(Degrees(x), Degrees(y), Degrees(z));
            }
        }

        static float Degrees(double radians) { return (float)((radians * 180 / Math.PI + 360) % 360); }

        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
        public void Translate(Vector3 translation) { position = position + rotation * translation; }
        public void Rotate(float x, float y, float z) { localRotation = localRotation * Quaternion.Euler(x, y, z); }

        // Turns the forward axis towards the point, keeping the world's up (no roll).
        public void LookAt(Vector3 point)
        {
            Vector3 d = point - position;
            double yaw = Math.Atan2(d.x, d.z), pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z));
            rotation = Quaternion.Euler((float)(pitch * 180 / Math.PI), (float)(yaw * 180 / Math.PI), 0);
        }
    }
}
