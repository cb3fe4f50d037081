/*
 * Drives scene changes for a level screen's buttons, based on the Level number stored on the
 * component: Next loads the following level, Restart reloads the same level and Home goes to the
 * Menu scene. Every load goes through AutoFade.LoadLevel with the same arguments. Each path first
 * sets Time.timeScale back to 1 and zeroes the static PlayerMovement.score, so neither a pause nor
 * the old score carries into the new scene. Restart and Home also set the static SondFon.Off flag,
 * while Next leaves it alone.
 */
using UnityEngine;
using AdmobUnity;

public class NguiButton : MonoBehaviour
{
    /// <summary>
    /// Number of the level this component belongs to, from 1 to 30. As a public field it is
    /// serialized by Unity, so each scene's copy is set in the Inspector. A value outside 1 to 30
    /// matches no branch in Next or Restart, so those methods then only reset the time scale (and
    /// Restart the flag); Home ignores Level entirely.
    /// </summary>
    public int Level;
    /// <summary>
    /// Maps Level n to scene "Level" + (n + 1) through a chain of independent if checks. Level is
    /// never changed inside the method, so at most one branch runs; for example, Level 7 loads
    /// "Level8". Levels 15 and 30 are the exceptions and send the player to "Menu" instead, so this
    /// method never loads "Level16".
    /// </summary>
    void Next()
    {
        // Time.timeScale is global and keeps its value across scene loads. It is reset here so a
        // paused game does not stay frozen in the next scene, and this runs even when Level
        // matches no branch below.
        Time.timeScale = 1;
        if (Level == 1)
        {

            // Every load in this class passes the same three trailing arguments; only the scene
            // name differs from branch to branch.
            AutoFade.LoadLevel("Level2", 1, 1, Color.black);
            // score is static, so it outlives the scene change and must be zeroed here, or the
            // next level would start with this level's total.
            PlayerMovement.score = 0;
        }
        if (Level == 2)
        {
            AutoFade.LoadLevel("Level3", 1, 1, Color.black);
            PlayerMovement.score = 0;
         
        }
        if (Level == 3)
        {
            AutoFade.LoadLevel("Level4", 1, 1, Color.black);
            PlayerMovement.score=0;
            
        }
        if (Level == 4)
        {
            // In this branch the reset comes before the load instead of after it; both still
            // happen within the same call.
            PlayerMovement.score=0;
            AutoFade.LoadLevel("Level5", 1, 1, Color.black);
        }
        if (Level == 5)
        {
            AutoFade.LoadLevel("Level6", 1, 1, Color.black);
            PlayerMovement.score = 0;
           
        }
        if (Level == 6)
        {
            AutoFade.LoadLevel("Level7", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 7 )
        {
            AutoFade.LoadLevel("Level8", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 8 )
        {
            AutoFade.LoadLevel("Level9", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 9)
        {
            AutoFade.LoadLevel("Level10", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 10)
        {
            AutoFade.LoadLevel("Level11", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 11)
        {
            AutoFade.LoadLevel("Level12", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 12)
        {
            AutoFade.LoadLevel("Level13", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 13)
        {
            AutoFade.LoadLevel("Level14", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 14 )
        {
            AutoFade.LoadLevel("Level15", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
       
        // Level 15 leads to "Menu" rather than "Level16"; from Level 16 on, the n + 1 pattern
        // resumes.
        if (Level == 15)
        {
            AutoFade.LoadLevel("Menu", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 16)
        {
            AutoFade.LoadLevel("Level17", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 17)
        {
            AutoFade.LoadLevel("Level18", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 18)
        {
            AutoFade.LoadLevel("Level19", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 19)
        {
            AutoFade.LoadLevel("Level20", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 20)
        {
            AutoFade.LoadLevel("Level21", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 21)
        {
            AutoFade.LoadLevel("Level22", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 22)
        {
            AutoFade.LoadLevel("Level23", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 23)
        {
            AutoFade.LoadLevel("Level24", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 24)
        {
            AutoFade.LoadLevel("Level25", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 25)
        {
            AutoFade.LoadLevel("Level26", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 26)
        {
            AutoFade.LoadLevel("Level27", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 27)
        {
            AutoFade.LoadLevel("Level28", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 28)
        {
            AutoFade.LoadLevel("Level29", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 29)
        {
            AutoFade.LoadLevel("Level30", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        // The last level also returns to "Menu", since there is no branch that loads "Level31".
        if (Level == 30)
        {
            AutoFade.LoadLevel("Menu", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
    }
    /// <summary>
    /// Reloads the current level by name, so Level n loads "Level" + n; for example, Level 12
    /// reloads "Level12". Unlike Next, all 30 values map straight to their own scene with no
    /// exceptions.
    /// </summary>
    void Restart()
    {
        // The shared static SondFon.Off is set to true before leaving the scene; being static, it
        // stays set in the reloaded scene until other code changes it.
        SondFon.Off = true;
        // Restored for the same reason as in Next, so that a restart from a paused state does not
        // begin frozen.
        Time.timeScale = 1;
        
        if (Level == 1)
        {
            AutoFade.LoadLevel("Level1", 1, 1, Color.black);
            PlayerMovement.score = 0;
            
        }
        if (Level == 2)
        {
            AutoFade.LoadLevel("Level2", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 3)
        {
            AutoFade.LoadLevel("Level3", 1, 1, Color.black);
            PlayerMovement.score = 0;
            
        }
        if (Level == 4)
        {
            // As in Next's Level 4 branch, the score is cleared before the load call here; either
            // order zeroes it within this call.
            PlayerMovement.score = 0;
            AutoFade.LoadLevel("Level4", 1, 1, Color.black);
        }
        if (Level == 5)
        {
            AutoFade.LoadLevel("Level5", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if (Level == 6)
        {
            AutoFade.LoadLevel("Level6", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 7 )
        {
            AutoFade.LoadLevel("Level7", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 8 )
        {
            AutoFade.LoadLevel("Level8", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 9 )
        {
            AutoFade.LoadLevel("Level9", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 10 )
        {
            AutoFade.LoadLevel("Level10", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 11 )
        {
            AutoFade.LoadLevel("Level11", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 12)
        {
            AutoFade.LoadLevel("Level12", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 13 )
        {
            AutoFade.LoadLevel("Level13", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 14 )
        {
            AutoFade.LoadLevel("Level14", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 15 )
        {
            AutoFade.LoadLevel("Level15", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 16 )
        {
            AutoFade.LoadLevel("Level16", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 17 )
        {
            AutoFade.LoadLevel("Level17", 1, 1, Color.black);
            PlayerMovement.score = 0;
            
        }
        if ( Level == 18 )
        {
            AutoFade.LoadLevel("Level18", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 19 )
        {
            AutoFade.LoadLevel("Level19", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 20 )
        {
            AutoFade.LoadLevel("Level20", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 21 )
        {
            AutoFade.LoadLevel("Level21", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 22 )
        {
            AutoFade.LoadLevel("Level22", 1, 1, Color.black);
            PlayerMovement.score = 0;
            
        }
        if ( Level == 23 )
        {
            AutoFade.LoadLevel("Level23", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 24 )
        {
            AutoFade.LoadLevel("Level24", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 25 )
        {
            AutoFade.LoadLevel("Level25", 1, 1, Color.black);
            
            PlayerMovement.score = 0;
        }
        if ( Level == 26 )
        {
            AutoFade.LoadLevel("Level26", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        
        if ( Level == 27 )
        {
            AutoFade.LoadLevel("Level27", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 28 )
        {
            AutoFade.LoadLevel("Level28", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
        if ( Level == 29 )
        {
            AutoFade.LoadLevel("Level29", 1, 1, Color.black);
            PlayerMovement.score = 0;
            
        }
        if (Level == 30)
        {
            // Reloading the last level keeps it on "Level30"; the move to "Menu" for this level
            // happens only in Next.
            AutoFade.LoadLevel("Level30", 1, 1, Color.black);
            PlayerMovement.score = 0;
        }
    }
    /// <summary>
    /// Goes to "Menu" whatever the value of Level, so it behaves the same on any component,
    /// including one whose Level is outside 1 to 30.
    /// </summary>
    void Home()
    {
        // Sets the same static flag as Restart before leaving for the menu.
        SondFon.Off = true;
        // Undoes any pause so the menu scene runs at normal speed.
        Time.timeScale = 1;
        AutoFade.LoadLevel("Menu", 1, 1, Color.black);
            // Cleared here as well, so a level started later from the menu does not inherit the
            // score of the level that was left.
            PlayerMovement.score = 0;
       
    }
    
}
