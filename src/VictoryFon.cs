using UnityEngine;

public class VictoryFon : MonoBehaviour {

    void Update()
    {
        // The collider is enabled while PlayerMovement.Victory holds and disabled while it does not.
        int Vi1 = PlayerMovement.Victory ? 1 : 0;
        if (Vi1 != 0)
        {

            GetComponent<Collider>().enabled = true;
        }
        int Vi2 = PlayerMovement.Victory ? 0 : 1;
        if (Vi2 != 0)
        {

            GetComponent<Collider>().enabled = false;
        }
	
	}
}
