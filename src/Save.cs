/*
 * Turns this object's 3D Collider on or off every frame from saved progress values. Start copies a
 * score, a second score and thirty per-level star counts from PlayerPrefs into static fields that
 * every Save instance shares. Update first tests the instance's Level against one of the two
 * scores, then tests its Star and LevelStar against the matching star count. Each test writes
 * Collider.enabled directly, and the last write in a frame decides the state. Because the star
 * test comes after the level test, a matching star test always has the final say.
 */
using UnityEngine;

public class Save : MonoBehaviour {
	
	/// <summary>
	/// Shared by every Save instance; it is the value compared against Level for levels 2 to 15.
	/// </summary>
	public static int Score;
	/// <summary>
	/// Used instead of Score for levels 17 to 30, compared against the level number in the same
	/// way.
	/// </summary>
	public static int Score1;
	
	/// <summary>
	/// Star1 to Star30 each hold the saved star count for one LevelStar value from 1 to 30. A count
	/// of n passes any Star requirement of n or less: Star7 = 2 passes Star 1 and Star 2 but fails
	/// Star 3.
	/// </summary>
	public static int Star1;
	public static int Star2;
	public static int Star3;
	public static int Star4;
	public static int Star5;
	public static int Star6;
	public static int Star7;
	public static int Star8;
	public static int Star9;
	public static int Star10;
	public static int Star11;
	public static int Star12;
	public static int Star13;
	public static int Star14;
	public static int Star15;
	public static int Star16;
	public static int Star17;
	public static int Star18;
	public static int Star19;
	public static int Star20;
	public static int Star21;
	public static int Star22;
	public static int Star23;
	public static int Star24;
	public static int Star25;
	public static int Star26;
	public static int Star27;
	public static int Star28;
	public static int Star29;
	public static int Star30;
	
	/// <summary>
	/// Public, so each object can be given its own value in the Inspector; it selects which score
	/// test applies. With 0 or less, no level branch matches, so the level part never touches the
	/// collider.
	/// </summary>
	public int Level;
	/// <summary>
	/// Required star count, checked only for the values 1, 2 and 3; any other value skips the star
	/// tests entirely.
	/// </summary>
	public int Star;
	/// <summary>
	/// Selects which of Star1 to Star30 is compared; a value outside 1 to 30 makes the star tests
	/// change nothing.
	/// </summary>
	public int LevelStar;
	
	/// <summary>
	/// Loads the shared progress values. PlayerPrefs.GetInt returns 0 for a key that was never
	/// saved, so with no saved data both scores and all star counts start at 0. Each instance
	/// reloads the same statics from the same keys, so several Save objects see identical values.
	/// </summary>
	void Start () 
	{
		// This class only reads these keys and never writes them back.
		Score = PlayerPrefs.GetInt("Score");
		Score1 = PlayerPrefs.GetInt("Score1");
		
		// One key per star count, Star1 to Star30, each read into the static field of the same
		// name.
		Star1 = PlayerPrefs.GetInt("Star1");
		Star2 = PlayerPrefs.GetInt("Star2");
		Star3 = PlayerPrefs.GetInt("Star3");
		Star4 = PlayerPrefs.GetInt("Star4");
		Star5 = PlayerPrefs.GetInt("Star5");
		Star6 = PlayerPrefs.GetInt("Star6");
		Star7 = PlayerPrefs.GetInt("Star7");
		Star8 = PlayerPrefs.GetInt("Star8");
		Star9 = PlayerPrefs.GetInt("Star9");
		Star10 = PlayerPrefs.GetInt("Star10");
		Star11 = PlayerPrefs.GetInt("Star11");
		Star12 = PlayerPrefs.GetInt("Star12");
		Star13 = PlayerPrefs.GetInt("Star13");
		Star14 = PlayerPrefs.GetInt("Star14");
		Star15 = PlayerPrefs.GetInt("Star15");
		Star16 = PlayerPrefs.GetInt("Star16");
		Star17 = PlayerPrefs.GetInt("Star17");
		Star18 = PlayerPrefs.GetInt("Star18");
		Star19 = PlayerPrefs.GetInt("Star19");
		Star20 = PlayerPrefs.GetInt("Star20");
		Star21 = PlayerPrefs.GetInt("Star21");
		Star22 = PlayerPrefs.GetInt("Star22");
		Star23 = PlayerPrefs.GetInt("Star23");
		Star24 = PlayerPrefs.GetInt("Star24");
		Star25 = PlayerPrefs.GetInt("Star25");
		Star26 = PlayerPrefs.GetInt("Star26");
		Star27 = PlayerPrefs.GetInt("Star27");
		Star28 = PlayerPrefs.GetInt("Star28");
		Star29 = PlayerPrefs.GetInt("Star29");
		// Star30 is the last count loaded, so a LevelStar above 30 has no field to compare
		// against.
		Star30 = PlayerPrefs.GetInt("Star30");
	}
	
	/// <summary>
	/// Recomputes the collider state from scratch every frame, so changes to the statics take
	/// effect on the next frame. Several branches can assign enabled in one frame, and only the
	/// last one counts. Every assignment calls GetComponent&lt;Collider&gt;(), so the object must
	/// carry a 3D Collider, not a Collider2D.
	/// </summary>
	void Update(){

		// The level tests and the Star 1 tests run only while MenuButton.PausedEscabe equals 10.
		// For any other value, those tests are skipped and the collider keeps its previous state
		// unless the Star 2 or Star 3 tests below change it.
		if (MenuButton.PausedEscabe == 10) {
			// This baseline enables the collider for any positive Level. Levels 1 and 16 have no
			// later test, and neither does any Level above 30, so these stay enabled unless a star
			// test overrides them.
			if(Level >= 1){
				// Set before the per-level tests so that they can turn it back off in the same
				// frame.
				GetComponent<Collider>().enabled = true;
			}
			
			// For levels 2 to 15 the collider stays enabled only if Score is at least the level
			// number. With Level 5 and Score 4, the baseline enables it and this test disables it,
			// so it ends disabled. With Score 5 it stays enabled.
			if(Level == 2){
				if (Score >= 2) {
					GetComponent<Collider>().enabled = true;
				} else {
					// This overrides the baseline enabled state set a few lines above in the same
					// frame.
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Threshold 3: Score 2 disables the collider, and Score 3 or more keeps it enabled.
			if(Level == 3){
				if (Score >= 3) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 4){
				if (Score >= 4) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Threshold 5, tested the same way against the shared Score.
			if(Level == 5){
				if (Score >= 5) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 6){
				if (Score >= 6) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 7){
				if (Score >= 7) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 8){
				if (Score >= 8) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 9){
				if (Score >= 9) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Threshold 10: a Score of 9 disables the collider here, even though the baseline
			// enabled it.
			if(Level == 10){
				if (Score >= 10) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 11){
				if (Score >= 11) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 12){
				if (Score >= 12) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 13){
				if (Score >= 13) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 14){
				if (Score >= 14) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Last level that tests Score; levels from 17 on test Score1 instead.
			if(Level == 15){
				if (Score >= 15) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Level 16 has no requirement, like level 1, so it only restates the baseline and
			// always stays enabled from the level part.
			if(Level == 16){
				GetComponent<Collider>().enabled = true;
			}
			
			// Levels 17 to 30 compare Score1 with the full level number. Level 20 needs a Score1
			// of at least 20; a Score1 of 19 disables the collider even if Score is high.
			if(Level == 17){
				if (Score1 >= 17) {
					GetComponent<Collider>().enabled = true;
				} else {
					// The Score value has no effect on levels 17 to 30; only Score1 decides here.
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 18){
				if (Score1 >= 18) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 19){
				if (Score1 >= 19) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 20){
				if (Score1 >= 20) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 21){
				if (Score1 >= 21) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 22){
				if (Score1 >= 22) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 23){
				if (Score1 >= 23) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Threshold 24 against Score1, following the same pattern.
			if(Level == 24){
				if (Score1 >= 24) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 25){
				if (Score1 >= 25) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 26){
				if (Score1 >= 26) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 27){
				if (Score1 >= 27) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 28){
				if (Score1 >= 28) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(Level == 29){
				if (Score1 >= 29) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// Last level branch. No test exists above 30, so Level 31 or higher keeps the baseline
			// enabled state from the level part.
			if(Level == 30){
				if (Score1 >= 30) {
					GetComponent<Collider>().enabled = true;
				} else {
					GetComponent<Collider>().enabled = false;
				}
			}
			
			
			
			// Star requirement 1: the selected star count must be above 0. This runs after the
			// level tests and replaces their result whenever LevelStar is 1 to 30. Example: Level
			// 3, Score 5, Star 1, LevelStar 3 and Star3 = 0 are first enabled by the level test,
			// then disabled here.
			if(Star == 1){
				// LevelStar selects which saved count is compared, so at most one of these thirty
				// branches matches in a frame.
				if(LevelStar == 1){
					if(Star1 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						// A count of 0, the default for a key that was never saved, always lands
						// here and disables the collider.
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 2){
					if(Star2 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 3){
					if(Star3 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 4){
					if(Star4 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				// LevelStar 5 compares Star5 only; the other star counts have no effect.
				if(LevelStar == 5){
					if(Star5 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 6){
					if(Star6 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 7){
					if(Star7 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 8){
					if(Star8 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 9){
					if(Star9 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				// The same rule as above, applied to Star10.
				if(LevelStar == 10){
					if(Star10 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 11){
					if(Star11 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 12){
					if(Star12 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 13){
					if(Star13 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 14){
					if(Star14 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 15){
					if(Star15 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 16){
					if(Star16 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 17){
					if(Star17 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 18){
					if(Star18 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 19){
					if(Star19 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				// The same rule as above, applied to Star20.
				if(LevelStar == 20){
					if(Star20 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 21){
					if(Star21 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 22){
					if(Star22 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 23){
					if(Star23 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 24){
					if(Star24 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 25){
					if(Star25 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 26){
					if(Star26 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				
				if(LevelStar == 27){
					if(Star27 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 28){
					if(Star28 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				if(LevelStar == 29){
					if(Star29 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
				// Last Star 1 branch; after it, the closing braces end both the Star 1 block and
				// the PausedEscabe test.
				if(LevelStar == 30){
					if(Star30 > 0){
						GetComponent<Collider>().enabled = true;
					}
					else
					{
						GetComponent<Collider>().enabled = false;
					}
				}
			}
		}
		
		// Star requirement 2: the selected count must be above 1, that is at least 2. This block
		// sits outside the PausedEscabe test, so it runs every frame whatever that value is. When
		// the level tests also run, this block comes after them and its result wins.
		if(Star == 2){
			// Star1 = 1 disables the collider here, while Star1 = 2 or 3 enables it.
			if(LevelStar == 1){
				if(Star1 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					// This disables the collider even when the level tests above enabled it
					// earlier in the frame.
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 2){
				if(Star2 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 3){
				if(Star3 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 4){
				if(Star4 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 5){
				if(Star5 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 6){
				if(Star6 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 7){
				if(Star7 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 8){
				if(Star8 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 9){
				if(Star9 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 10){
				if(Star10 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 11){
				if(Star11 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// The same at-least-2 rule, applied to Star12.
			if(LevelStar == 12){
				if(Star12 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 13){
				if(Star13 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 14){
				if(Star14 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 15){
				if(Star15 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 16){
				if(Star16 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 17){
				if(Star17 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 18){
				if(Star18 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 19){
				if(Star19 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// The same at-least-2 rule, applied to Star20.
			if(LevelStar == 20){
				if(Star20 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 21){
				if(Star21 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 22){
				if(Star22 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 23){
				if(Star23 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 24){
				if(Star24 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 25){
				if(Star25 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 26){
				if(Star26 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 27){
				if(Star27 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 28){
				if(Star28 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 29){
				if(Star29 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			// Last Star 2 branch; a LevelStar above 30 leaves the earlier result in place.
			if(LevelStar == 30){
				if(Star30 > 1){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
		}
		
		// Star requirement 3: the selected count must be above 2, that is at least 3. This block
		// also runs every frame, whatever the value of PausedEscabe. Example: with LevelStar 12,
		// Star12 = 2 disables the collider and Star12 = 3 enables it.
		if(Star == 3){
			if(LevelStar == 1){
				// Only a count of 3 or more passes here; counts of 1 and 2 both fall to the else
				// branch.
				if(Star1 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 2){
				if(Star2 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 3){
				if(Star3 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 4){
				if(Star4 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 5){
				if(Star5 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 6){
				if(Star6 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 7){
				if(Star7 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 8){
				if(Star8 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 9){
				if(Star9 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 10){
				if(Star10 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 11){
				if(Star11 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// The same at-least-3 rule, applied to Star12.
			if(LevelStar == 12){
				if(Star12 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 13){
				if(Star13 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 14){
				if(Star14 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 15){
				if(Star15 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 16){
				if(Star16 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 17){
				if(Star17 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 18){
				if(Star18 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 19){
				if(Star19 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			// The same at-least-3 rule, applied to Star20.
			if(LevelStar == 20){
				if(Star20 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 21){
				if(Star21 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 22){
				if(Star22 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 23){
				if(Star23 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 24){
				if(Star24 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 25){
				if(Star25 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 26){
				if(Star26 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			
			if(LevelStar == 27){
				if(Star27 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 28){
				if(Star28 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			if(LevelStar == 29){
				if(Star29 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
			// This is the final check of the frame: with Star 3 and LevelStar 30, the collider
			// state depends on Star30 alone, whatever the level tests decided.
			if(LevelStar == 30){
				if(Star30 > 2){
					GetComponent<Collider>().enabled = true;
				}
				else
				{
					GetComponent<Collider>().enabled = false;
				}
			}
		}
	}
}
