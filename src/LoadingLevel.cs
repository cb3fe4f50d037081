/*
 * Loads a game scene by a fixed name from one of thirty parameterless methods, each guarded by the
 * same check of two static flags owned by other classes. The class keeps no state of its own:
 * MenuButton.pause and Positon.Loading must already hold the right values when a method is called,
 * and SondFon.Off is written as a side effect. A call that fails the check returns without
 * loading, queuing or retrying anything. Each successful call hands the scene name to
 * AutoFade.LoadLevel and then flags the sound off in the same step.
 */
using UnityEngine;

/// <summary>
/// Level entry points, each called by name; a load happens only when the menu is not paused and
/// Positon.Loading is set.
/// </summary>
public class LoadingLevel : MonoBehaviour 
{
	void Level1()
	{
		// Only the single case of pause false and Loading true reaches the load; for example, a
		// call while pause is true does nothing and leaves SondFon.Off unchanged.
		if(MenuButton.pause == false && Positon.Loading == true)
		{
			// Level1 loads the scene "Level0", not "Level1".
			AutoFade.LoadLevel("Level0", 1f, 1f, Color.black);
			// Each level fades out and in over 1 second with black, and the background sound is
			// flagged off.
			SondFon.Off = true;
		}
	}
	
	/// <summary>
	/// From Level2 on, each method's number matches its scene name, so Level2 loads "Level2"; no
	/// method in this class loads "Level1".
	/// </summary>
	void Level2()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level2", 1f, 1f, Color.black);
			// The sound flag is set only after the load request is made, and only on the path that
			// passes the check.
			SondFon.Off = true;
		}
	}
	
		void Level3()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level3", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level4()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level4", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
}
	
		void Level5()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level5", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}


	
		void Level6()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level6", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level7()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level7", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level8()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level8", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}

	
		void Level9()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level9", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level10()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level10", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}

	/// <summary>
	/// Level11 through Level30 repeat the same guard and the same fade arguments; only the scene
	/// string differs.
	/// </summary>
	void Level11()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level11", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level12()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level12", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level13()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level13", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level14()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level14", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level15()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level15", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		/// <summary>
		/// Because both flags are read at call time, the same method can do nothing on one call and
		/// load on the next, with nothing in this class changing in between.
		/// </summary>
		void Level16()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level16", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level17()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level17", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level18()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level18", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level19()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level19", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level20()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level20", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level21()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level21", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level22()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level22", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level23()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level23", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level24()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level24", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}

		void Level25()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level25", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}

		void Level26()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level26", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
	
		void Level27()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level27", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level28()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level28", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level29()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			AutoFade.LoadLevel("Level29", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
		void Level30()
	{
			if(MenuButton.pause == false && Positon.Loading == true)
		{
			// "Level30" is the last scene name reachable through this class; a further level would
			// need its own method with the same guard and the same sound flag step.
			AutoFade.LoadLevel("Level30", 1f, 1f, Color.black);
			SondFon.Off = true;
		}
	
}
}
