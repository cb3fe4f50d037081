/*
 * Drives a physics ball on a Rigidbody2D and runs the level around it. Move and Jump are public
 * entry points for input; Update, FixedUpdate and OnGUI run the per-frame ball physics, ground
 * probes, counters, ball switching, the star and life display and the pause menu. Trigger and
 * collision handlers react to objects by name: they collect stars, set respawn points, start the
 * povernennya countdown that Update turns into a respawn at X,Y or a game over, and record
 * Victory. Start loads control stages, progress and per-level stars from PlayerPrefs, and the
 * Victory contact writes new bests back. Most of this only runs while On is set, and many static
 * fields expose state.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour {
    public GameObject SnowObj;
    /// <summary>
    /// True while OnCollisionStay2D keeps reporting contact; Update clears it on the fourth frame
    /// after the last contact (see perevirka), and Jump does nothing while it is false.
    /// </summary>
    public bool isJump;
    /// <summary>
    /// Set true by Update once vertical velocity has stayed within ±0.1 for five frames in a row
    /// (JumpInt).
    /// </summary>
    public bool Jumping;
    /// <summary>
    /// While true, Move rotates the transform instead of writing velocity. Touching an object named
    /// Lid sets it; it is cleared by NoLid, by landing on the listed objects in OnCollisionEnter2D,
    /// or by a jump outside levels 1 and 3.
    /// </summary>
    public bool Lid;
    public bool ControlABC;
    /// <summary>
    /// False at start and after each respawn. While false, Update zeroes horizontal velocity every
    /// frame and Move applies no movement. The first non-zero Move input, or a Jump call that
    /// passes its first check, sets it true.
    /// </summary>
    public bool StopBall;
    /// <summary>
    /// Start's setup, FixedUpdate, most of Update, Move, Jump, both contact handlers and OnGUI all
    /// require this flag.
    /// </summary>
    public bool On;
    /// <summary>
    /// Static handle to this transform, assigned in Start. With several instances, the last one
    /// started with On set is the one stored.
    /// </summary>
    public static Transform myTrans;
    Rigidbody2D myBody;
    Vector2 movement;
    /// <summary>
    /// Static copy of the body's velocity, refreshed each Update. Jump uses its negated x as a
    /// sideways push on levels 1 and 3, and level 1 reads it to advance Control.
    /// </summary>
    public static Vector2 movement1;
    /// <summary>
    /// Frames left after a respawn during which Update keeps velocity at zero and stops the Yangel
    /// animation; set to 5 when the countdown ends.
    /// </summary>
    float ControlPovernennya;
    /// <summary>
    /// Set by the Restart and Home buttons before a scene load. While it is true, the respawn
    /// countdown halts and neither Victory nor GameOver can be raised. Start clears it.
    /// </summary>
    public static bool ControlRestart;
    /// <summary>
    /// Signed horizontal speed in Move's units. Move ramps it by 20 per call toward ±speed and
    /// turns it into velocity as maxspeed * deltatime * ProSpeed. While no direction is held,
    /// Update derives it back from the actual velocity.
    /// </summary>
    public float maxspeed;
    /// <summary>
    /// Direction of the last Move input (1, -1 or 0); Move only overwrites the x velocity while it
    /// is non-zero.
    /// </summary>
    public int touch;
    /// <summary>
    /// Same direction as touch. When it is 0, Update re-derives maxspeed from velocity and Move
    /// clears ProSpeed.
    /// </summary>
    public int max;
    /// <summary>
    /// Static count of stars collected, which drives the star display; the Restart and Home buttons
    /// reset it to 0.
    /// </summary>
    public static int score;
    /// <summary>
    /// Sign applied by Move: 1 normally, and -1 for the call in which a reversal against Hlyuk
    /// resets maxspeed. It is 0 while no direction is held.
    /// </summary>
    public float ProSpeed;
    /// <summary>
    /// Ground probe results written by FixedUpdate: centre, then right and left.
    /// </summary>
    private bool isGrounded;
    private bool isGroundedR;
    private bool isGroundedL;
    /// <summary>
    /// Cap for maxspeed. Update rescales it every frame as a base value divided by DelTatime, so
    /// the velocity cap speed * deltatime stays at base * 0.0165 whatever frame time was sampled.
    /// For example, Ball 1 gives 200 * 0.0165 = 3.3.
    /// </summary>
    float speed = 400;
    /// <summary>
    /// Upward force passed to AddForce by Jump. It is 0 for Ball 3, which Jump rejects anyway.
    /// </summary>
    float jumpHeight = 500;
    public Transform groundCheck;
    public Transform groundCheckR;
    public Transform groundCheckL;
    /// <summary>
    /// Radius of the three OverlapCircle probes; Start resets it to 0.2 whatever the Inspector
    /// holds.
    /// </summary>
    public float groundRadius = 0.2f;
    public LayerMask whatIsGround;
    public static float move;
    /// <summary>
    /// Current ball kind, 1, 2 or 3. It selects speed, jump force, mass and gravity in Start and
    /// Update, and OnGUI cycles it 1→2→3→1. Ball 3 cannot jump and is spared by ohon, Kilok and
    /// Pivkilok.
    /// </summary>
    public int Ball;
    public GUIStyle Change;
    public Renderer KryloL;
    public Renderer KtyloR;
    public Renderer Yangel;
    public Renderer Wooden;
    public Renderer Paper;
    public Renderer Metal;
    public GameObject Pidball;
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    /// <summary>
    /// Stars taken in this run, Star1 + Star2 + Star3. Update recomputes it each frame, and the
    /// Victory contact compares it with the stored best.
    /// </summary>
    int Ochky;
    /// <summary>
    /// Per-run pickup flags (0 or 1) for star1..star3. Each pickup counts once because the trigger
    /// checks the flag first.
    /// </summary>
    int Star1;
    int Star2;
    int Star3;
    public Texture2D StarOff;
    public Texture2D Star;
    public Texture2D LifeOff;
    public Texture2D Life;
    public GUIStyle Pause;
    /// <summary>
    /// Lives left. Each respawn takes one, and when that leaves 0 the same death ends the game; the
    /// display shows up to three.
    /// </summary>
    public int life;
    /// <summary>
    /// Start sets it true, and the life slots are drawn only while it is.
    /// </summary>
    bool serce;
    /// <summary>
    /// One-shot guard, so AdmobTestUI.Full is raised only on the first Update after GameOver or
    /// Victory.
    /// </summary>
    bool Full;
    /// <summary>
    /// Static pause state. While it is set, Move writes no velocity, Jump applies no force, the
    /// respawn countdown halts and OnGUI shows the pause menu.
    /// </summary>
    public static bool Paused;
    public Texture2D BlackFon;
    public GUIStyle Play;
    public GUIStyle Restart;
    public GUIStyle Home;
    public int Level;
    public Texture2D PauseTexture;
    public Texture2D PauseTextureUa;
    public static float transX;
    public static float transY;
    public static bool Victory;
    public Renderer FonVictory;
    /// <summary>
    /// Respawn point: taken from the start position in Start and replaced at each Safe trigger.
    /// </summary>
    public float X;
    public float Y;
    /// <summary>
    /// Static; raised when lives run out, together with timeScale 0. It stops Move and hides OnGUI.
    /// </summary>
    public static bool GameOver;
    public GameObject Paper1;
    public GameObject Paper2;
    public GameObject Wooden1;
    public GameObject Wooden2;
    public GameObject Metal1;
    public GameObject Metal2;
    public AudioClip PerenvorennyaSound;
    public AudioClip DieSound;
    public AudioClip StartSound;
    public AudioClip ButtonSound;
    public AudioClip StarOver;
    public AudioClip JampSound;
    public AudioClip VictorySound;
    public AudioClip DeadSound;
    /// <summary>
    /// Progress value written to the Score key on victory in levels 1–15. Score3 plays the same
    /// role for the Score1 key in levels 16–30.
    /// </summary>
    public static int Score1;
    /// <summary>
    /// Stored Score key, read in Start. Victory writes a new value only while this is below the
    /// level number plus 2.
    /// </summary>
    public static int Score;
    public static int Score3;
    /// <summary>
    /// Stored Score1 key; the counterpart of Score for levels 16–30.
    /// </summary>
    public static int Score4;
    /// <summary>
    /// Best star count per level, loaded from keys Star1..Star30 in Start and reloaded every frame
    /// while Victory holds.
    /// </summary>
    public static int Start1;
    public static int Start2;
    public static int Start3;
    public static int Start4;
    public static int Start5;
    public static int Start6;
    public static int Start7;
    public static int Start8;
    public static int Start9;
    public static int Start10;
    public static int Start11;
    public static int Start12;
    public static int Start13;
    public static int Start14;
    public static int Start15;
    public static int Start16;
    public static int Start17;
    public static int Start18;
    public static int Start19;
    public static int Start20;
    public static int Start21;
    public static int Start22;
    public static int Start23;
    public static int Start24;
    public static int Start25;
    public static int Start26;
    public static int Start27;
    public static int Start28;
    public static int Start29;
    public static int Start30;
    /// <summary>
    /// Sum of all 30 stored per-level star counts, rebuilt while Victory holds and saved as
    /// AllStar.
    /// </summary>
    int AllStar;
    /// <summary>
    /// Horizontal direction when the game was paused: 1 or -1, or unchanged if the x velocity was
    /// 0. The next Move input against that direction gets ProSpeed -1 and maxspeed 0, and Hlyuk
    /// returns to 0.
    /// </summary>
    int Hlyuk;
    public bool MoveControl;
    /// <summary>
    /// Static respawn countdown in frames. A fatal contact sets it to 200 / DelTatime and Update
    /// counts it down. While it is non-zero, Move and both contact handlers do nothing.
    /// </summary>
    public static float povernennya;
    /// <summary>
    /// Ball changes left. OnGUI allows a change only while this is non-zero and decrements it once
    /// per change; Update copies it into the static BallChange.
    /// </summary>
    public int ChangeBall;
    public static int BallChange;
    public bool ControlPause;
    /// <summary>
    /// Static stage for level 1, loaded from PlayerPrefs. At 1 only rightward movement is accepted,
    /// at 2 only leftward, at 3 only a jump, and at 4 everything. Move saves the value 4 once it is
    /// reached.
    /// </summary>
    public static int Control;
    /// <summary>
    /// Static stage for level 3, loaded from PlayerPrefs. Each ball change on that level raises it
    /// by one up to 3, and movement and jumping there need it above 2.
    /// </summary>
    public static int ControlCh;
    /// <summary>
    /// Cooldown of 30 Update frames after a ball change. OnGUI can run several times per frame and
    /// GetKeyDown stays true for the whole frame, so this keeps one key press to one change.
    /// </summary>
    int ChangeBallInt;
    /// <summary>
    /// Moves one step per Update toward -10 while paused and toward 10 otherwise. Escape pauses
    /// only at 10 and resumes only at -10, so one key release cannot both pause and resume; Escape
    /// works in the other direction only after 20 frames.
    /// </summary>
    public int PausedEscabe;
    /// <summary>
    /// Consecutive frames with near-zero vertical velocity, capped at 5.
    /// </summary>
    int JumpInt;
    public Texture2D ButtonLeft;
    public Texture2D ButtonRight;
    public Texture2D ButtonJump;
    public Texture2D ButtonChange;
    /// <summary>
    /// Frame time sampled in Start and once more after ten Update frames. It serves as a fixed step
    /// for the speed conversions in place of the live Time.deltaTime.
    /// </summary>
    public static float deltatime;
    /// <summary>
    /// Equals deltatime / 0.0165. Speeds and the respawn countdown are divided by it. For example,
    /// a sampled 0.033 gives 2, which halves both.
    /// </summary>
    public static float DelTatime;
    public bool Delta;
    /// <summary>
    /// Frames left before deltatime is resampled; Delta records that the resample has happened.
    /// </summary>
    public int DeltaT;
    /// <summary>
    /// Static z component of the rotation quaternion, not an angle in degrees; refreshed each
    /// Update.
    /// </summary>
    public static float rot;
    public int K;
    public int I;
    /// <summary>
    /// Updates since the last OnCollisionStay2D, counted from 0 to 3 by Update; at 3 Update clears
    /// isJump.
    /// </summary>
    public int perevirka;
    /// <summary>
    /// Loaded from the PlayerPrefs key Snowing; a value of 1 makes Start destroy SnowObj.
    /// </summary>
    int Snowin;
	// Use this for initialization
	void Start () {
        DeltaT = 10;
        Delta = false;
        deltatime = Time.deltaTime;
        DelTatime = deltatime / 0.0165f;
        if (On)
        {
            JumpInt = 0;
            Full = true;
            groundRadius = 0.2f;
            StopBall = false;
            Lid = false;
            ControlPause = false;
            PausedEscabe = 10;
            ControlRestart = false;
            ControlPovernennya = 0.0f;
            povernennya = 0.0f;
            GameOver = false;
            Hlyuk = 0;
            serce = true;
            Victory = false;
            // Paused, GameOver and Victory are static and timeScale is global, so without these
            // resets a new scene could start frozen or already finished.
            Time.timeScale = 1.0f;
            Paused = false;
            Star1 = 0;
            Star2 = 0;
            Star3 = 0;
            // A missing key reads as 0, and Update turns a 0 into 1 on levels 1 and 3.
            Control = PlayerPrefs.GetInt("Control");
            ControlCh = PlayerPrefs.GetInt("ControlCh");
            Snowin = PlayerPrefs.GetInt("Snowing");
            Score = PlayerPrefs.GetInt("Score");
            Score4 = PlayerPrefs.GetInt("Score1");
            Start1 = PlayerPrefs.GetInt("Star1");
            Start2 = PlayerPrefs.GetInt("Star2");
            Start3 = PlayerPrefs.GetInt("Star3");
            Start4 = PlayerPrefs.GetInt("Star4");
            Start5 = PlayerPrefs.GetInt("Star5");
            Start6 = PlayerPrefs.GetInt("Star6");
            Start7 = PlayerPrefs.GetInt("Star7");
            Start8 = PlayerPrefs.GetInt("Star8");
            Start9 = PlayerPrefs.GetInt("Star9");
            Start10 = PlayerPrefs.GetInt("Star10");
            Start11 = PlayerPrefs.GetInt("Star11");
            Start12 = PlayerPrefs.GetInt("Star12");
            Start13 = PlayerPrefs.GetInt("Star13");
            Start14 = PlayerPrefs.GetInt("Star14");
            Start15 = PlayerPrefs.GetInt("Star15");
            Start16 = PlayerPrefs.GetInt("Star16");
            Start17 = PlayerPrefs.GetInt("Star17");
            Start18 = PlayerPrefs.GetInt("Star18");
            Start19 = PlayerPrefs.GetInt("Star19");
            Start20 = PlayerPrefs.GetInt("Star20");
            Start21 = PlayerPrefs.GetInt("Star21");
            Start22 = PlayerPrefs.GetInt("Star22");
            Start23 = PlayerPrefs.GetInt("Star23");
            Start24 = PlayerPrefs.GetInt("Star24");
            Start25 = PlayerPrefs.GetInt("Star25");
            Start26 = PlayerPrefs.GetInt("Star26");
            Start27 = PlayerPrefs.GetInt("Star27");
            Start28 = PlayerPrefs.GetInt("Star28");
            Start29 = PlayerPrefs.GetInt("Star29");
            Start30 = PlayerPrefs.GetInt("Star30");
            myTrans = transform;
            myBody = this.GetComponent<Rigidbody2D>();
            // The spawn position is also the respawn point until a Safe trigger replaces it.
            X = transform.position.x;
            Y = transform.position.y;
            // Starting physics for each ball. Update reapplies its own values every frame while
            // On, so the mass and gravity that last come from there; the animations played here
            // are not repeated.
            if (Ball == 1)
            {
                speed = 200;
                jumpHeight = 500;
                myBody.mass = 1.0f;
                Paper.GetComponent<Animation>().Play("Paper3");
            }
            if (Ball == 2)
            {
                speed = 400;
                jumpHeight = 800;
                myBody.mass = 2.0f;
                Wooden.GetComponent<Animation>().Play("Wooden3");
            }
            if (Ball == 3)
            {
                speed = 100;
                jumpHeight = 0;
                myBody.mass = 500.0f;
                myBody.gravityScale = 500;
                Metal2.GetComponent<Animation>().Play("Metale3");
            }
            // A stored Snowing value of 1 removes SnowObj from this scene.
            if (Snowin == 1)
            {
                Destroy(SnowObj);
            }
        }
	}

	/// <summary>
	/// Probes for ground at three points each physics step; any collider on the whatIsGround layers
	/// within groundRadius counts as ground. The centre probe gates Jump and a Stovpyara kill, and
	/// the left and right pair decides a Brevno kill.
	/// </summary>
	void FixedUpdate () {
        if (On)
        {
            isGrounded = Physics2D.OverlapCircle(groundCheck.position, groundRadius, whatIsGround);
            isGroundedR = Physics2D.OverlapCircle(groundCheckR.position, groundRadius, whatIsGround);
            isGroundedL = Physics2D.OverlapCircle(groundCheckL.position, groundRadius, whatIsGround);
        }
	}
    /// <summary>
    /// Public jump entry. It needs contact (isJump), On and a ball other than 3; then, if not
    /// paused, grounded and RotatePidBall.N, it applies jumpHeight as an upward force. Levels 1 and
    /// 3 have their own branches, which require Control or ControlCh above 2 and add a sideways
    /// force opposite the current x velocity.
    /// </summary>
    public void Jump()
    {
        if (isJump && On && Ball != 3)
        {
            K = K + 1;
            // Any jump call that gets this far also unlocks movement, just as the first Move input
            // does.
            StopBall = true;
            if (!Paused && isGrounded && RotatePidBall.N)
            {
                I = I + 1;
                if (Level != 1 && Level != 3)
                {
                    NGUITools.PlaySound(JampSound, 1.0f, 1.0f);
                    myBody.AddForce(new Vector2(0, jumpHeight));
                    // Clears the stored x so Move does not reuse it, and drops Lid so Move goes
                    // back to writing velocity.
                    if(Lid){
                        movement.x = 0;
                    }
                    Lid = false;
                }
                if (Level == 1 && Control > 2)
                {
                    NGUITools.PlaySound(JampSound, 1.0f, 1.0f);
                    myBody.AddForce(new Vector2(-movement1.x, jumpHeight));
                    // The jump completes the level-1 stage sequence; Move saves the value 4 on its
                    // next level-1 call.
                    Control = 4;
                }
                if (Level == 3 && ControlCh > 2)
                {
                    NGUITools.PlaySound(JampSound, 1.0f, 1.0f);
                    myBody.AddForce(new Vector2(-movement1.x, jumpHeight));
                }
            }
        }
    }
    void Update()
    {
        rot = transform.rotation.z;
        // Counts ten frames, then resamples the frame time once; Delta keeps this from repeating.
        if (DeltaT > 0)
        {
            DeltaT = DeltaT - 1;
        }
        if (DeltaT == 0 && !Delta)
        {
            deltatime = Time.deltaTime;
            DelTatime = deltatime / 0.0165f;
            Delta = true;
        }
        // Counts frames in a row with vertical speed under 0.1 either way, and the fifth sets
        // Jumping. Any faster vertical motion restarts the count.
        if (movement1.y < 0.1 && movement1.y > -0.1)
        {
            if (JumpInt < 5)
            {
                JumpInt = JumpInt + 1;
            }
            if (JumpInt == 5)
            {
                Jumping = true;
            }
        }
        else
        {
            JumpInt = 0;
        }
        // Until the first input, horizontal velocity is cleared every frame, so the ball moves
        // only vertically.
        if (!StopBall)
        {
            movement = myBody.velocity;
            movement.x = 0;
            myBody.velocity = movement;
        }
        // Update still runs while timeScale is 0, so this counter keeps moving during a pause.
        if ((PausedEscabe > -10) && ControlPause)
        {
            PausedEscabe = PausedEscabe - 1;
        }
        if ((PausedEscabe < 10) && !ControlPause)
        {
            PausedEscabe = PausedEscabe + 1;
        }
        if (ChangeBallInt > 0)
        {
            ChangeBallInt = ChangeBallInt - 1;
        }
        // Saves ControlCh every frame for as long as it equals 3.
        if (ControlCh == 3)
        {
            PlayerPrefs.SetInt("ControlCh", ControlCh);
        }
        // A missing stage (0) becomes 1 on its level. Level 1 then starts by accepting rightward
        // movement, and level 3 waits for ball changes.
        if (Level == 1 && Control == 0)
        {
            Control = 1;
        }
        if (Level == 3 && ControlCh == 0)
        {
            ControlCh = 1;
        }
        movement1 = myBody.velocity;
        // While no direction is held, maxspeed follows the real velocity in Move's units, so the
        // next press ramps up from the current speed. For example, an x velocity of 3 at deltatime
        // 0.02 gives 150; one rightward Move raises it to 170, which is written back as 3.4.
        if (max == 0)
        {
            maxspeed = movement1.x / deltatime;
        }
        if (On)
        {
            // On game over or victory, AdmobTestUI.Full is raised once via Full, and the object
            // named Display is deactivated on every frame.
            if (GameOver || Victory )
            {
                if (Full)
                {
                    AdmobTestUI.Full = true;
                    Full = false;
                }
                GameObject gb = GameObject.Find("Display");
                NGUITools.SetActive(gb, false);
            }
            // Respawn countdown; it halts while paused or restarting.
            if (!Paused && !ControlRestart)
            {
                // Each frame subtracts 1, and a result below 1 snaps to 0. With DelTatime 1 the
                // count starts at 200.
                if (povernennya > 1.0f)
                {
                    povernennya = povernennya - 1;
                    if (povernennya < 1.0f)
                    {
                        povernennya = 0;
                    }
                    Yangel.enabled = true;
                    KryloL.enabled = true;
                    KtyloR.enabled = true;
                    // While the count stays above 190 / DelTatime, the ball is held at (-100,
                    // -100) and Yangel is played. With DelTatime 1 that covers the values 199 down
                    // to 191, which is nine frames.
                    if (povernennya > 190 / DelTatime)
                    {
                        transform.position = new Vector3(-100, -100, transform.position.z);
                        Yangel.GetComponent<Animation>().Play("Yangel");
                    }
                    // Velocity is held at zero for the whole countdown.
                    movement = myBody.velocity;
                    movement.x = 0;
                    movement.y = 0;
                    myBody.velocity = movement;
                    // The countdown ends at 1 (or after snapping to 0). With life left, the ball
                    // returns to X,Y, loses a life and plays Poyava. If life is then 0, the game
                    // ends and time stops. Both checks run in sequence, so the death that uses the
                    // last life ends the game at once.
                    if (povernennya < 2.0f)
                    {
                        if (life > 0)
                        {
                            transform.position = new Vector3(X, Y, transform.position.z);
                            life = life - 1;
                            newcam.cam = true;
                            newcam1.cam = true;
                            Yangel.enabled = false;
                            KryloL.enabled = false;
                            KtyloR.enabled = false;
                            Pidball.GetComponent<Animation>().Play("Poyava");
                            StopBall = false;
                        }
                        if (life == 0 && !ControlRestart && !ControlRestart)
                        {
                            GameOver = true;
                            GameObject gb = GameObject.Find("Display");
                            NGUITools.SetActive(gb, false);
                            Time.timeScale = 0.0f;
                        }
                        povernennya = 0.0f;
                        ControlPovernennya = 5f;
                    }
                }
                // Runs for the five frames after each countdown: it stops Yangel and keeps the
                // ball still.
                if (povernennya == 0 && ControlPovernennya > 0)
                {
                    Yangel.GetComponent<Animation>().Stop("Yangel");
                    movement = myBody.velocity;
                    movement.x = 0;
                    movement.y = 0;
                    myBody.velocity = movement;
                    ControlPovernennya = ControlPovernennya - 1;
                }
            }
            BallChange = ChangeBall;
            // While Victory holds, all 30 stored star counts are reloaded and summed into the
            // AllStar key every frame. Because this reads after the Victory contact has written,
            // the new best for this level is included.
            if (Victory)
            {
                Start1 = PlayerPrefs.GetInt("Star1");
                Start2 = PlayerPrefs.GetInt("Star2");
                Start3 = PlayerPrefs.GetInt("Star3");
                Start4 = PlayerPrefs.GetInt("Star4");
                Start5 = PlayerPrefs.GetInt("Star5");
                Start6 = PlayerPrefs.GetInt("Star6");
                Start7 = PlayerPrefs.GetInt("Star7");
                Start8 = PlayerPrefs.GetInt("Star8");
                Start9 = PlayerPrefs.GetInt("Star9");
                Start10 = PlayerPrefs.GetInt("Star10");
                Start11 = PlayerPrefs.GetInt("Star11");
                Start12 = PlayerPrefs.GetInt("Star12");
                Start13 = PlayerPrefs.GetInt("Star13");
                Start14 = PlayerPrefs.GetInt("Star14");
                Start15 = PlayerPrefs.GetInt("Star15");
                Start16 = PlayerPrefs.GetInt("Star16");
                Start17 = PlayerPrefs.GetInt("Star17");
                Start18 = PlayerPrefs.GetInt("Star18");
                Start19 = PlayerPrefs.GetInt("Star19");
                Start20 = PlayerPrefs.GetInt("Star20");
                Start21 = PlayerPrefs.GetInt("Star21");
                Start22 = PlayerPrefs.GetInt("Star22");
                Start23 = PlayerPrefs.GetInt("Star23");
                Start24 = PlayerPrefs.GetInt("Star24");
                Start25 = PlayerPrefs.GetInt("Star25");
                Start26 = PlayerPrefs.GetInt("Star26");
                Start27 = PlayerPrefs.GetInt("Star27");
                Start28 = PlayerPrefs.GetInt("Star28");
                Start29 = PlayerPrefs.GetInt("Star29");
                Start30 = PlayerPrefs.GetInt("Star30");
                AllStar = Start1 + Start2 + Start3 + Start4 + Start5 + Start6 + Start7 + Start8 + Start9 + Start10 + Start11 + Start12 + Start13 + Start14 + Start15 + Start16 + Start17 + Start18 + Start19 + Start20 + Start21 + Start22 + Start23 + Start24 + Start25 + Start26 + Start27 + Start28 + Start29 + Start30;
                PlayerPrefs.SetInt("AllStar", AllStar);
                
            }
            Ochky = Star1 + Star2 + Star3;
            // Victory freezes the ball and enables FonVictory.
            if (Victory)
            {
                FonVictory.enabled = true;
                movement = myBody.velocity;
                movement.x = 0;
                movement.y = 0;
                myBody.velocity = movement;
            }
            // Per-ball physics, reapplied every frame. Only the speeds are divided by DelTatime.
            // For example, at DelTatime 2, Ball 1 gets speed 100, Ball 2 gets 200 and Ball 3 gets
            // 75.
            if (Ball == 1)
            {
                speed = 200 / DelTatime;
                jumpHeight = 520;
                myBody.mass = 1.0f;
                myBody.gravityScale = 1;
            }
            if (Ball == 2)
            {
                speed = 400 / DelTatime;
                jumpHeight = 6000;
                myBody.mass = 10.0f;
                myBody.gravityScale = 2;
            }
            if (Ball == 3)
            {
                speed = 150 / DelTatime;
                jumpHeight = 0;
                myBody.mass = 100.0f;
                myBody.gravityScale = 8;
            }
            // The position is published through statics each frame.
            transX = transform.position.x;
            transY = transform.position.y;
        }
        // The ladder runs from 3 down to 0, so perevirka rises by only one per frame. After a
        // contact resets it to 0, three frames take it to 3 and the fourth clears isJump. With the
        // opposite order, it would reach 3 in a single frame.
        if (perevirka == 3)
        {
            isJump = false;
        }
        if (perevirka == 2)
        {
            perevirka = perevirka + 1;
        }
        if (perevirka == 1)
        {
            perevirka = perevirka + 1;
        }
        if (perevirka == 0)
        {
            perevirka = perevirka + 1;
        }
    }
    /// <summary>
    /// Physics calls this on each step while this body touches another collider; it re-arms jumping
    /// and restarts the contact counter.
    /// </summary>
    void OnCollisionStay2D()
    {
        perevirka = 0;
        isJump = true;
    }
    /// <summary>
    /// Public horizontal input entry, taking a signed value. A non-zero value first unlocks
    /// movement. While On, not counting down, not won or lost and not paused, it ramps maxspeed
    /// toward ±speed and writes x velocity = maxspeed * deltatime * ProSpeed. If Lid is set, it
    /// rotates the transform instead. Levels 1 and 3 limit which directions are accepted.
    /// </summary>
    public void Move(float horizontal_input)
    {
        if (!StopBall)
        {
            if (horizontal_input != 0)
            {
                StopBall = true;
            }
        }
        if ((On) && (povernennya < 1.0f) && (!GameOver) && (!Victory) && StopBall)
        {
            if (!Paused)
            {
                // No direction was held on the previous call, so the multiplier stays 0 until a
                // direction sets it.
                if (max == 0)
                {
                    ProSpeed = 0;
                }
                // On other levels, both directions are always accepted.
                if (Level != 1 && Level != 3)
                {
                    if (horizontal_input > 0)
                    {
                        // Ramps by +20 per call, then clamps; with speed 200, 190 becomes 210 and
                        // is clamped back to 200.
                        if (maxspeed < speed)
                        {
                            maxspeed = maxspeed + 20;
                        }
                        if (maxspeed > speed)
                        {
                            maxspeed = speed;
                        }
                        max = 1;
                        touch = 1;
                        if (Hlyuk == 0)
                        {
                            ProSpeed = 1;
                        }
                        // Hlyuk -1 means the ball was moving left when paused. A rightward press
                        // then sets maxspeed to 0 and ProSpeed to -1, so this call writes an x
                        // velocity of 0, and Hlyuk is cleared.
                        if (Hlyuk < 0)
                        {
                            ProSpeed = -1;
                            Hlyuk = 0;
                            maxspeed = 0;
                            maxspeed = maxspeed * -1;
                        }
                        if (Hlyuk > 0)
                        {
                            ProSpeed = 1;
                        }
                    }
                    // Releasing input records no direction, so Update derives maxspeed from
                    // velocity again and Move leaves x velocity alone.
                    if (horizontal_input == 0)
                    {
                        max = 0;
                        touch = 0;
                    }
                    // Mirrors the rightward case: -20 per call, clamped at -speed, and a press
                    // against Hlyuk 1 resets maxspeed.
                    if (horizontal_input < 0)
                    {
                        if (maxspeed > -speed)
                        {
                            maxspeed = maxspeed - 20;
                        }
                        if (maxspeed < -speed)
                        {
                            maxspeed = -speed;
                        }
                        max = -1;
                        touch = -1;
                        if (Hlyuk == 0)
                        {
                            ProSpeed = 1;
                        }
                        if (Hlyuk < 0)
                        {
                            ProSpeed = 1;
                        }
                        if (Hlyuk > 0)
                        {
                            ProSpeed = -1;
                            Hlyuk = 0;
                            maxspeed = 0;
                            maxspeed = maxspeed * -1;
                        }
                    }
                }
                // Level 1 unlocks directions in stages (see Control): only right at stage 1, only
                // left at 2, neither at 3, both at 4.
                if (Level == 1)
                {
                    // Stage 4 is saved here on every level-1 call while it holds.
                    if (Control == 4)
                    {
                        PlayerPrefs.SetInt("Control", Control);
                    }
                    if (Control == 1 || Control > 3)
                    {
                        if (horizontal_input > 0)
                        {
                            // Moving right faster than 3 advances stage 1 to 2.
                            if (movement1.x > 3 && Control == 1)
                            {
                                Control = 2;
                            }
                            if (maxspeed < speed)
                            {
                                maxspeed = maxspeed + 20;
                            }
                            if (maxspeed > speed)
                            {
                                maxspeed = speed;
                            }
                            max = 1;
                            touch = 1;
                            if (Hlyuk == 0)
                            {
                                ProSpeed = 1;
                            }
                            if (Hlyuk < 0)
                            {
                                ProSpeed = -1;
                                Hlyuk = 0;
                                maxspeed = 0;
                                maxspeed = maxspeed * -1;
                            }
                            if (Hlyuk > 0)
                            {
                                ProSpeed = 1;
                            }
                        }
                    }
                    if (horizontal_input == 0)
                    {
                        max = 0;
                        touch = 0;
                    }
                    if (Control == 2 || Control > 3)
                    {
                        if (horizontal_input < 0)
                        {
                            // Moving left faster than 3 advances stage 2 to 3, after which a jump
                            // is the only accepted action.
                            if (movement1.x < -3 && Control == 2)
                            {
                                Control = 3;
                            }
                            if (maxspeed > -speed)
                            {
                                maxspeed = maxspeed - 20;
                            }
                            if (maxspeed < -speed)
                            {
                                maxspeed = -speed;
                            }
                            max = -1;
                            touch = -1;
                            if (Hlyuk == 0)
                            {
                                ProSpeed = 1;
                            }
                            if (Hlyuk < 0)
                            {
                                ProSpeed = 1;
                            }
                            if (Hlyuk > 0)
                            {
                                ProSpeed = -1;
                                Hlyuk = 0;
                                maxspeed = 0;
                                maxspeed = maxspeed * -1;
                            }
                        }
                    }
                }
                // Level 3 accepts movement only once ControlCh is above 2, which takes ball
                // changes on that level.
                if (Level == 3 && ControlCh > 2)
                {
                    if (horizontal_input > 0)
                    {
                        if (maxspeed < speed)
                        {
                            maxspeed = maxspeed + 20;
                        }
                        if (maxspeed > speed)
                        {
                            maxspeed = speed;
                        }
                        max = 1;
                        touch = 1;
                        if (Hlyuk == 0)
                        {
                            ProSpeed = 1;
                        }
                        if (Hlyuk < 0)
                        {
                            ProSpeed = -1;
                            Hlyuk = 0;
                            maxspeed = 0;
                            maxspeed = maxspeed * -1;
                        }
                        if (Hlyuk > 0)
                        {
                            ProSpeed = 1;
                        }
                    }
                    if (horizontal_input == 0)
                    {
                        max = 0;
                        touch = 0;
                    }
                    if (horizontal_input < 0)
                    {
                        if (maxspeed > -speed)
                        {
                            maxspeed = maxspeed - 20;
                        }
                        if (maxspeed < -speed)
                        {
                            maxspeed = -speed;
                        }
                        max = -1;
                        touch = -1;
                        if (Hlyuk == 0)
                        {
                            ProSpeed = 1;
                        }
                        if (Hlyuk < 0)
                        {
                            ProSpeed = 1;
                        }
                        if (Hlyuk > 0)
                        {
                            ProSpeed = -1;
                            Hlyuk = 0;
                            maxspeed = 0;
                            maxspeed = maxspeed * -1;
                        }
                    }
                }
                // Keeps the current y velocity. The x velocity is replaced only while a direction
                // is held, and nothing is written while Lid is set.
                movement = myBody.velocity;
                if (touch != 0)
                {
                    movement.x = maxspeed * deltatime * ProSpeed;
                }
                if (!Lid)
                {
                    myBody.velocity = movement;
                }
            }
            // On a Lid, the ball turns by the last computed x velocity, in degrees per call,
            // instead of moving. This part also runs while paused.
            if (Lid)
            {
                transform.Rotate(new Vector3(0, 0, -movement.x));
            }
        }
    }
    /// <summary>
    /// Handles triggers by the other object's name; it does nothing unless On is set and no respawn
    /// countdown is running.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if ((On) && povernennya == 0)
        {
            if (col.gameObject.name == "SoundDieCollider")
            {
                NGUITools.PlaySound(DieSound, 1.0f, 1.0f);
            }
            // Each star counts once per run because of its flag. score feeds the star slots and
            // Star1..Star3 feed Ochky.
            if (col.gameObject.name == "star1" && Star1 != 1)
            {
                score = score + 1;
                NGUITools.PlaySound(StartSound, 1.0f, 1.0f);
                Star1 = 1;
                star1.GetComponent<Animation>().Play("Star");
            }
            if (col.gameObject.name == "star2" && Star2 != 1)
            {
                score = score + 1;
                NGUITools.PlaySound(StartSound, 1.0f, 1.0f);
                Star2 = 1;
                star2.GetComponent<Animation>().Play("Star");
            }
            if (col.gameObject.name == "star3" && Star3 != 1)
            {
                score = score + 1;
                NGUITools.PlaySound(StartSound, 1.0f, 1.0f);
                Star3 = 1;
                star3.GetComponent<Animation>().Play("Star");
            }
            // ohon is fatal to every ball except Ball 3. It starts the 200 / DelTatime countdown,
            // plays Znyknennya on Pidball and zeroes maxspeed.
            if ((col.gameObject.name == "ohon") && Ball != 3)
            {
                NGUITools.PlaySound(DeadSound, 1.0f, 1.0f);
                povernennya = 200 / DelTatime;
                Pidball.GetComponent<Animation>().Play("Znyknennya");
                maxspeed = 0;
            }
            // The endLevel trigger loads scene2 only when GameObject.Find returns no active object
            // named star.
            if (col.gameObject.name == "endLevel" && !GameObject.Find("star"))
            {
                Application.LoadLevel("scene2");
            }
            // The current position becomes the respawn point, and flags on newcam, newcam1 and
            // Safing are raised.
            if (col.gameObject.name == "Safe")
            {
                X = transform.position.x;
                Y = transform.position.y;
                newcam.Save = true;
                newcam1.Save = true;
                Safing.Safe = true;
            }
            if (col.gameObject.name == "Lid")
            {
                Lid = true;
            }
            if (col.gameObject.name == "NoLid")
            {
                Lid = false;
            }

        }
    }
    /// <summary>
    /// Handles solid contacts by the other object's name. Listed objects end Lid mode and Lid
    /// starts it, fatal objects start the respawn countdown, dieCollider respawns at once, and
    /// Victory records progress. It does nothing unless On is set and no countdown is running.
    /// </summary>
    void OnCollisionEnter2D(Collision2D col)
    {
        if (On && povernennya == 0)
        {
            // Landing on any listed object other than Lid leaves Lid mode.
            if (
                   (col.gameObject.name == "Level1") ||
                   (col.gameObject.name == "Lid") ||
                   (col.gameObject.name == "Doska") ||
                   (col.gameObject.name == "box") ||
                   (col.gameObject.name == "MetalBox") ||
                   (col.gameObject.name == "DoskaBig 1") ||
                   (col.gameObject.name == "Brevno") ||
                   (col.gameObject.name == "MiniDoska") ||
                   (col.gameObject.name == "KryloMlyn") ||
                   (col.gameObject.name == "DoskaBig") ||
                   (col.gameObject.name == "PadauchaDoskaR") ||
                   (col.gameObject.name == "PadauchaDoskaL") ||
                   (col.gameObject.name == "Stovp")
                )
            {
                if (col.gameObject.name != "Lid")
                {
                    Lid = false;
                }
            }
            if (col.gameObject.name == "Lid")
            {
                Lid = true;
            }
            // Brevno is fatal only when both side probes report ground, and Stovpyara only when
            // the centre probe does. Both use the results of the last FixedUpdate.
            if (col.gameObject.name == "Brevno" && isGroundedL == true && isGroundedR == true)
            {
                NGUITools.PlaySound(DeadSound, 1.0f, 1.0f);
                povernennya = 200 / DelTatime;
                maxspeed = 0;
                Pidball.GetComponent<Animation>().Play("Znyknennya");
            }
            if (col.gameObject.name == "Stovpyara" && isGrounded == true)
            {
                NGUITools.PlaySound(DeadSound, 1.0f, 1.0f);
                povernennya = 200 / DelTatime;
                maxspeed = 0;
                Pidball.GetComponent<Animation>().Play("Znyknennya");
            }
            // These objects are fatal to every ball; Kilok and Pivkilok below spare Ball 3.
            if (
                   (col.gameObject.name == "Pyla") ||
                   (col.gameObject.name == "Kilok 1") ||
                   (col.gameObject.name == "Pivkilok 1") ||
                   (col.gameObject.name == "KilBrevno")
                )
            {
                NGUITools.PlaySound(DeadSound, 1.0f, 1.0f);
                povernennya = 200 / DelTatime;
                Pidball.GetComponent<Animation>().Play("Znyknennya");
                maxspeed = 0;
            }

            if ((col.gameObject.name == "Kilok" || col.gameObject.name == "Pivkilok") && Ball!= 3)
            {
                NGUITools.PlaySound(DeadSound, 1.0f, 1.0f);
                povernennya = 200 / DelTatime;
                Pidball.GetComponent<Animation>().Play("Znyknennya");
                maxspeed = 0;
            }
            // Respawns at once, with no countdown or animation: the ball stops, loses a life and
            // returns to X,Y. With life 1, the decrement to 0 lets the next check end the game in
            // the same call.
            if (col.gameObject.name == "dieCollider")
            {
                move = 0;
                maxspeed = 0;
                    movement = myBody.velocity;
                    movement.x = 0;
                    movement.y = 0;
                    myBody.velocity = movement;
              if(life>0) {
                   transform.position = new Vector3(X, Y, transform.position.z);
                  life = life - 1;
                   newcam.cam = true;
                  newcam1.cam = true;
                  StopBall = false;
              }
               if(life ==0 && !ControlRestart) { 
                  GameOver = true;
                   Time.timeScale = 0.0f;
               }
                
            }
            // Sets Victory, which makes Update freeze the ball and total the stars. For the
            // current level, it stores Ochky under StarN if it beats the loaded best, and stores
            // Level + 1 as progress unless the stored value is higher. For example, Level 5 with a
            // stored Score of 3 writes 6; with a stored Score of 9, nothing changes.
            if (col.gameObject.name == "Victory" && !ControlRestart)
            {
                Victory = true;
                
                NGUITools.PlaySound(VictorySound, 1.0f, 1.0f);
                if (Level == 1)
                {
                    if (Ochky > Start1)
                    {
                        PlayerPrefs.SetInt("Star1", Ochky);
                    }
                    Score1 = 2;
                    if (Score < 3)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                  
                }
                if (Level == 2)
                {
                    if (Ochky > Start2)
                    {
                        PlayerPrefs.SetInt("Star2", Ochky);
                    }
                    Score1 = 3;
                    if (Score < 4)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 3)
                {
                    if (Ochky > Start3)
                    {
                        PlayerPrefs.SetInt("Star3", Ochky);
                    }
                    Score1 = 4;
                    if (Score < 5)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 4)
                {
                    if (Ochky > Start4)
                    {
                        PlayerPrefs.SetInt("Star4", Ochky);
                    }
                    Score1 = 5;
                    if (Score < 6)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 5)
                {
                    if (Ochky > Start5)
                    {
                        PlayerPrefs.SetInt("Star5", Ochky);
                    }
                    Score1 = 6;
                    if (Score < 7)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 6)
                {
                    if (Ochky > Start6)
                    {
                        PlayerPrefs.SetInt("Star6", Ochky);
                    }
                    Score1 = 7;
                    if (Score < 8)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 7)
                {
                    if (Ochky > Start7)
                    {
                        PlayerPrefs.SetInt("Star7", Ochky);
                    }
                    Score1 = 8;
                    if (Score < 9)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 8)
                {
                    if (Ochky > Start8)
                    {
                        PlayerPrefs.SetInt("Star8", Ochky);
                    }
                    Score1 = 9;
                    if (Score < 10)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 9)
                {
                    if (Ochky > Start9)
                    {
                        PlayerPrefs.SetInt("Star9", Ochky);
                    }
                    Score1 = 10;
                    if (Score < 11)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 10)
                {
                    if (Ochky > Start10)
                    {
                        PlayerPrefs.SetInt("Star10", Ochky);
                    }
                    Score1 = 11;
                    if (Score < 12)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 11)
                {
                    if (Ochky > Start11)
                    {
                        PlayerPrefs.SetInt("Star11", Ochky);
                    }
                    Score1 = 12;
                    if (Score < 13)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 12)
                {
                    if (Ochky > Start12)
                    {
                        PlayerPrefs.SetInt("Star12", Ochky);
                    }
                    Score1 = 13;
                    if (Score < 14)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 13)
                {
                    if (Ochky > Start13)
                    {
                        PlayerPrefs.SetInt("Star13", Ochky);
                    }
                    Score1 = 14;
                    if (Score < 15)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 14)
                {
                    if (Ochky > Start14)
                    {
                        PlayerPrefs.SetInt("Star14", Ochky);
                    }
                    Score1 = 15;
                    if (Score < 16)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                if (Level == 15)
                {
                    if (Ochky > Start15)
                    {
                        PlayerPrefs.SetInt("Star15", Ochky);
                    }
                    Score1 = 16;
                    if (Score < 17)
                    {
                        PlayerPrefs.SetInt("Score", Score1);
                    }
                }
                // From level 16 on, progress goes to the separate Score1 key. The stored value
                // comes from Score4 and the new value is written through Score3, with the same
                // Level + 1 rule.
                if (Level == 16)
                {
                    if (Ochky > Start16)
                    {
                        PlayerPrefs.SetInt("Star16", Ochky);
                    }
                    Score3 = 17;
                    if (Score4 < 18)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 17)
                {
                    if (Ochky > Start17)
                    {
                        PlayerPrefs.SetInt("Star17", Ochky);
                    }
                    Score3 = 18;
                    if (Score4 < 19)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 18)
                {
                    if (Ochky > Start18)
                    {
                        PlayerPrefs.SetInt("Star18", Ochky);
                    }
                    Score3 = 19;
                    if (Score4 < 20)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 19)
                {
                    if (Ochky > Start19)
                    {
                        PlayerPrefs.SetInt("Star19", Ochky);
                    }
                    Score3 = 20;
                    if (Score4 < 21)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 20)
                {
                    if (Ochky > Start20)
                    {
                        PlayerPrefs.SetInt("Star20", Ochky);
                    }
                    Score3 = 21;
                    if (Score4 < 22)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 21)
                {
                    if (Ochky > Start21)
                    {
                        PlayerPrefs.SetInt("Star21", Ochky);
                    }
                    Score3 = 22;
                    if (Score4 < 23)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 22)
                {
                    if (Ochky > Start22)
                    {
                        PlayerPrefs.SetInt("Star22", Ochky);
                    }
                    Score3 = 23;
                    if (Score4 < 24)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 23)
                {
                    if (Ochky > Start23)
                    {
                        PlayerPrefs.SetInt("Star23", Ochky);
                    }
                    Score3 = 24;
                    if (Score4 < 25)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 24)
                {
                    if (Ochky > Start24)
                    {
                        PlayerPrefs.SetInt("Star24", Ochky);
                    }
                    Score3 = 25;
                    if (Score4 < 26)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 25)
                {
                    if (Ochky > Start25)
                    {
                        PlayerPrefs.SetInt("Star25", Ochky);
                    }
                    Score3 = 26;
                    if (Score4 < 27)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 26)
                {
                    if (Ochky > Start26)
                    {
                        PlayerPrefs.SetInt("Star26", Ochky);
                    }
                    Score3 = 27;
                    if (Score4 < 28)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 27)
                {
                    if (Ochky > Start27)
                    {
                        PlayerPrefs.SetInt("Star27", Ochky);
                    }
                    Score3 = 28;
                    if (Score4 < 29)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 28)
                {
                    if (Ochky > Start28)
                    {
                        PlayerPrefs.SetInt("Star28", Ochky);
                    }
                    Score3 = 29;
                    if (Score4 < 30)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 29)
                {
                    if (Ochky > Start29)
                    {
                        PlayerPrefs.SetInt("Star29", Ochky);
                    }
                    Score3 = 30;
                    if (Score4 < 31)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                if (Level == 30)
                {
                    if (Ochky > Start30)
                    {
                        PlayerPrefs.SetInt("Star30", Ochky);
                    }
                    Score3 = 31;
                    if (Score4 < 32)
                    {
                        PlayerPrefs.SetInt("Score1", Score3);
                    }
                }
                // Once the level is won, the ball is held at (-100, -100).
                transform.position = new Vector3(-100, -100, transform.position.z);
            }
        }
    }
    
        /// <summary>
        /// Immediate-mode GUI, active while On and neither won nor lost. It handles ball changes,
        /// draws three star and three life slots along the top of the screen, and runs the pause
        /// button and pause menu.
        /// </summary>
        void OnGUI()
    {
        if (On && !Victory  && !GameOver){
            if (ChangeBall != 0)
            {
                // A change is triggered by both ChangeButton flags or by Q, S or Down. GetKeyDown
                // stays true on every GUI event of that frame, and the cooldown below absorbs the
                // repeats.
                if ((ChangeButton.OffCh && ChangeButton.OnCh) || (Input.GetKeyDown(KeyCode.Q) || Input.GetKeyDown(KeyCode.S) || Input.GetKeyDown(KeyCode.DownArrow)))
                {
                    // A change needs an expired cooldown and no respawn countdown. OffCh is
                    // cleared so the button does not fire again, and ChangeBall drops by one per
                    // change.
                    if (ChangeBallInt == 0 && povernennya == 0)
                    {
                        ChangeButton.OffCh = false;
                        ChangeBallInt = 30;
                        if (Level != 3)
                        {
                            ChangeBall = ChangeBall - 1;
                            NGUITools.PlaySound(PerenvorennyaSound, 1.0f, 1.0f);
                            // Cycles 1→2→3→1: a 3 becomes 0 and is then incremented to 1, while 1
                            // and 2 are just incremented. The Ball == 3 test comes first, so a 2
                            // that becomes 3 is not wrapped in the same pass. Each result plays
                            // its pair of animations and enables the Wooden, Paper and Metal
                            // renderers.
                            if (Ball == 3)
                            {
                                Ball = 0;
                            }
                            if (Ball != 3)
                            {
                                Ball = Ball + 1;
                            }
                            if (Ball == 2)
                            {
                                Paper1.GetComponent<Animation>().Play("Paper1");
                                Wooden2.GetComponent<Animation>().Play("Wooden2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                            if (Ball == 3)
                            {
                                Wooden1.GetComponent<Animation>().Play("Wooden1");
                                Metal2.GetComponent<Animation>().Play("Metale2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                            if (Ball == 1)
                            {
                                Metal1.GetComponent<Animation>().Play("Metale1");
                                Paper2.GetComponent<Animation>().Play("Paper2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                        }
                        // Level 3 repeats the change and also raises ControlCh toward 3, which
                        // unlocks movement and jumping there.
                        if (Level == 3)
                        {
                            if (ControlCh < 3)
                            {
                                ControlCh = ControlCh + 1;
                            }
                            ChangeBall = ChangeBall - 1;
                            NGUITools.PlaySound(PerenvorennyaSound, 1.0f, 1.0f);
                            if (Ball == 3)
                            {
                                Ball = 0;
                            }
                            if (Ball != 3)
                            {
                                Ball = Ball + 1;
                            }
                            if (Ball == 2)
                            {
                                Paper1.GetComponent<Animation>().Play("Paper1");
                                Wooden2.GetComponent<Animation>().Play("Wooden2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                            if (Ball == 3)
                            {
                                Wooden1.GetComponent<Animation>().Play("Wooden1");
                                Metal2.GetComponent<Animation>().Play("Metale2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                            if (Ball == 1)
                            {
                                Metal1.GetComponent<Animation>().Play("Metale1");
                                Paper2.GetComponent<Animation>().Play("Paper2");
                                Wooden.enabled = true;
                                Paper.enabled = true;
                                Metal.enabled = true;
                            }
                        }
                    }
                }
            }

            // Three star slots; slot n shows Star when score is at least n, otherwise StarOff. The
            // y offset is height / 100, since the two halves cancel. At width 1200, the slots sit
            // at x 850, 925 and 1000, each 70 px square.
            if (score < 3)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), StarOff);
            }
            if (score > 2)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Star);
            }
            if (score < 2)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3 - Screen.width / 16, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), StarOff);
            }
            if (score > 1)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3 - Screen.width / 16, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Star);
            }
            if (score < 1)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3 - Screen.width / 8, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), StarOff);
            }
            if (score > 0)
            {
                GUI.DrawTexture(new Rect(Screen.width / 2 + Screen.width / 3 - Screen.width / 8, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Star);
                
            }
            // Three life slots at the left; slot n shows Life when life is at least n, otherwise
            // LifeOff.
            if (serce)
            {
                if (life > 0)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2 + Screen.width / 50, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Life);
                }
                if (life < 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2 + Screen.width / 50, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), LifeOff);
                }
                if (life > 1)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2 + Screen.width / 12, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Life);
                }
                if (life < 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2 + Screen.width / 12, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), LifeOff);
                }
                if (life > 2)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 3 - Screen.width / 50, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), Life);
                }
                if (life < 3)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 3 - Screen.width / 50, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 17, Screen.width / 17), LifeOff);
                }
            }
            // The button alone pauses, because && binds tighter than ||; Escape also needs
            // ControlPause false and PausedEscabe at 10. Pausing stops time and records the
            // current horizontal direction in Hlyuk.
            if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 2 - Screen.width / 11, Screen.height / 2 - Screen.height / 2 + Screen.height / 100, Screen.width / 13, Screen.width / 13), string.Empty, Pause) || Input.GetKeyUp(KeyCode.Escape) && (ControlPause == false && PausedEscabe == 10))
            {
                ControlPause = true;
                AdmobTestUI.Full = true;
                Time.timeScale = 0.0f;
                NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
                if (movement.x > 0)
                {
                    Hlyuk = 1;
                }
                if (movement.x < 0)
                {
                    Hlyuk = -1;
                }
                Paused = true;

            }

            if (Paused)
            {
                // Draws BlackFon width by width, which covers the whole screen whenever the width
                // is at least the height.
                GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 2, Screen.height / 2 - Screen.height / 2, Screen.width, Screen.width), BlackFon);
                // Resume by the Play button, or by Escape once PausedEscabe has reached -10.
                if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 14, Screen.height / 2, Screen.width / 7, Screen.width / 7), string.Empty, Play)
                    || (Input.GetKeyUp(KeyCode.Escape) && ControlPause == true && PausedEscabe == -10))
                {
                    Time.timeScale = 1;
                    NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
                    Paused = false;
                    ControlPause = false;
                }
                // Restart sets ControlRestart, so the countdown, Victory and GameOver stay off
                // until the new scene's Start clears it, and then loads the scene named Level
                // followed by the level number. A Level outside 1–30 matches no branch and loads
                // nothing. score is static and would otherwise carry into the new scene.
                if (GUI.Button(new Rect(Screen.width / 2 + Screen.width / 9, Screen.height / 2, Screen.width / 7, Screen.width / 7), string.Empty, Restart))
                {
                    SondFon.Vkl = true;
                    ControlRestart = true;
                    Time.timeScale = 1;
                    if (Level == 1)
                    {
                        AutoFade.LoadLevel("Level1", 1, 1, Color.black);
                    }
                    if (Level == 2)
                    {
                        AutoFade.LoadLevel("Level2", 1, 1, Color.black);
                    }
                    if (Level == 3)
                    {
                        AutoFade.LoadLevel("Level3", 1, 1, Color.black);
                    }
                    if (Level == 4)
                    {
                        AutoFade.LoadLevel("Level4", 1, 1, Color.black);
                    }
                    if (Level == 5)
                    {
                        AutoFade.LoadLevel("Level5", 1, 1, Color.black);
                    }
                    if (Level == 6)
                    {
                        AutoFade.LoadLevel("Level6", 1, 1, Color.black);
                    }
                    if (Level == 7)
                    {
                        AutoFade.LoadLevel("Level7", 1, 1, Color.black);
                    }
                    if (Level == 8)
                    {
                        AutoFade.LoadLevel("Level8", 1, 1, Color.black);
                    }
                    if (Level == 9)
                    {
                        AutoFade.LoadLevel("Level9", 1, 1, Color.black);
                    }
                    if (Level == 10)
                    {
                        AutoFade.LoadLevel("Level10", 1, 1, Color.black);
                    }
                    if (Level == 11)
                    {
                        AutoFade.LoadLevel("Level11", 1, 1, Color.black);
                    }
                    if (Level == 12)
                    {
                        AutoFade.LoadLevel("Level12", 1, 1, Color.black);
                    }
                    if (Level == 13)
                    {
                        AutoFade.LoadLevel("Level13", 1, 1, Color.black);
                    }
                    if (Level == 14)
                    {
                        AutoFade.LoadLevel("Level14", 1, 1, Color.black);
                    }
                    if (Level == 15)
                    {
                        AutoFade.LoadLevel("Level15", 1, 1, Color.black);
                    }
                    if (Level == 16)
                    {
                        AutoFade.LoadLevel("Level16", 1, 1, Color.black);
                    }
                    if (Level == 17)
                    {
                        AutoFade.LoadLevel("Level17", 1, 1, Color.black);
                    }
                    if (Level == 18)
                    {
                        AutoFade.LoadLevel("Level18", 1, 1, Color.black);
                    }
                    if (Level == 19)
                    {
                        AutoFade.LoadLevel("Level19", 1, 1, Color.black);
                    }
                    if (Level == 20)
                    {
                        AutoFade.LoadLevel("Level20", 1, 1, Color.black);
                    }
                    if (Level == 21)
                    {
                        AutoFade.LoadLevel("Level21", 1, 1, Color.black);
                    }
                    if (Level == 22)
                    {
                        AutoFade.LoadLevel("Level22", 1, 1, Color.black);
                    }
                    if (Level == 23)
                    {
                        AutoFade.LoadLevel("Level23", 1, 1, Color.black);
                    }
                    if (Level == 24)
                    {
                        AutoFade.LoadLevel("Level24", 1, 1, Color.black);
                    }
                    if (Level == 25)
                    {
                        AutoFade.LoadLevel("Level25", 1, 1, Color.black);
                    }
                    if (Level == 26)
                    {
                        AutoFade.LoadLevel("Level26", 1, 1, Color.black);
                    }
                    if (Level == 27)
                    {
                        AutoFade.LoadLevel("Level27", 1, 1, Color.black);
                    }
                    if (Level == 28)
                    {
                        AutoFade.LoadLevel("Level28", 1, 1, Color.black);
                    }
                    if (Level == 29)
                    {
                        AutoFade.LoadLevel("Level29", 1, 1, Color.black);
                    }
                    if (Level == 30)
                    {
                        AutoFade.LoadLevel("Level30", 1, 1, Color.black);
                    }
                    score = 0;
                    NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
                }
                // Home follows the same pattern for the Menu scene and also clears Paused.
                if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 4, Screen.height / 2, Screen.width / 7, Screen.width / 7), string.Empty, Home))
                {
                    SondFon.Vkl = true;
                    ControlRestart = true;
                    AutoFade.LoadLevel("Menu", 1, 1, Color.black);
                    Time.timeScale = 1;
                    NGUITools.PlaySound(ButtonSound, 1.0f, 1.0f);
                    Paused = false;
                    score = 0;
                }
                
                // The two tests are complementary, so exactly one texture is drawn: PauseTextureUa
                // for a Russian or Ukrainian system language, PauseTexture otherwise.
                if (Application.systemLanguage != SystemLanguage.Russian && Application.systemLanguage != SystemLanguage.Ukrainian)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 4, Screen.height / 2 - Screen.height / 3, Screen.width / 2, Screen.height / 4), PauseTexture);
                }
                if (Application.systemLanguage == SystemLanguage.Russian || Application.systemLanguage == SystemLanguage.Ukrainian)
                {
                    GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 4, Screen.height / 2 - Screen.height / 3, Screen.width / 2, Screen.height / 4), PauseTextureUa);
                }
            }
        }
    }
}
