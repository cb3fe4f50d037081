// Stand-in for the Unity engine (a host program, not rebuilt): objects, components and the
// transform tree, with only the members that the game's scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // As in Unity, a destroyed object tests false.
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }

        public static T FindObjectOfType<T>() where T : Component
        {
            return Engine.ActiveObjects().Select(go => go.GetComponent<T>()).FirstOrDefault(c => c != null);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null)
            {
                go.keep = true;
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool active = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.Objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get { return active; } }

        internal bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Only sets the flag in this stub, unlike Unity, where activating or deactivating an
        /// object also runs OnEnable or OnDisable on its scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
        }

        public static GameObject Find(string name)
        {
            return Engine.ActiveObjects().FirstOrDefault(go => go.name == name);
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault(c => !c.destroyed);
        }

        /// <summary>
        /// Creates and attaches the component without calling Awake or OnEnable on it, unlike
        /// Unity, which runs them inside AddComponent.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the named method on every script of the object, private ones too, as Unity does.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
            {
                Engine.Call(script, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            if (!gameObject.activeInHierarchy)
            {
                return null;
            }
            return GetComponent<T>() ?? transform.children.Select(child => child.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        Vector3 place;
        float angle;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        // A child keeps its offset from its parent when the parent moves.
        public Vector3 position
        {
            get { return place; }
            set
            {
                Vector3 shift = value - place;
                place = value;
                foreach (Transform child in children)
                {
                    child.position = child.position + shift;
                }
            }
        }

        public Quaternion rotation
        {
            get
            {
                double half = angle * System.Math.PI / 360;
                return new Quaternion(0, 0, (float)System.Math.Sin(half), (float)System.Math.Cos(half));
            }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        /// <summary>
        /// Turns only about z and leaves the children where they are, unlike Unity, which applies
        /// all three Euler angles and carries the children round with the parent.
        /// </summary>
        public void Rotate(Vector3 eulers)
        {
            angle = (angle + eulers.z) % 360;
        }
    }
}
