/*
 * Counts Second down by one per frame, then from zero on calls Play("Stovp") on this object's
 * Animation every frame; a negative start value never reaches zero.
 */
using UnityEngine;

public class Stovp : MonoBehaviour {

    public GameObject Obgect;
    public int Second;
	void Start () 
    {
        Obgect = this.gameObject;
	}

	// Update is called once per frame
	void Update () {
        if (Second > 0)
        {
            Second--;
        }
        if (Second == 0)
        {
            Obgect.GetComponent<Animation>().Play("Stovp");
        }
	
	}
}
