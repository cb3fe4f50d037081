/*
 * Each frame, places this object at a fixed horizontal offset from newcam's position, choosing the
 * offset from the screen's width-to-height ratio read once in Start. Start fills the ratio fields
 * and the scale T that the fallback offset divides by. Update then picks a block from the InLeft,
 * InBottom and ThisLeft flags and from newcam.transX. Inside each block the ratio tests are
 * separate ifs, not an else-if chain, so each test that matches overwrites the position set by the
 * one before it.
 */
using UnityEngine;

public class ForStartObject : MonoBehaviour
{
	public bool InLeft;	
	public bool InBottom;
	public bool ThisLeft;	
	/// <summary>
	/// X and Y keep the last computed position. In the InBottom path Y is written, but the final
	/// position uses only X, with the height fixed at 45.
	/// </summary>
	public float X;
	public float Y;
	/// <summary>
	/// WX and HY hold the screen size in pixels as floats, so WX / HY is a floating-point ratio
	/// rather than an integer division of Screen.width by Screen.height.
	/// </summary>
	public float WX;
	public float HY;
	public float Rozmir;
	public float W;
	public float H;
	public float R;
	public float T;
	public float V;

	/// <summary>
	/// Reads the screen size only once. A later resolution or orientation change is not seen by
	/// Update, which keeps testing the cached WX / HY.
	/// </summary>
	void Start ()
	{
		WX = Screen.width;
        HY = Screen.height;
        Rozmir = WX / HY;

        W = Screen.width;
        H = Screen.height;

       R = W / H;
       // V is 16 / 9 ≈ 1.7777778, the reference ratio that T compares the screen against.
       V = 1.7777778f;
       // T = V / R, so the fallback offset 10.04794 / T equals 10.04794 * R / 1.7777778. For a
       // 16:10 screen, R = 1.6, T ≈ 1.111 and the offset is about 9.04; at exactly 16:9 it is
       // 10.04794.
       T = V / R;
}
	
	void Update ()
	{
       // Left placement runs only when none of the three flags is set and newcam is left of x =
       // -35; otherwise this block leaves the position alone.
       if(InLeft == false && InBottom == false && ThisLeft == false && newcam.transX < -35)
       {
			 // Each range maps a screen ratio to a hand-set offset. The bounds are strict, so a
			 // ratio of exactly 1.55 matches neither the 1.44–1.55 range nor the 1.55–1.65 range.
			 if (WX / HY < 1.55 && WX / HY > 1.44)
				{
					X = newcam.transX - 8.54f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.67 && WX / HY > 1.66)
				{
					X = newcam.transX - 9.41f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.78 && WX / HY > 1.77)
				{
					X = newcam.transX - 10.01f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY < 1.71 && WX / HY > 1.7)
				{
					X = newcam.transX - 9.63f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.65 && WX / HY > 1.55)
				{
					X = newcam.transX - 9.09f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX - 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	

                if (WX / HY < 1.78 && WX / HY > 1.76)                                                
				{

					X = newcam.transX - 10.0f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX - 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
				if (WX / HY > 1.24 && WX / HY < 1.26)
				{
					X = newcam.transX - 7.22f; 
					Y = newcam.transY;          
					transform.position = new Vector3(X, Y, 0.0f);
				}			
				if (WX / HY > 1.90 && WX / HY < 1.92)
				{
					X = newcam.transX - 10.77f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
				// This if carries the else, so for any ratio outside 1.32–1.34 the else runs last
				// and its position replaces whatever the ranges above set. Only inside 1.32–1.34
				// does a fixed offset (7.71) remain.
				if (WX / HY > 1.32 && WX / HY < 1.34)
				{
					X = newcam.transX - 7.71f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
				else	       
				{
					// Ratio-scaled offset: a 1920×1080 screen gives R ≈ 1.7778 and T ≈ 1, so X =
					// newcam.transX - 10.048.
					X = newcam.transX - 10.04794f / T; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
       }
        // Mirrors the left placement with added offsets when InLeft is set and newcam is right of
        // x = 35. It does not check InBottom, so with both flags set the InBottom blocks below run
        // afterwards and their position wins.
        if (InLeft == true && newcam.transX > 35)
        {
			 if (WX / HY < 1.55 && WX / HY > 1.44)
				{
					X = newcam.transX + 8.54f; 
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.67 && WX / HY > 1.66)
				{
					X = newcam.transX + 9.41f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.78 && WX / HY > 1.77)                                                       
				{
					X = newcam.transX + 10.01f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY < 1.71 && WX / HY > 1.7)
				{
					X = newcam.transX + 9.63f; 
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.65 && WX / HY > 1.55)
				{
					X = newcam.transX + 9.09f; 
					Y = newcam.transY;          
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX + 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	

                if (WX / HY < 1.78 && WX / HY > 1.76)
				{
					X = newcam.transX + 10.0f; 
					Y = newcam.transY;       
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX + 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
				if (WX / HY > 1.24 && WX / HY < 1.26)
				{
					X = newcam.transX + 7.22f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
				if (WX / HY > 1.90 && WX / HY < 1.92)
				{
					X = newcam.transX + 10.77f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
				if (WX / HY > 1.32 && WX / HY < 1.34)
				{
					X = newcam.transX + 7.71f; 
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}	
				else
				{
					X = newcam.transX + 10.04794f / T; 
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}
		}
		// For InBottom the offsets are computed with no position guard on newcam, but only X
		// survives: the block after this one resets the position to height 45.
		if(InBottom == true)
		{
			 if (WX / HY < 1.55 && WX / HY > 1.44)
				{
					X = newcam.transX - 8.54f; 
					Y = newcam.transY;          
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.67 && WX / HY > 1.66)
				{
					X = newcam.transX - 9.41f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.78 && WX / HY > 1.77)
				{
					X = newcam.transX - 10.01f;
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY < 1.71 && WX / HY > 1.7)
				{
					X = newcam.transX - 9.63f; 
					Y = newcam.transY;          
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY < 1.65 && WX / HY > 1.55)
				{
					X = newcam.transX - 9.09f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX - 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	

                if (WX / HY < 1.78 && WX / HY > 1.76)
				{
					X = newcam.transX - 10.0f; 
					Y = newcam.transY;       
					transform.position = new Vector3(X, Y, 0.0f);
				}
                if (WX / HY > 1.77 && WX / HY < 1.78)
				{
					X = newcam.transX - 10.02f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}

              if (WX / HY > 1.24 && WX / HY < 1.26)
				{
					X = newcam.transX - 7.22f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}			
				if (WX / HY > 1.90 && WX / HY < 1.92)
				{
					X = newcam.transX - 10.77f; 
					Y = newcam.transY;         
					transform.position = new Vector3(X, Y, 0.0f);
				}	
				if (WX / HY > 1.32 && WX / HY < 1.34)
				{
					X = newcam.transX - 7.71f; 
					Y = newcam.transY;        
					transform.position = new Vector3(X, Y, 0.0f);
				}			
				else
				{
					// This fallback reads newcam1, adds the offset and sets no position itself;
					// the block below applies X.
					X = newcam1.transX + 10.04794f / T; 
					Y = newcam1.transY; 
				}		
		}
		// Final InBottom placement at a fixed height of 45. With ThisLeft false, X is negated, so
		// an X of -10 puts the object at x = 10.
		if(InBottom == true)
		{
			if (ThisLeft == false)
			{
				transform.position = new Vector3(-X, 45, 0.0f);
			}
			if (ThisLeft == true)
			{
				transform.position = new Vector3(X, 45, 0.0f);
			}
		}
	}
}
