using System.IO;
using UnityEngine;
using Xunit;

// The game's statics outlive a scene load, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A test is a session at the start: a scene loaded afresh, commands run, the game's state read.
/// </summary>
public abstract class Session
{
    protected static void Start(string scene, params (string key, int value)[] prefs)
    {
        Engine.Out = TextWriter.Null;
        Engine.Reset();
        foreach (var pref in prefs)
        {
            PlayerPrefs.SetInt(pref.key, pref.value);
        }
        Scenes.Register();
        Host.Run("load " + scene);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            Host.Run(line);
        }
    }

    // A contact with the ground and the Pidball probe, as the physics would report them.
    protected static void Contact()
    {
        Run("send Ball OnCollisionStay2D", "send Pidball OnTriggerStay2D", "frames 1");
    }

    protected static bool Printed(string line)
    {
        return Engine.Lines.Contains(line);
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static T Get<T>(string name) where T : Component
    {
        return Find(name).GetComponent<T>();
    }

    protected static PlayerMovement Player { get { return Get<PlayerMovement>("Ball"); } }

    protected static Vector2 Velocity { get { return Get<Rigidbody2D>("Ball").velocity; } }

    protected static Vector3 Position(string name)
    {
        return Find(name).transform.position;
    }
}
