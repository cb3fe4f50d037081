/*
 * Draws an immediate-mode menu while AnimationStart.Control is set: a sound toggle top-left, a
 * snow toggle bottom-right, and an exit button top-right. The exit button opens a full-screen
 * confirmation with a title chosen by system language and No and Ok buttons. OnGUI changes the
 * Sound, Snowing and pause state. Update counts down the delay that closes the dialog, steps the
 * counter that gates the Escape key, saves Sound and applies it to the listener volume.
 */
using UnityEngine;

public class MenuButton : MonoBehaviour 
{
	public GUIStyle Exit;
	public GUIStyle VolumeOn;
	public GUIStyle VolumeOff;
	public GUIStyle SnowOn;
	public GUIStyle SnowOff; 
	public Texture2D Fon;
	public GUIStyle  Ok;
	public GUIStyle No;
	public Texture2D UaExit;
    public Texture2D RuExit;
	public Texture2D EnExit;
	/// <summary>
	/// Control is true while the exit dialog is open: the exit button or Escape sets it, and No or
	/// Escape clears it. It also sets the direction in which Update moves PausedEscabe.
	/// </summary>
	bool Control;
	public static bool pause;
	/// <summary>
	/// Frames left before pause is cleared after No, so the overlay stays up for a few more frames.
	/// </summary>
	public int paused;
	public int Sound;
	public int Snowing;
	
	/// <summary>
	/// PausedEscabe stays between -10 and 10, moving one step per frame toward -10 while the dialog
	/// is open and toward 10 while it is closed. Escape opens the dialog only at 10 and closes it
	/// only at -10, so for 20 frames after opening, Escape does nothing.
	/// </summary>
	public static int PausedEscabe;
	
	public AudioClip ButtonSound;
	
	    void Start()
        {
			// Sound 1 means muted: Update sets the volume to 0 for 1 and to 1 for 0. A missing key
			// reads as 0, so sound starts on.
			Sound = PlayerPrefs.GetInt("Sound");
			Control = false;
			paused = 0;
			
			
			PausedEscabe = 10;
			
			Snowing = PlayerPrefs.GetInt("Snowing");
			
			// The starting pause state and the hiding of FonAndroid apply only if
			// AnimationStart.Control is already true when Start runs.
			if (AnimationStart.Control == true)
			{
				pause = false;
				
			            GameObject FonAndroid= GameObject.Find("FonAndroid");
			            NGUITools.SetActive(FonAndroid, false);
				
			}
			
        }

	
	    void OnGUI()
		{
		if(AnimationStart.Control == true)
			{
				// Each toggle draws the style for the current value and flips the value on click.
				// Snowing is saved immediately, while Sound is saved only in Update.
				if(Sound == 1)
				{
			            if (GUI.Button(new Rect(Screen.width/2-Screen.width/2+ Screen.width/100, Screen.height/2-Screen.height/2+ Screen.width/100, Screen.width/13, Screen.width/13), string.Empty ,VolumeOff))
			            {
				            Sound = 0; 
							NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
			            }
				}
				
				if(Sound == 0)
				{
			            if (GUI.Button(new Rect(Screen.width/2-Screen.width/2+ Screen.width/100, Screen.height/2-Screen.height/2+ Screen.width/100, Screen.width/13, Screen.width/13), string.Empty  ,VolumeOn))
			            {
				            Sound = 1;
							NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
			            }			
				}	
				
				if(Snowing == 1)
				{
			            if (GUI.Button(new Rect(Screen.width/2 +Screen.width/2 - Screen.width/12, Screen.height/2 +Screen.height/2 - Screen.width/12, Screen.width/13, Screen.width/13), string.Empty, SnowOff))
			            {
				            Snowing = 0; 											
							NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
							PlayerPrefs.SetInt("Snowing", Snowing);
			            }
				}
				
				if(Snowing == 0)
				{
			            if (GUI.Button(new Rect(Screen.width/2 +Screen.width/2 - Screen.width/12, Screen.height/2 +Screen.height/2 - Screen.width/12, Screen.width/13, Screen.width/13), string.Empty  ,SnowOn))
			            {
				            Snowing = 1;
							
							NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
							PlayerPrefs.SetInt("Snowing", Snowing);
			            }			
				}		
					

		
			            // Either the button or Escape opens the dialog; the Escape path also needs
			            // the dialog closed and the counter at 10.
			            if (GUI.Button(new Rect(Screen.width/2 +Screen.width/2 - Screen.width/12, Screen.height/2-Screen.height/2 + Screen.width/100, Screen.width/13, Screen.width/13), string.Empty, Exit) || (Control == false && Input.GetKeyUp(KeyCode.Escape) && PausedEscabe == 10))
			            {
				            pause = true;
							Control = true;
							NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
			            }
						
			// The overlay is drawn while pause is true, which lasts until Update has counted
			// paused down to 0.
			if(pause)
			{

							GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/2, Screen.height/2-Screen.height/2, Screen.width, Screen.height), Fon);
							
										// Russian and Ukrainian get their own half-width title
										// textures; any other system language gets EnExit, a third
										// of the screen wide and centred.
										if (Application.systemLanguage == SystemLanguage.Russian)
										{
											GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/4, Screen.height/2-Screen.height/4, Screen.width/2, Screen.height/5), RuExit);
										}
										
										if (Application.systemLanguage == SystemLanguage.Ukrainian)
										{
											GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/4, Screen.height/2-Screen.height/4, Screen.width/2, Screen.height/5), UaExit);
										}
										
										if (Application.systemLanguage != SystemLanguage.Ukrainian 
										&& Application.systemLanguage != SystemLanguage.Russian)
										{
											GUI.DrawTexture(new Rect(Screen.width/2-Screen.width/3 / 2, Screen.height/2-Screen.height/4, Screen.width/3, Screen.height/5), EnExit);
										}
										
										
										
										
									
									
						
												// No, or Escape once the counter reaches -10, starts
												// the 3-frame close delay and lets PausedEscabe
												// climb back toward 10.
												if (GUI.Button(new Rect(Screen.width/2 - Screen.width/5 - Screen.width/10, Screen.height/2, Screen.width/10, Screen.width/10), string.Empty, No)
												 || (Control == true && Input.GetKeyUp(KeyCode.Escape) && PausedEscabe == -10))
												{
													paused = 3;
													Control = false;
													NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
												}
												
												// Application.Quit has no effect inside the Unity
												// editor.
												if (GUI.Button(new Rect(Screen.width/2 + Screen.width/5, Screen.height/2, Screen.width/10, Screen.width/10), string.Empty, Ok))
												{
												    Application.Quit();
												}
		  
			}

			}
			
		}

		void Update () 
		{
			// Setting paused to 3 from No turns into pause = false on the third Update after it; a
			// value of 0 leaves pause alone.
			if (paused > 0)
			{
					paused--;
					if (paused == 0)
					{
						pause = false;
					}
			}
			
			if(PausedEscabe > -10 && Control == true)
			{
			    PausedEscabe--;
			}
			
			if(PausedEscabe < 10 && Control == false)
			{
			    PausedEscabe++;
			}
			
			// Sound is written to PlayerPrefs every frame, not only when toggled.
			PlayerPrefs.SetInt("Sound", Sound);
			
				if(Sound == 0)
				{
					AudioListener.volume = 1;
				}
					
				if(Sound == 1)
				{	
					AudioListener.volume = 0;
				}
				
				
		}

}
