// Stand-in for NGUI (outside code that can't be had here): only the members that the game's
// scripts call, doing their plain work on the engine stand-in.
using AnimationOrTween;
using UnityEngine;

public static class NGUITools
{
    static AudioSource source;

    // Plays the clip through one kept AudioSource; nothing plays while the listener is muted.
    public static void PlaySound(AudioClip clip, float volume, float pitch)
    {
        if (clip == null || AudioListener.volume == 0)
        {
            return;
        }
        if (!source)
        {
            GameObject go = new GameObject("NGUI Sound");
            Object.DontDestroyOnLoad(go);
            source = go.AddComponent<AudioSource>();
        }
        source.clip = clip;
        source.volume = volume;
        source.Play();
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }
}

public class UICamera : MonoBehaviour
{
    public static GameObject selectedObject;
}

// A new text is printed, so what the label shows can be seen.
public class UILabel : MonoBehaviour
{
    string shown;

    public string text
    {
        get { return shown; }
        set
        {
            if (shown != value)
            {
                shown = value;
                Engine.Print("label " + name + ": " + value);
            }
        }
    }
}

public class ActiveAnimation : MonoBehaviour
{
    public delegate void OnFinished(ActiveAnimation anim);

    public OnFinished onFinished;
    public GameObject eventReceiver;
    public string callWhenFinished;

    public static ActiveAnimation Play(Animation anim, string clipName, Direction playDirection, EnableCondition enableBeforePlay, DisableCondition disableCondition)
    {
        if (enableBeforePlay == EnableCondition.EnableThenPlay)
        {
            NGUITools.SetActive(anim.gameObject, true);
        }
        ActiveAnimation active = anim.GetComponent<ActiveAnimation>() ?? anim.gameObject.AddComponent<ActiveAnimation>();
        anim.Play(clipName);
        return active;
    }

    // Clips have no time in the engine stand-in, so there is nothing to rewind.
    public void Reset()
    {
    }
}
