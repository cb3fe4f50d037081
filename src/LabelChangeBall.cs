/*
 * Each frame, shows PlayerMovement.BallChange as text in a label found once by name.
 */
using UnityEngine;

public class LabelChangeBall : MonoBehaviour 
{
	private UILabel label;
	
	void Start()
	{
		label = GameObject.Find("Label(Ball)").GetComponent<UILabel>();
	}
	
	void Update()
	{
		label.text = PlayerMovement.BallChange.ToString();
	}
}
