using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays Unity's part: runs one command a line against the engine stand-in and prints what
/// happened, then the ball's state.
/// </summary>
public static class Host
{
    /// <summary>
    /// The message an NGUI button sends when tapped, where it is not the button's own name.
    /// </summary>
    public static readonly Dictionary<string, string> Handlers = new Dictionary<string, string>();

    public static void Main(string[] args)
    {
        // The scene table has to be filled before the first load, or LoadLevel only prints an
        // error for the missing scene.
        Scenes.Register();
        Run("load " + (args.Length > 0 ? args[0] : "Menu"));
        string line;
        // The loop stops when input ends or once a script has set Engine.Quit.
        while (!Engine.Quit && (line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    public static void Run(string line)
    {
        // Runs of spaces are dropped, so "frames  3" still gives two words. A blank line returns
        // here without printing the state.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        // A missing word, a number that does not parse or an unknown key name throws inside
        // Command. It ends up as one "cannot run" line, and the state is printed anyway.
        try
        {
            Command(words);
        }
        catch (Exception)
        {
            Engine.Print("cannot run: " + line);
        }
        State();
    }

    // A message, tap or touch reaches only scripts that have started, as in Unity.
    static void Command(string[] words)
    {
        if (words[0] == "send" || words[0] == "click" || words[0] == "touch")
        {
            Engine.StartScripts();
        }
        switch (words[0])
        {
            case "frames":
                // "frames" with no count steps a single frame.
                Frames(words.Length > 1 ? int.Parse(words[1]) : 1);
                break;
            case "key":
                // A key is down in one frame and up in the next, so "key Space" always runs two
                // frames. A name that is not a KeyCode throws here.
                KeyCode key = Enum.Parse<KeyCode>(words[1]);
                Engine.KeysDown.Add(key);
                Engine.Step();
                Engine.KeysUp.Add(key);
                Engine.Step();
                break;
            case "touch":
                Touch(words[1], words.Length > 2 ? int.Parse(words[2]) : 1);
                break;
            case "gui":
                // The invariant culture makes "12.5" parse the same in every locale. Engine.Step
                // clears Click at the end, so only this one frame's OnGUI sees the click.
                Engine.Click = new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                Engine.Step();
                break;
            case "click":
                GameObject button = GameObject.Find(words[1]);
                Collider collider = button ? button.GetComponent<Collider>() : null;
                if (collider && collider.enabled)
                {
                    // No frame is stepped here, so the message runs at once. The message is the
                    // button's name unless the scene mapped it: in Level0, "click Skip" sends
                    // "One".
                    button.SendMessage(Handlers.TryGetValue(words[1], out string handler) ? handler : words[1]);
                }
                else
                {
                    Engine.Print("not tappable: " + words[1]);
                }
                break;
            case "send":
                Send(words[1], words[2], words.Length > 3 ? words[3] : null);
                break;
            case "load":
                // Handlers is cleared before the load because the scene builder fills it during
                // the load. Here LoadLevel runs outside a frame, so it loads at once, and the Step
                // after it gives the new scripts their Start.
                Handlers.Clear();
                Engine.LoadLevel(words[1]);
                Engine.Step();
                break;
            case "show":
                // Lists what the last frame's OnGUI drew, since Drawn is cleared before each OnGUI
                // pass.
                Engine.Drawn.ForEach(Engine.Out.WriteLine);
                break;
            case "inspect":
                Inspect(words[1]);
                break;
            default:
                Engine.Print("unknown command: " + string.Join(" ", words));
                break;
        }
    }

    static void Frames(int count)
    {
        // Stops early when a script quits in the middle of the count.
        for (int i = 0; i < count && !Engine.Quit; i++)
        {
            Engine.Step();
        }
    }

    // A finger held on the button's GUITexture for the frames given, then lifted.
    static void Touch(string name, int frames)
    {
        GameObject button = GameObject.Find(name);
        if (!button)
        {
            Engine.Print("no object " + name);
            return;
        }
        // Runs frames + 1 steps. With 1 frame it is Began, then Ended; with 3 it is Began,
        // Stationary, Stationary, Ended.
        for (int i = 0; i <= frames; i++)
        {
            // The inset is read again on each step, so the touch stays on the rect's centre even
            // if a script changed the rect between frames. For Left at (10, 10, 50, 50) that
            // centre is (35, 35).
            Rect inset = button.GetComponent<GUITexture>().pixelInset;
            TouchPhase phase = i == 0 ? TouchPhase.Began : i < frames ? TouchPhase.Stationary : TouchPhase.Ended;
            Engine.Touches.Add(new Touch { position = new Vector2(inset.x + inset.width / 2, inset.y + inset.height / 2), phase = phase });
            Engine.Step();
        }
    }

    // A collision or trigger message carries the other object, a bare one where the scene has none.
    static void Send(string name, string message, string otherName)
    {
        GameObject target = GameObject.Find(name);
        if (!target)
        {
            Engine.Print("no object " + name);
            return;
        }
        GameObject other = otherName == null ? null : GameObject.Find(otherName);
        GameObject bare = other || otherName == null ? null : new GameObject(otherName);
        other = other ?? bare;
        object argument = null;
        if (other && message.Contains("Collision"))
        {
            argument = new Collision2D { gameObject = other };
        }
        else if (other && message.Contains("Trigger"))
        {
            // A trigger message gets the other object's Collider2D, and one is added if it has
            // none.
            argument = other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>();
        }
        target.SendMessage(message, argument);
        if (bare)
        {
            UnityEngine.Object.Destroy(bare);
        }
    }

    // One line for the object: where it is and how it is turned, then what its components hold.
    static void Inspect(string name)
    {
        GameObject go = GameObject.Find(name);
        if (!go)
        {
            Engine.Print("no object " + name);
            return;
        }
        Quaternion rotation = go.transform.rotation;
        // For a turn about z, the quaternion's z and w are sin and cos of half the angle. For
        // example, z = w = 0.7071 gives atan2 = π/4, which becomes 90.00 degrees.
        string line = name + " at " + go.transform.position + " angle " + Number(2 * Math.Atan2(rotation.z, rotation.w) * 180 / Math.PI);
        Rigidbody2D body = go.GetComponent<Rigidbody2D>();
        if (body)
        {
            line += " velocity " + body.velocity + " mass " + Number(body.mass) + " kinematic " + body.isKinematic;
        }
        AudioSource sound = go.GetComponent<AudioSource>();
        if (sound)
        {
            line += " volume " + Number(sound.volume);
        }
        // A 3D Collider is reported first. The 2D one shows only where there is no 3D one.
        Behaviour collider = (Behaviour)go.GetComponent<Collider>() ?? go.GetComponent<Collider2D>();
        if (collider)
        {
            line += " collider " + collider.enabled;
        }
        Renderer renderer = go.GetComponent<Renderer>();
        if (renderer)
        {
            line += " renderer " + renderer.enabled;
        }
        GUITexture texture = go.GetComponent<GUITexture>();
        if (texture)
        {
            line += " rect " + texture.pixelInset;
        }
        ParticleSystem particles = go.GetComponent<ParticleSystem>();
        if (particles)
        {
            line += " emission " + Number(particles.emissionRate);
        }
        Engine.Out.WriteLine(line);
    }

    static string Number(double value)
    {
        // Always two decimals, so 0.5 prints as 0.50.
        return string.Format("{0:0.00}", value);
    }

    static void State()
    {
        // The menu has no Ball, so no state line is printed there.
        GameObject ball = GameObject.Find("Ball");
        if (!ball)
        {
            return;
        }
        Rigidbody2D body = ball.GetComponent<Rigidbody2D>();
        // Assumes the Ball has a Rigidbody2D, as every scene in Scenes gives it one.
        string state = "ball " + ball.transform.position + " velocity " + body.velocity + " time " + Time.timeScale;
        PlayerMovement player = ball.GetComponent<PlayerMovement>();
        if (player)
        {
            // Only the numbered levels put a PlayerMovement on the Ball; Level0's ball shows just
            // position, velocity and time.
            state += " form " + player.Ball + " lives " + player.life + " stars " + PlayerMovement.score + " Paused " + PlayerMovement.Paused + " GameOver " + PlayerMovement.GameOver + " Victory " + PlayerMovement.Victory;
        }
        Engine.Out.WriteLine(state);
    }
}
