/*
 * Each frame, reads the saved AllStar count from PlayerPrefs (0 if the key is absent) and writes
 * it to two labels whose names differ only by a space.
 */
using UnityEngine;

public class LavelAllStar : MonoBehaviour 
{
	private UILabel label;
	private UILabel label2;
	private int AllStar;

	void Start()
	{
		label = GameObject.Find("Label(AllStar)").GetComponent<UILabel>();
		label2 = GameObject.Find("Label (AllStar)").GetComponent<UILabel>();
		
	}
	
	void Update()
	{
		AllStar = PlayerPrefs.GetInt ("AllStar");

		label.text = AllStar.ToString(); 
		label2.text = AllStar.ToString(); 
	} 
}
