/*
 * Plays the Fon clip on this object's AudioSource from Start and moves its volume by 0.01 per
 * frame. In a level (Menu false) it fades out while PlayerMovement reports paused, game over or
 * victory, or while the static Off is set. Otherwise it fades in, unless Vkl is set, which holds
 * the volume. In a menu only Off decides. BallLevelZero sets Off on its victory trigger.
 */
using UnityEngine;

public class SondFon : MonoBehaviour
{
    public AudioClip Fon;
    public static bool Off;
    public static bool Vkl;
    public bool Menu;
    public Texture2D Just;
    public bool Level0;
    private void Start()
    {
        // Start clears both statics, so a flag raised before this object starts is lost.
        Off = false;
        Vkl = false;
        gameObject.GetComponent<AudioSource>().clip = Fon;
        gameObject.GetComponent<AudioSource>().Play();
    }

    private void Update()
    {
        if (Menu == false)
        {
            if (PlayerMovement.Paused == true || PlayerMovement.GameOver == true || PlayerMovement.Victory == true || Off == true)
            {
                // AudioSource clamps volume to 0 to 1, so a full fade from 1 takes 100 frames.
                gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume - 0.01f;
            }
            if (PlayerMovement.Paused == false)
            {
                if (PlayerMovement.GameOver == false)
                {
                    if (!PlayerMovement.Victory)
                    {
                         // Fade-in needs all three PlayerMovement flags false and both Off and Vkl
                         // false, so it never runs in the same frame as the fade-out.
                         if (Vkl == false)
                            if (Off == false)
                        {
                            gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume + 0.01f;
                        }
                    }
                }
            }
        }
        // In a menu exactly one of the two branches runs each frame.
        if (Menu == true)
        {
            if (Off == true)
            {
                gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume - 0.01f;
            }
          
                    if (Off == false)
                    {
                        gameObject.GetComponent<AudioSource>().volume = gameObject.GetComponent<AudioSource>().volume + 0.01f;
                    }
                
            
        }
    }
    void OnGUI()
    {
        if (Level0 == true)
        {
        }
    }
}
