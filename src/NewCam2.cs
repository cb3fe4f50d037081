/*
 * Smoothly pans the camera so the point 0.75 above its target sits at the horizontal centre of the
 * view. It pans only while the target's x lies between 2.7 and 24.24544, and it publishes the
 * camera position in the static transX and transY.
 */
using UnityEngine;

public class NewCam2 : MonoBehaviour
{
	public Transform target;
	public static float transX;
	public static float transY;
	public float X;
	public float Y;
	public float dampTime = 0.15f;
	private Vector3 velocity = Vector3.zero;
	
	void Start()
	{
		X = transform.position.x;
		Y = transform.position.y;
	}
	
	private void Update()
	{
			
			// Published before moving, so readers see where the camera was at the start of this
			// frame.
			transX = transform.position.x;
			transY = transform.position.y;
			
			if(target.position.x >= 2.7f)
			{
				if(target.position.x <= 24.24544f)
				{	
					
					
			        Vector3 delta = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
			        // The world point at viewport x 0.5, with the target's own viewport y and
			        // depth, differs from the target point only horizontally. The camera therefore
			        // moves sideways by that gap, damped over roughly dampTime seconds.
			        Vector3 destination = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, delta.y, delta.z));
			        destination = transform.position + destination;
			        transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
			    
			        
					
					
				}
			}
	}
}
