using UnityEngine;

/// <summary>
/// Fades the screen to a colour, loads a level by name, then fades back in and goes. The fading
/// object survives the load.
/// </summary>
public class AutoFade : MonoBehaviour
{
    string Level;
    float FadeOutTime;
    float FadeInTime;
    Color Kolir;
    float Alpha;
    bool Loaded;

    public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color)
    {
        GameObject obj = new GameObject("AutoFade");
        DontDestroyOnLoad(obj);
        AutoFade Fade = obj.AddComponent<AutoFade>();
        Fade.Level = level;
        Fade.FadeOutTime = fadeOutTime;
        Fade.FadeInTime = fadeInTime;
        Fade.Kolir = color;
    }

    void Update()
    {
        if (!Loaded)
        {
            Alpha = Alpha + Time.deltaTime / FadeOutTime;
            if (Alpha >= 1)
            {
                Alpha = 1;
                Loaded = true;
                Application.LoadLevel(Level);
            }
        }
        else
        {
            Alpha = Alpha - Time.deltaTime / FadeInTime;
            if (Alpha <= 0)
            {
                Destroy(gameObject);
            }
        }
    }

    void OnGUI()
    {
        GUI.color = new Color(Kolir.r, Kolir.g, Kolir.b, Alpha);
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
    }
}
