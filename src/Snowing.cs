/*
 * If the saved PlayerPrefs int "Snowing" is 1, stops the particles; a missing key reads as 0.
 */
using UnityEngine;

public class Snowing : MonoBehaviour {

    public int Snowin;
	void Start ()
    {
        Snowin = PlayerPrefs.GetInt("Snowing");
        if (Snowin == 1){
	     GetComponent<ParticleSystem>().emissionRate = 0;
        GetComponent<ParticleSystem>().loop = false;}
	}
	
}
