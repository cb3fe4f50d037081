/*
 * Plays the "Safe" animation on SafeObject once after the static Safe is set; Save latches false
 * to stop replays.
 */
using UnityEngine;

public class Safing : MonoBehaviour
{
   public static bool Safe;
    bool Save;
    public Renderer SafeObject;
	void Start ()
    {
        Safe = false;
        Save = true;
	}

	void Update () {
       if (Safe == true)
       {if (Save == true)
          {
              SafeObject.GetComponent<Animation>().Play("Safe");
              Save = false;
          }}
	}
}
