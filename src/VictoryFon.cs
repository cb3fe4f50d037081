using UnityEngine;

public class VictoryFon : MonoBehaviour {

    void Update()
    {
        // The collider is enabled while PlayerMovement.Victory holds and disabled while it does not.
        if (PlayerMovement.Victory)
        {

            GetComponent<Collider>().enabled = true;
        }
        if (!PlayerMovement.Victory)
        {

            GetComponent<Collider>().enabled = false;
        }
	
	}
}
