/*
 * Pins down the single rules that the game's features rest on, each test stepping a scene with the
 * same Session commands and reading back statics, component fields and PlayerPrefs. Most tests
 * check both sides of a rule: the input that is refused and the one that then works, or the frame
 * before and the frame after a timed change. Some tests call Start twice to cover a second scene.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests : Session
{
    [Fact]
    public void LevelOneOpensRightThenLeftThenJump()
    {
        Start("Level1");
        // In Level1, left does nothing until right has been used; Control then reads 2, becomes 3
        // after left and 4 after the jump, and 4 is saved.
        Run("touch Left 20");
        Assert.Equal(0, Velocity.x);
        Run("touch Right 20");
        Assert.Equal(2, PlayerMovement.Control);
        Run("touch Left 30");
        Assert.Equal(3, PlayerMovement.Control);
        Assert.True(Velocity.x < -3);
        Contact();
        Run("touch Jump");
        Assert.Equal(4, PlayerMovement.Control);
        Run("touch Right 2");
        Assert.Equal(4, PlayerPrefs.GetInt("Control"));
    }

    [Fact]
    public void LevelThreeHoldsTheBallUntilThreeChanges()
    {
        Start("Level3");
        // Level3 ignores moving and jumping until three changes; the 30 frames between the Q
        // presses let each change pass the form cooldown.
        Run("touch Right 10");
        Assert.Equal(0, Velocity.x);
        Contact();
        Run("touch Jump");
        Assert.Equal(0, Velocity.y);
        Run("key Q", "frames 30", "key Q", "frames 30", "key Q");
        Assert.Equal(3, PlayerMovement.ControlCh);
        Assert.Equal(3, PlayerPrefs.GetInt("ControlCh"));
        Run("touch Right 10");
        Assert.True(Velocity.x > 0);
    }

    [Fact]
    public void OnALidTheBallRollsInsteadOfBeingPushed()
    {
        Start("Level2");
        Run("send Ball OnTriggerEnter2D Lid", "touch Right 10");
        Assert.Equal(0, Velocity.x);
        // Rotation z is the sine of half the angle, so z below 0 means the ball turned clockwise
        // while its velocity stayed 0.
        Assert.True(Find("Ball").transform.rotation.z < 0);
        Run("send Ball OnTriggerEnter2D NoLid", "touch Right 10");
        Assert.True(Velocity.x > 0);
    }

    [Fact]
    public void JumpNeedsARecentContactTheGroundAndThePidballAndNeverAsMetal()
    {
        Start("Level2");
        // Each refusal has its own cause: no contact, a contact three frames old, a stay on
        // Level1, a ball lifted to y = 3, and form 3 reached after two changes.
        Run("touch Jump");
        Assert.Equal(0, Velocity.y);
        Contact();
        Run("frames 3", "touch Jump");
        Assert.Equal(0, Velocity.y);
        Run("send Ball OnCollisionStay2D Level1", "touch Jump");
        Assert.Equal(0, Velocity.y);
        Find("Ball").transform.position = new Vector3(0, 3, 0);
        Contact();
        Run("touch Jump");
        Assert.Equal(0, Velocity.y);
        Find("Ball").transform.position = new Vector3(0, 0.5f, 0);
        Run("key Q", "frames 30", "key Q");
        Contact();
        Run("touch Jump");
        Assert.Equal(0, Velocity.y);
        Assert.False(Printed("sound JampSound"));
    }

    [Fact]
    public void FormsCycleWithACooldownUntilNoChangesAreLeft()
    {
        Start("Level2");
        // Q and S in one frame give only one change, and each later change waits 30 frames; after
        // three changes the label reads 0 and a fourth Q leaves form 1.
        Run("key Q", "key S");
        Assert.Equal(2, Player.Ball);
        Run("frames 30", "key S", "frames 1");
        Assert.Equal(3, Player.Ball);
        Assert.Equal(100f, Get<Rigidbody2D>("Ball").mass);
        Run("frames 30", "key DownArrow", "frames 1");
        Assert.Equal(1, Player.Ball);
        Assert.Equal(1f, Get<Rigidbody2D>("Ball").mass);
        Assert.Equal("0", Get<UILabel>("Label(Ball)").text);
        Run("frames 30", "key Q");
        Assert.Equal(1, Player.Ball);
    }

    [Fact]
    public void HazardsKillByTheirRulesAndNothingCountsDuringTheCountdown()
    {
        Start("Level2");
        // In form 3, flame and Kilok no longer kill, and Brevno kills only at ground height, not
        // at y = 3; a star taken during the countdown adds nothing.
        Run("key Q", "frames 30", "key Q");
        Run("send Ball OnTriggerEnter2D ohon", "send Ball OnCollisionEnter2D Kilok", "frames 1");
        Assert.Equal(0, PlayerMovement.povernennya);
        Find("Ball").transform.position = new Vector3(0, 3, 0);
        Run("frames 1", "send Ball OnCollisionEnter2D Brevno");
        Assert.Equal(0, PlayerMovement.povernennya);
        Find("Ball").transform.position = new Vector3(0, 0.5f, 0);
        Run("frames 1", "send Ball OnCollisionEnter2D Brevno");
        Assert.True(PlayerMovement.povernennya > 0);
        PlayerMovement.score = 0;
        Run("send Ball OnTriggerEnter2D star2");
        Assert.Equal(0, PlayerMovement.score);
    }

    [Fact]
    public void VictoryKeepsTheBestStarsAndNeverLowersProgress()
    {
        // Winning Level2 with no stars keeps the saved 3, and progress stays at 10 rather than
        // dropping to 3; winning Level16 sets Score1 to 17 and leaves Score alone.
        Start("Level2", ("Star2", 3), ("Score", 10));
        Run("send Ball OnCollisionEnter2D Victory", "frames 1");
        Assert.Equal(3, PlayerPrefs.GetInt("Star2"));
        Assert.Equal(10, PlayerPrefs.GetInt("Score"));
        Start("Level16", ("Score", 10));
        Run("send Ball OnCollisionEnter2D Victory", "frames 1");
        Assert.Equal(17, PlayerPrefs.GetInt("Score1"));
        Assert.Equal(10, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void AStarTakenRightAfterTheFadeLoadsTheLevelCountsForIt()
    {
        Start("Level16");
        // At 61 frames after Next the load has happened, so the star taken then is saved for level
        // 17.
        Run("click Next", "frames 61", "send Ball OnTriggerEnter2D star3", "frames 1", "send Ball OnCollisionEnter2D Victory", "frames 2");
        Assert.Equal(1, PlayerPrefs.GetInt("Star17"));
    }

    [Fact]
    public void LevelButtonsOpenByScoreAndByStarGates()
    {
        Start("Menu", ("Score", 15), ("Score1", 17), ("Star15", 1), ("Star29", 3));
        foreach (string open in new[] { "Level2", "Level15", "Level17", "Level30" })
        {
            Assert.True(Get<Collider>(open).enabled, open);
        }
        foreach (string shut in new[] { "Level8", "Level16", "Level18" })
        {
            Assert.False(Get<Collider>(shut).enabled, shut);
        }
    }

    [Fact]
    public void ALevelTapWhileTheQuitDialogIsOpenLeavesTheMusicPlaying()
    {
        Start("Menu", ("Score", 4));
        AudioSource music = Get<AudioSource>("Music");
        Run("frames 100");
        Assert.Equal(1, music.volume, 3);
        // With the quit dialog open, the Level4 tap is swallowed: nothing is printed, no AutoFade
        // object appears and the music keeps full volume.
        Run("gui 1200 50", "click Level4", "frames 10");
        Assert.True(MenuButton.pause);
        Assert.False(Printed("not tappable: Level4"));
        Assert.Equal(1, music.volume, 3);
        Assert.Null(Find("AutoFade"));
    }

    [Fact]
    public void EndScreenButtonsRestartGoHomeAndLeaveLevelFifteenForTheMenu()
    {
        Start("Level5");
        Run("click Restart", "frames 62");
        Assert.Equal(5, Player.Level);
        Run("click Home", "frames 62");
        Assert.NotNull(Find("MenuButton"));
        Start("Level15");
        Run("click Next", "frames 62");
        Assert.NotNull(Find("MenuButton"));
    }

    [Fact]
    public void EscapeWaitsTwentyFramesBetweenTogglesInTheLevelAndTheMenu()
    {
        Start("Level2");
        // A second Escape in the same frame is ignored, as is one right after a toggle; only after
        // 20 frames does the next Escape count, in both scenes.
        Run("key Escape", "key Escape");
        Assert.True(PlayerMovement.Paused);
        Run("frames 20", "key Escape");
        Assert.False(PlayerMovement.Paused);
        Run("key Escape");
        Assert.False(PlayerMovement.Paused);
        Start("Menu");
        Run("key Escape", "key Escape", "frames 3");
        Assert.True(MenuButton.pause);
        Run("frames 20", "key Escape", "frames 3");
        Assert.False(MenuButton.pause);
    }

    [Fact]
    public void FlamesBurnThenDropTheirColliderInACycle()
    {
        Start("Level2");
        // The flame collider sits at y = 0.5 at frame 290, drops 23 lower to -22.5 by frame 380
        // while the emission falls, and is back by frame 610.
        Run("frames 290");
        Assert.Equal(0.5f, Position("ohon").y);
        Assert.Equal(100, Get<ParticleSystem>("Ohon").emissionRate);
        Run("frames 90");
        Assert.Equal(-22.5f, Position("ohon").y);
        Assert.True(Get<ParticleSystem>("Ohon").emissionRate < 100);
        Run("frames 230");
        Assert.Equal(0.5f, Position("ohon").y);
    }

    [Fact]
    public void TheFirstChangeInTheIntroBlocksTheDestroyCountdown()
    {
        Start("Level0");
        Run("send Ball OnTriggerEnter2D Zmina1", "send Ball3 OnTriggerEnter2D StopTriger", "frames 1");
        Assert.Equal(-1, DestroyBall.Namber);
        Assert.Equal(0, Get<ParticleSystem>("DestroyBall1").emissionRate);
        Assert.Equal(50, Position("DestroyBall3").x);
    }

    [Fact]
    public void SpaceAndTheEndOfTheIntroBothLoadLevelOne()
    {
        Start("Level0");
        Run("key Space", "frames 62");
        Assert.Equal(1, Player.Level);
        Start("Level0");
        Run("send Ball OnTriggerEnter2D Victory");
        Assert.True(SondFon.Off);
        Run("frames 62");
        Assert.Equal(1, Player.Level);
    }

    [Fact]
    public void ABoardFallsTenFramesAfterTheBallsLastLanding()
    {
        Start("Level2");
        Rigidbody2D board = Get<Rigidbody2D>("PadauchaDoskaR");
        Run("send PadauchaDoskaR OnCollisionEnter2D box", "frames 12");
        Assert.True(board.isKinematic);
        // The box landing never drops the board; the ball lands twice, 5 frames apart, and the
        // board stays up for 9 frames after the second landing and falls on the 10th.
        Run("send PadauchaDoskaR OnCollisionEnter2D Ball", "frames 5", "send PadauchaDoskaR OnCollisionEnter2D Ball", "frames 9");
        Assert.True(board.isKinematic);
        Run("frames 1");
        Assert.False(board.isKinematic);
    }
}
