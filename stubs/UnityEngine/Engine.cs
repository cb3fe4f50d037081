// Stand-in for the Unity engine (a host program, not rebuilt): the player loop that runs the
// game's scripts. The host fills the scene table, feeds input and steps frames; every line the
// engine prints (sounds, animations, saved settings, loads, ads, errors) goes to Out and Lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly List<string> Lines = new List<string>();
        public static readonly List<string> Drawn = new List<string>();
        public static readonly List<KeyCode> KeysDown = new List<KeyCode>();
        public static readonly List<KeyCode> KeysUp = new List<KeyCode>();
        public static readonly List<Touch> Touches = new List<Touch>();
        public static Vector2? Click;
        public static TextWriter Out = Console.Out;
        public static bool Quit;
        static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string nextLevel;
        static bool inFrame;

        public static void Print(string line)
        {
            Lines.Add(line);
            Out?.WriteLine(line);
        }

        // One frame: Start for new scripts, then FixedUpdate and the physics step while time runs,
        // Update, LateUpdate and OnGUI; destruction and a level load take effect at its end. The
        // frame's input is used up.
        public static void Step()
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            inFrame = true;
            StartScripts();
            if (Time.timeScale > 0)
            {
                Run("FixedUpdate");
                foreach (Rigidbody2D body in ActiveObjects().Select(go => go.GetComponent<Rigidbody2D>()).Where(b => b != null && !b.isKinematic))
                {
                    body.transform.position = body.transform.position + new Vector3(body.velocity.x * Time.deltaTime, body.velocity.y * Time.deltaTime, 0);
                }
            }
            Run("Update");
            Run("LateUpdate");
            Drawn.Clear();
            Run("OnGUI");
            inFrame = false;
            foreach (Object obj in doomed.ToList())
            {
                Destroy(obj);
            }
            doomed.Clear();
            if (nextLevel != null)
            {
                string level = nextLevel;
                nextLevel = null;
                LoadLevel(level);
            }
            KeysDown.Clear();
            KeysUp.Clear();
            Touches.Clear();
            Click = null;
        }

        // Start for the scripts that have not started, as a new frame begins with it, so that no
        // message reaches a loaded scene before its Start.
        public static void StartScripts()
        {
            foreach (MonoBehaviour script in Scripts().Where(s => !s.started && Runs(s)))
            {
                script.started = true;
                Call(script, "Start", null);
            }
        }

        // Replaces the scene's objects, but for those kept on load, with the named scene's.
        public static void LoadLevel(string name)
        {
            if (inFrame)
            {
                nextLevel = name;
                return;
            }
            if (!Scenes.ContainsKey(name))
            {
                Print("error no scene " + name);
                return;
            }
            foreach (GameObject go in Objects.Where(o => !Root(o).keep).ToList())
            {
                Destroy(go);
            }
            Print("load " + name);
            Scenes[name]();
        }

        // Clears every object, kept ones too, the saved settings and the input, for a new run.
        public static void Reset()
        {
            foreach (GameObject go in Objects.ToList())
            {
                Destroy(go);
            }
            doomed.Clear();
            nextLevel = null;
            PlayerPrefs.Values.Clear();
            Time.timeScale = 1;
            AudioListener.volume = 1;
            Lines.Clear();
            Drawn.Clear();
            Quit = false;
        }

        internal static IEnumerable<GameObject> ActiveObjects()
        {
            return Objects.Where(go => go.activeInHierarchy);
        }

        internal static void Destroy(Object obj)
        {
            if (inFrame)
            {
                doomed.Add(obj);
                return;
            }
            if (obj is Component component)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList())
                {
                    Destroy(child.gameObject);
                }
                go.transform.parent = null;
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
                Objects.Remove(go);
            }
        }

        // Calls a script's method by name, with the argument only where the method takes one. An
        // exception is printed and the frame goes on.
        internal static void Call(MonoBehaviour script, string name, object argument)
        {
            Type type = script.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(m => m.Name == name);
                }
                methods[(type, name)] = method;
            }
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { argument });
            }
            catch (TargetInvocationException e)
            {
                Print("error " + type.Name + "." + name + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
            }
        }

        static void Run(string name)
        {
            foreach (MonoBehaviour script in Scripts().Where(s => s.started && Runs(s)))
            {
                Call(script, name, null);
            }
        }

        // The scripts at the start of a phase; each is checked again when its turn comes, since an
        // earlier call may have disabled, hidden or destroyed it.
        static List<MonoBehaviour> Scripts()
        {
            return Objects.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Runs(MonoBehaviour script)
        {
            return !script.destroyed && script.enabled && script.gameObject.activeInHierarchy;
        }

        static GameObject Root(GameObject go)
        {
            return go.transform.parent == null ? go : Root(go.transform.parent.gameObject);
        }
    }
}
