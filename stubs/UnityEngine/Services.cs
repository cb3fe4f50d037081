// Stand-in for the Unity engine (a host program, not rebuilt): time, screen, saved settings,
// physics queries, input, immediate-mode GUI and the application, with only the members that the
// game's scripts call. Input and GUI clicks are fed by the host through Engine.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 in this stub, unlike Unity, which reports the real window or device
        /// size.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    // Kept in memory for the run; a missing key reads as 0.
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> Values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            if (!Values.TryGetValue(key, out int old) || old != value)
            {
                Engine.Print("prefs " + key + " = " + value);
            }
            Values[key] = value;
        }
    }

    public static class Physics2D
    {
        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask)
        {
            // Treats each collider as an unrotated box of its size centred on the object's
            // position, unlike Unity, which tests the collider's real shape, offset and rotation.
            foreach (GameObject go in Engine.ActiveObjects().Where(o => (layerMask & (1 << o.layer)) != 0))
            {
                Collider2D box = go.GetComponent<Collider2D>();
                if (box != null && box.enabled)
                {
                    Vector3 centre = go.transform.position;
                    float dx = point.x - Math.Clamp(point.x, centre.x - box.size.x / 2, centre.x + box.size.x / 2);
                    float dy = point.y - Math.Clamp(point.y, centre.y - box.size.y / 2, centre.y + box.size.y / 2);
                    if (dx * dx + dy * dy <= radius * radius)
                    {
                        return box;
                    }
                }
            }
            return null;
        }
    }

    public enum KeyCode { Space, Escape, Q, S, DownArrow }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Touch[] touches { get { return Engine.Touches.ToArray(); } }

        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.KeysDown.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return Engine.KeysUp.Contains(key);
        }
    }

    // What OnGUI draws is listed in Engine.Drawn. A button takes the frame's click when its rect
    // holds it, and no later button sees that click.
    public static class GUI
    {
        public static Color color { get; set; }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Engine.Drawn.Add("button " + style?.name + " " + position);
            if (Engine.Click.HasValue && position.Holds(Engine.Click.Value))
            {
                Engine.Click = null;
                return true;
            }
            return false;
        }

        public static void DrawTexture(Rect position, Texture2D image)
        {
            Engine.Drawn.Add("texture " + image?.name + " " + position);
        }
    }

    public enum SystemLanguage { English, Russian, Ukrainian }

    public static class Application
    {
        public static SystemLanguage systemLanguage
        {
            get
            {
                // Only Russian and Ukrainian are told apart here, and every other language reads
                // as English, unlike Unity, which names many more languages.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "ru": return SystemLanguage.Russian;
                    case "uk": return SystemLanguage.Ukrainian;
                    default: return SystemLanguage.English;
                }
            }
        }

        public static void LoadLevel(string name)
        {
            Engine.LoadLevel(name);
        }

        public static void Quit()
        {
            Engine.Print("quit");
            Engine.Quit = true;
        }
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Engine.Print("error " + message);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}
