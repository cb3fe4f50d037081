/*
 * One private method, One, loads "Level1" through AutoFade with the arguments 1, 1 and black.
 */
using UnityEngine;

public class BattonLevel0 : MonoBehaviour
{

    private void One()
    {
       
            AutoFade.LoadLevel("Level1", 1f, 1f, Color.black);
    }
}
