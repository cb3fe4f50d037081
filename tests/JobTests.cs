/*
 * Walks through the game's features one scene at a time. Start opens a scene, optionally with
 * saved ints, and Run plays scripted steps: touches, keys, screen clicks, messages sent to named
 * objects, frame counts and scene loads. The asserts then read game statics, component fields,
 * PlayerPrefs, and the engine's print log and draw list. Screen points and drawn rects are pixels
 * on the fixed 1280 by 720 Screen. Statics such as PlayerMovement.score are set directly where a
 * test needs a known start.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One session for each job the game offers.
/// </summary>
public class JobTests : Session
{
    [Fact]
    public void HoldingRightRampsTheBallUpToTheFormsTopSpeed()
    {
        Start("Level2");
        Run("touch Right 3");
        // Three frames of touch give 40/60 ≈ 0.667 along x, and thirty more reach the starting
        // form's cap of 200 × 0.0165 = 3.3; both are checked to three decimals.
        Assert.Equal(40 / 60f, Velocity.x, 3);
        Run("touch Right 30");
        Assert.Equal(200 * 0.0165f, Velocity.x, 3);
        Assert.True(Position("Ball").x > 1);
    }

    [Fact]
    public void JumpLiftsTheBallFromTheGround()
    {
        Start("Level2");
        Contact();
        Run("touch Jump");
        Assert.True(Velocity.y > 0);
        Assert.True(Position("Ball").y > 0.5f);
        Assert.True(Printed("sound JampSound"));
    }

    [Fact]
    public void ChangeTurnsPaperToWoodAndCountsTheChangesLeft()
    {
        Start("Level2");
        Run("touch Change", "frames 1");
        // One change takes Ball to form 2, mass 10 and a changes-left label of 2, and the speed
        // cap then doubles to 400 × 0.0165 = 6.6.
        Assert.Equal(2, Player.Ball);
        Assert.Equal(10f, Get<Rigidbody2D>("Ball").mass);
        Assert.Equal("2", Get<UILabel>("Label(Ball)").text);
        Assert.True(Printed("anim Wooden2: Wooden2"));
        Run("touch Right 30");
        Assert.Equal(400 * 0.0165f, Velocity.x, 3);
    }

    [Fact]
    public void AStarCountsOnceAndFillsItsSlot()
    {
        Start("Level2");
        PlayerMovement.score = 0;
        Run("send Ball OnTriggerEnter2D star1", "send Ball OnTriggerEnter2D star1", "frames 1");
        Assert.Equal(1, PlayerMovement.score);
        Assert.Single(Engine.Lines, "sound StartSound");
        Assert.True(Printed("anim star1: Star"));
        // Star slots are 80 pixels apart from x = 906, so the lit first slot is at 906 and the
        // unlit second one at 986.
        Assert.Contains("texture Star (906, 7, 75, 75)", Engine.Drawn);
        Assert.Contains("texture StarOff (986, 7, 75, 75)", Engine.Drawn);
        Assert.Contains("texture Life (189, 7, 75, 75)", Engine.Drawn);
    }

    [Fact]
    public void DeathRespawnsAtTheCheckpointUntilTheLivesRunOut()
    {
        Start("Level2");
        Run("send Ball OnTriggerEnter2D ohon", "frames 1");
        Assert.True(Printed("anim Yangel: Yangel"));
        // Dying parks the ball at x = -100; within 200 frames it is back at 0, with one life gone
        // and that life's slot drawn unlit.
        Assert.Equal(-100, Position("Ball").x);
        Run("frames 200");
        Assert.Equal(2, Player.life);
        Assert.Equal(0, Position("Ball").x);
        Assert.Contains("texture LifeOff (189, 7, 75, 75)", Engine.Drawn);
        Run("send Ball OnCollisionEnter2D dieCollider");
        Assert.Equal(1, Player.life);
        Run("send Ball OnCollisionEnter2D Pyla", "frames 200");
        Assert.True(PlayerMovement.GameOver);
        Assert.Equal(0, Time.timeScale);
        // Find searches only Engine.ActiveObjects, so null here means Display is no longer among
        // them.
        Assert.Null(Find("Display"));
        Assert.True(Printed("anim GameOver: GameOver"));
    }

    [Fact]
    public void ACheckpointMovesTheRespawnPoint()
    {
        Start("Level2");
        Find("Ball").transform.position = new Vector3(10, 0.5f, 0);
        Run("send Ball OnTriggerEnter2D Safe", "frames 1");
        Assert.True(Printed("anim Safe: Safe"));
        Assert.True(newcam.Save);
        Run("send Ball OnTriggerEnter2D ohon", "frames 200");
        Assert.Equal(10, Position("Ball").x);
    }

    [Fact]
    public void VictorySavesTheStarsAndTheMenuShowsTheirTotal()
    {
        // Star1 is saved as 3 beforehand; the one star taken here is stored as Star2, and AllStar
        // sums them to 4, which both menu labels show.
        Start("Level2", ("Star1", 3));
        Run("send Ball OnTriggerEnter2D star1", "frames 1", "send Ball OnCollisionEnter2D Victory", "frames 2");
        Assert.True(PlayerMovement.Victory);
        Assert.True(Get<Collider>("FonVictory").enabled);
        Assert.True(Get<Renderer>("FonVictory").enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("Star2"));
        Assert.Equal(3, PlayerPrefs.GetInt("Score"));
        Assert.Equal(4, PlayerPrefs.GetInt("AllStar"));
        Run("load Menu");
        Assert.Equal("4", Get<UILabel>("Label(AllStar)").text);
        Assert.Equal("4", Get<UILabel>("Label (AllStar)").text);
    }

    [Fact]
    public void EscapePausesAndPlayResumesAndHomeGoesToTheMenu()
    {
        Start("Level2");
        Run("key Escape");
        Assert.True(PlayerMovement.Paused);
        Assert.Equal(0, Time.timeScale);
        Assert.Contains("texture BlackFon (0, 0, 1280, 1280)", Engine.Drawn);
        Assert.Contains("texture PauseTexture (320, 120, 640, 180)", Engine.Drawn);
        Run("gui 640 450");
        Assert.False(PlayerMovement.Paused);
        Assert.Equal(1, Time.timeScale);
        // Twenty frames pass first because Escape is ignored that soon after a toggle; (400, 450)
        // is then the home button, and the menu is up 62 frames later.
        Run("frames 20", "key Escape", "gui 400 450", "frames 62");
        Assert.NotNull(Find("MenuButton"));
    }

    [Fact]
    public void NextLoadsTheFollowingLevelAndClearsTheScore()
    {
        Start("Level2");
        PlayerMovement.score = 2;
        Run("click Next");
        Assert.Equal(0, PlayerMovement.score);
        // The load has not happened 55 frames after Next but has by frame 62, which is the wait
        // the other tests use after a load.
        Run("frames 55");
        Assert.Equal(2, Player.Level);
        Run("frames 7");
        Assert.Equal(3, Player.Level);
    }

    [Fact]
    public void MenuPlaysTheIntroAndSavesSoundAndSnow()
    {
        Start("Menu");
        Assert.True(Printed("anim Intro: Intro"));
        // Clicks by point: top-left toggles sound (volume 0, saved Sound 1), bottom-right turns
        // snow on, and top-right opens the dialog, which (300, 400) closes and (950, 400) answers
        // with quit.
        Run("gui 50 50", "frames 1");
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Run("gui 1200 660");
        Assert.Equal(1, PlayerPrefs.GetInt("Snowing"));
        Run("gui 1200 50");
        Assert.True(MenuButton.pause);
        Run("gui 300 400", "frames 3");
        Assert.False(MenuButton.pause);
        Run("gui 1200 50", "gui 950 400");
        Assert.True(Engine.Quit);
        Run("load Level2");
        Assert.Null(Find("Snow"));
    }

    [Fact]
    public void LevelButtonsOpenWithProgressAndLoadOnlyWhileThePanelStandsStill()
    {
        // A saved Score of 3 opens buttons up to Level3, so Level4's collider is off and a tap on
        // it is refused.
        Start("Menu", ("Score", 3));
        Assert.True(Get<Collider>("Level3").enabled);
        Assert.False(Get<Collider>("Level4").enabled);
        Run("click Level4");
        Assert.True(Printed("not tappable: Level4"));
        Transform panel = Find("LevelPanel").transform;
        // The panel is pushed off its place, so a tap one frame later does not load; after the 62
        // frames the panel stands still, and the same tap loads Level1, whose Car is then found.
        panel.position = new Vector3(-1, 0, 0);
        Run("frames 1", "click Level1", "frames 62");
        Assert.NotNull(Find("MenuButton"));
        Run("frames 1", "click Level1", "frames 62");
        Assert.NotNull(Find("Car"));
    }

    [Fact]
    public void TheIntroDrivesTheBallAndTheCarAndClearsTheWay()
    {
        Start("Level0");
        Run("frames 10");
        Assert.True(Position("Ball").x > 0.2f);
        Run("send Ball OnTriggerEnter2D Yihaty", "frames 10");
        Assert.Equal(110 / 60f, Get<Rigidbody2D>("Car").velocity.x, 3);
        // StopTriger starts a countdown above 700 with emission at 10; 270 frames later it is
        // below 1 and both extra balls are parked at x = -100.
        Run("send Ball3 OnTriggerEnter2D StopTriger", "frames 1");
        Assert.True(DestroyBall.Namber > 700);
        Assert.Equal(10, Get<ParticleSystem>("DestroyBall1").emissionRate);
        Run("frames 270");
        Assert.True(DestroyBall.Namber < 1);
        Assert.Equal(-100, Position("Ball2").x);
        Assert.Equal(-100, Position("Ball3").x);
        Run("click Skip", "frames 62");
        Assert.Equal(1, Player.Level);
    }

    [Fact]
    public void CamerasFollowTheBallAndLayoutFollowsTheScreen()
    {
        Start("Level2");
        Find("Ball").transform.position = new Vector3(10, 5, 0);
        Run("frames 60");
        Assert.Equal(10, Position("Camera").x, 2);
        // With the ball at (10, 5), Camera1 eases to 0.75 above it, and IsGrounded sits 0.7 below
        // it.
        Assert.Equal(5.75f, Position("Camera1").y, 2);
        Assert.Equal(10, Position("Camera2").x, 2);
        Assert.Equal(4.3f, Position("IsGrounded").y, 3);
        // The expected x works out to -58 - 5.333 × 0.3236 ≈ -59.73.
        Assert.Equal(-58 - 1280 / 240f * (233 * 1280 / 720f / 1280), Position("TrainingTransform").x, 3);
        // Both sides go through Rect.ToString, which rounds to whole pixels, so the rect compared
        // is (187, 27, 133, 133).
        Assert.Equal(new Rect(70 * 1280 / 480f, 10 * 720 / 270f, 50 * 1280 / 480f, 50 * 720 / 270f).ToString(), Get<GUITexture>("Right").pixelInset.ToString());
        // Snapped back on respawn, five frames ago; the speed it keeps swings it a little past.
        Run("send Ball OnTriggerEnter2D ohon", "frames 200");
        Assert.InRange(Position("Camera").x, -1, 1);
        Find("Ball").transform.position = new Vector3(-40, 0.5f, 0);
        Run("frames 60");
        Assert.Equal(Position("Camera").x - 10.04794f, Position("ForStartObject").x, 1);
    }

    [Fact]
    public void LevelPiecesMove()
    {
        Start("Level2");
        Run("send PadauchaDoskaR OnCollisionEnter2D Ball", "send box OnCollisionEnter2D Ball", "frames 10");
        Assert.False(Get<Rigidbody2D>("PadauchaDoskaR").isKinematic);
        Assert.Equal(50f, Get<Rigidbody2D>("box").mass);
        Run("send ButtonMlyn OnCollisionEnter2D box", "frames 10");
        // Rotation z is the sine of half the turn angle, so z above 0 means a counter-clockwise
        // turn; the mill wing stays at 0 until the ball, not the box, presses the button.
        Assert.True(Find("Brevno").transform.rotation.z > 0);
        Assert.True(Find("Pyla").transform.rotation.z < 0);
        Assert.Equal(0, Find("KryloMlyn").transform.rotation.z);
        Run("send ButtonMlyn OnCollisionEnter2D Ball", "frames 10");
        Assert.True(Find("KryloMlyn").transform.rotation.z > 0);
        Run("frames 40");
        Assert.True(Printed("anim Stovp: Stovp"));
    }

    [Fact]
    public void MusicFadesInAndOutOnPause()
    {
        Start("Level2");
        AudioSource music = Get<AudioSource>("Music");
        Assert.Equal(0.01f, music.volume, 3);
        Run("frames 99");
        Assert.Equal(1, music.volume, 3);
        Run("key Escape", "frames 50");
        Assert.Equal(0.5f, music.volume, 2);
    }

    [Fact]
    public void AdsShowOnPauseWithTheTopBannerAndTheMenuHasTheBottomOne()
    {
        Start("Level2");
        Run("key Escape", "frames 1");
        Assert.True(Printed("ad Interstitial_1: show"));
        Assert.True(Printed("ad banner_with_diff_unit_id: banner top_center center_center"));
        Run("frames 20", "key Escape", "frames 1");
        Assert.True(Printed("ad banner_with_diff_unit_id: removed"));
        Run("load Menu");
        Assert.True(Printed("ad banner_with_diff_unit_id: banner top_center bottom_center"));
        // With both banners on and no pause, the bottom one is not torn down and rebuilt each frame.
        Run("load Level2");
        // The log is cleared after the bottom banner is switched on, so only the three frames that
        // follow are searched for a removal.
        Get<AdmobTestUI>("Admob").BannerBottom = true;
        Engine.Lines.Clear();
        Run("frames 3");
        Assert.DoesNotContain("ad banner_with_diff_unit_id: removed", Engine.Lines);
    }
}
