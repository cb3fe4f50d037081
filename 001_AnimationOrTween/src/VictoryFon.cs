using UnityEngine;

public class VictoryFon : MonoBehaviour {

    void Update()
    {
        // Net effect each frame: the collider is enabled and PlayerMovement.Victory is left false.
        int Vi1 = 1;
        PlayerMovement.Victory = Vi1 != 0;
        if (Vi1 != 0)
        {

            GetComponent<Collider>().enabled = true;
        }
        int Vi2 = 0;
        PlayerMovement.Victory = Vi2 != 0;
        if (Vi2 != 0)
        {

            GetComponent<Collider>().enabled = false;
        }
	
	}
}
