// Stand-in for the Unity engine (a host program, not rebuilt): the built-in components and assets
// that the game's scripts use, with only the members that they call. What they do to the engine
// (sounds, animations) is printed.
using System;

namespace UnityEngine
{
    public class Collider : Behaviour
    {
    }

    // A box of the given size, centred on its object.
    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
        public bool isTrigger;
    }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public class Renderer : Behaviour
    {
    }

    // Clips have no length here: one plays until another is played or it is stopped.
    public class Animation : Behaviour
    {
        string playing;

        public void Play(string animation)
        {
            if (playing != animation)
            {
                playing = animation;
                Engine.Print("anim " + name + ": " + animation);
            }
        }

        public void Stop(string animation)
        {
            if (playing == animation)
            {
                playing = null;
            }
        }
    }

    public class ParticleSystem : Component
    {
        public float emissionRate;
        public bool loop = true;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        float level = 1;
        public AudioClip clip;

        public float volume { get { return level; } set { level = Math.Clamp(value, 0f, 1f); } }

        public void Play()
        {
            Engine.Print("sound " + clip?.name);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    // An orthographic camera looking along z, 10 units high on screen.
    public class Camera : Behaviour
    {
        const float Height = 10;

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Vector3((position.x - eye.x) / Width() + 0.5f, (position.y - eye.y) / Height + 0.5f, position.z - eye.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Vector3(eye.x + (position.x - 0.5f) * Width(), eye.y + (position.y - 0.5f) * Height, eye.z + position.z);
        }

        static float Width()
        {
            return Height * Screen.width / Screen.height;
        }
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;

        public bool HitTest(Vector3 screenPosition)
        {
            return pixelInset.Holds(screenPosition);
        }
    }

    // Moved by its velocity each physics step; no gravity and no collision solving.
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;
        public float gravityScale = 1;
        public bool isKinematic;

        public void AddForce(Vector2 force)
        {
            velocity = velocity + new Vector2(force.x / mass * Time.deltaTime, force.y / mass * Time.deltaTime);
        }
    }

    public class Texture2D : Object
    {
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "whiteTexture" };
    }

    public class GUIStyle
    {
        public string name;
    }
}
