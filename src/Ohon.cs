/*
 * Cycles a particle emitter on a countdown Rahunok and publishes its phase in one of three static
 * flags, OkOhon, OkOhon1 or OkOhon2, chosen by Namver; Ohontr reads them. Rahunok drops by one
 * each frame. Above zero, the emission rate decays by one per frame and the flag is true above
 * 220*DelTatime and false below. At or below zero, the rate is held at 100 and the flag is true
 * until the count passes -300*DelTatime, when it resets to +300*DelTatime. The three branches
 * differ only in the flag they write.
 */
using UnityEngine;

public class Ohon : MonoBehaviour
{
    public float Rahunok;
    
    public static bool OkOhon;
    public static bool OkOhon1;
    public static bool OkOhon2;
    public int Namver;
    public float deltatime;
    public float DelTatime;
    public bool Delta;
    public int DeltaT;
	// Use this for initialization
	void Start ()
    {
        DeltaT = 10;
        Delta = false;
        deltatime = Time.deltaTime;
        DelTatime = 0.0165f / deltatime;
	}
	
	// Update is called once per frame
	void Update () 
    {
         // The thresholds scale with the current frame time, so the phases last about the same
         // number of seconds. With DelTatime 1 the cycle is 80 frames true while decaying, 220
         // false, then 300 burning at rate 100. At 30 fps DelTatime is about 0.5 and the
         // thresholds become 110, 150 and -150.
         deltatime = Time.deltaTime;DelTatime = 0.0165f / deltatime;
        if (Namver == 0)
        {
            Rahunok--;
            if (Rahunok > 0)
            {
                if (Rahunok >220*DelTatime)
                {OkOhon = true;}
                if (GetComponent<ParticleSystem>().emissionRate > 0)
                {
                    GetComponent<ParticleSystem>().emissionRate--;
                }   
                if (Rahunok < 220*DelTatime)
                { OkOhon =false;}
            }
            else
            {
                // The rate is held at 100 here, so after a reset it decays from 100 and reaches 0
                // after 100 frames.
                GetComponent<ParticleSystem>().emissionRate = 100;
                OkOhon = true;
                if (Rahunok < -300*DelTatime)
                {
                    Rahunok = 300*DelTatime;
                }
            }
        }
        // Same cycle as Namver 0, writing OkOhon1.
        if (Namver == 1)
        {
            Rahunok--;
            if (Rahunok > 0)
            {
                if (Rahunok > 220 * DelTatime)
                { OkOhon1 = true; }
                if (GetComponent<ParticleSystem>().emissionRate > 0)
                {
                    GetComponent<ParticleSystem>().emissionRate--;
                }
                if (Rahunok < 220 * DelTatime)
                { OkOhon1 = false; }
            }
            else
            {
                GetComponent<ParticleSystem>().emissionRate = 100;
                OkOhon1 = true;
                if (Rahunok < -300 * DelTatime)
                {
                    Rahunok = 300 * DelTatime;
                }
            }
        }
        // Same cycle as Namver 0, writing OkOhon2.
        if (Namver == 2)
        {
            Rahunok--;
            if (Rahunok > 0)
            {
                if (Rahunok > 220 * DelTatime)
                { OkOhon2 = true; }
                if (GetComponent<ParticleSystem>().emissionRate > 0)
                {
                    GetComponent<ParticleSystem>().emissionRate--;
                }
                if (Rahunok < 220 * DelTatime)
                { OkOhon2 = false; }
            }
            else
            {
                GetComponent<ParticleSystem>().emissionRate = 100;
                OkOhon2 = true;
                if (Rahunok < -300 * DelTatime)
                {
                    Rahunok = 300 * DelTatime;
                }
            }
        }
	}
}
