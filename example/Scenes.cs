/*
 * Builds each scene in code when Engine loads it by name. Register maps Menu, Level0 and Level1 to
 * Level30 to builder methods. Each builder creates named objects through Obj, attaches scripts and
 * built-in components through Add, and sets their fields. The numbered levels share one layout and
 * differ only in the level number handed to the scripts. The small helpers make the music, ads,
 * cameras, touch buttons, stars and animated child objects that more than one scene needs.
 */
using UnityEngine;

/// <summary>
/// The game's scenes, built in code from its own scripts: only the objects that the scripts need,
/// named as they look them up, with the Inspector values that switch them on. Art and sounds are
/// blank placeholders named after their fields.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The layer the ground is put on. As the mask 1 &lt;&lt; 8 it is 256 in
    /// PlayerMovement.whatIsGround.
    /// </summary>
    public const int Ground = 8;

    public static void Register()
    {
        Engine.Scenes["Menu"] = Menu;
        Engine.Scenes["Level0"] = Level0;
        for (int n = 1; n <= 30; n++)
        {
            // A for loop shares one variable across all its passes, so the copy is needed. Without
            // it, every lambda would see n after the loop and build Level(31).
            int level = n;
            Engine.Scenes["Level" + level] = () => Level(level);
        }
    }

    static void Menu()
    {
        // The Menu flag tells SondFon which scene it is in; Level0 sets Level0 instead.
        Music().Menu = true;
        // The ads start before the intro, which asks them for the interstitial.
        Ads().BannerBottom = true;
        AnimationStart intro = Add<AnimationStart>(Obj("Intro"));
        // The intro's Animation sits on its own object and plays the clip named "Intro".
        intro.target = Add<Animation>(intro.gameObject);
        intro.clipName = "Intro";
        MenuButton menu = Add<MenuButton>(Obj("MenuButton"));
        menu.Exit = Style("Exit");
        menu.VolumeOn = Style("VolumeOn");
        menu.VolumeOff = Style("VolumeOff");
        menu.SnowOn = Style("SnowOn");
        menu.SnowOff = Style("SnowOff");
        menu.Ok = Style("Ok");
        menu.No = Style("No");
        menu.Fon = Tex("Fon");
        menu.UaExit = Tex("UaExit");
        menu.RuExit = Tex("RuExit");
        menu.EnExit = Tex("EnExit");
        menu.ButtonSound = Clip("ButtonSound");
        Obj("FonAndroid");
        GameObject panel = Obj("LevelPanel");
        Add<Positon>(panel);
        for (int n = 1; n <= 30; n++)
        {
            // The buttons are children of the panel, one unit apart along x from its origin. Their
            // Collider is what lets the host's "click" reach them.
            GameObject button = Obj("Level" + n, panel.transform, n, 0);
            Add<Collider>(button);
            Add<LoadingLevel>(button);
            Save save = Add<Save>(button);
            // Star and LevelStar stay at their defaults except on the gated buttons set below.
            save.Level = n;
        }
        // A few levels open by the stars won on the level before them.
        Gate(8, 1);
        Gate(16, 2);
        Gate(30, 3);
        // There are two label objects, "Label(AllStar)" and "Label (AllStar)" with a space. Both
        // get a UILabel, and only the first gets LavelAllStar.
        Add<LavelAllStar>(Obj("Label(AllStar)"));
        Add<UILabel>(GameObject.Find("Label(AllStar)"));
        Add<UILabel>(Obj("Label (AllStar)"));
    }

    static void Gate(int level, int stars)
    {
        // This finds the button created by the loop above, so Gate can only be called after that
        // loop.
        Save save = GameObject.Find("Level" + level).GetComponent<Save>();
        save.Star = stars;
        save.LevelStar = level - 1;
    }

    static void Level0()
    {
        Music().Level0 = true;
        // Every ball starts half a unit above the origin.
        GameObject ball = Obj("Ball", null, 0, 0.5f);
        Add<Rigidbody2D>(ball);
        BallLevelZero zero = Add<BallLevelZero>(ball);
        zero.Namber = 1;
        zero.Paper = Form("Paper", ball);
        zero.Wooden = Form("Wooden", ball);
        zero.Metal = Form("Metal", ball);
        zero.Paper1 = Animated("Paper1", ball);
        zero.Paper2 = Animated("Paper2", ball);
        zero.Wooden1 = Animated("Wooden1", ball);
        zero.Wooden2 = Animated("Wooden2", ball);
        zero.Metal1 = Animated("Metal1", ball);
        zero.Metal2 = Animated("Metal2", ball);
        GameObject wood = Obj("Ball2", null, 5, 0.5f);
        Add<Rigidbody2D>(wood);
        // Namber 1, 2 and 3 mark the paper ball, the wooden ball and the metal ball. Only the
        // first gets the form renderers and animations.
        Add<BallLevelZero>(wood).Namber = 2;
        GameObject metal = Obj("Ball3", null, 8, 0.5f);
        Add<Rigidbody2D>(metal);
        Add<BallLevelZero>(metal).Namber = 3;
        GameObject car = Obj("Car", null, -5, 0.5f);
        Add<Rigidbody2D>(car);
        Add<Car>(car);
        foreach (int number in new[] { 0, 1, 3 })
        {
            // The blocks sit at x 12, 13 and 15, and each block's Object matches the number in its
            // name.
            GameObject block = Obj("DestroyBall" + number, null, 12 + number, 0.5f);
            Add<ParticleSystem>(block);
            DestroyBall destroy = Add<DestroyBall>(block);
            destroy.Object = number;
            destroy.wood = wood;
            destroy.metal = metal;
        }
        GameObject skip = Obj("Skip");
        Add<Collider>(skip);
        Add<BattonLevel0>(skip);
        // Set during the load, after the host has already cleared Handlers, so "click Skip" sends
        // "One".
        Host.Handlers["Skip"] = "One";
    }

    static void Level(int level)
    {
        GameObject ball = Obj("Ball", null, 0, 0.5f);
        Add<Rigidbody2D>(ball);
        PlayerMovement player = Add<PlayerMovement>(ball);
        player.On = true;
        player.Level = level;
        player.life = 3;
        player.Ball = 1;
        player.ChangeBall = 3;
        // Marks layer 8, the one the ground object below is put on.
        player.whatIsGround = 1 << Ground;
        // Each check is placed relative to the ball: groundCheckR ends up at (0.5, 0.1) from the
        // ball at (0, 0.5).
        player.groundCheck = Obj("groundCheck", ball.transform, 0, -0.5f).transform;
        player.groundCheckR = Obj("groundCheckR", ball.transform, 0.5f, -0.4f).transform;
        player.groundCheckL = Obj("groundCheckL", ball.transform, -0.5f, -0.4f).transform;
        GameObject pidball = Animated("Pidball", ball);
        Add<Collider2D>(pidball).isTrigger = true;
        Add<RotatePidBall>(pidball);
        player.Pidball = pidball;
        player.Paper = Form("Paper", ball);
        player.Wooden = Form("Wooden", ball);
        player.Metal = Form("Metal", ball);
        player.Yangel = Form("Yangel", ball);
        player.KryloL = Form("KryloL", ball);
        player.KtyloR = Form("KtyloR", ball);
        player.Paper1 = Animated("Paper1", ball);
        player.Paper2 = Animated("Paper2", ball);
        player.Wooden1 = Animated("Wooden1", ball);
        player.Wooden2 = Animated("Wooden2", ball);
        player.Metal1 = Animated("Metal1", ball);
        player.Metal2 = Animated("Metal2", ball);
        // Stars hang at y 1.5 at x 4, 8 and 12, as triggers in the ball's path.
        player.star1 = Star("star1", 4);
        player.star2 = Star("star2", 8);
        player.star3 = Star("star3", 12);
        player.Change = Style("Change");
        player.Pause = Style("Pause");
        player.Play = Style("Play");
        player.Restart = Style("Restart");
        player.Home = Style("Home");
        player.StarOff = Tex("StarOff");
        player.Star = Tex("Star");
        player.LifeOff = Tex("LifeOff");
        player.Life = Tex("Life");
        player.BlackFon = Tex("BlackFon");
        player.PauseTexture = Tex("PauseTexture");
        player.PauseTextureUa = Tex("PauseTextureUa");
        player.ButtonLeft = Tex("ButtonLeft");
        player.ButtonRight = Tex("ButtonRight");
        player.ButtonJump = Tex("ButtonJump");
        player.ButtonChange = Tex("ButtonChange");
        player.PerenvorennyaSound = Clip("PerenvorennyaSound");
        player.DieSound = Clip("DieSound");
        player.StartSound = Clip("StartSound");
        player.ButtonSound = Clip("ButtonSound");
        player.StarOver = Clip("StarOver");
        player.JampSound = Clip("JampSound");
        player.VictorySound = Clip("VictorySound");
        player.DeadSound = Clip("DeadSound");
        // The ground's box is 400 by 1 and centred on it, so it spans x -200 to 200 with its top
        // at y 0.
        GameObject ground = Obj("Level1", null, 0, -0.5f);
        ground.layer = Ground;
        Add<Collider2D>(ground).size = new Vector2(400, 1);

        GameObject victory = Obj("FonVictory");
        // The victory backdrop starts hidden and cannot be tapped; its renderer is also handed to
        // PlayerMovement.
        player.FonVictory = Add<Renderer>(victory);
        player.FonVictory.enabled = false;
        Add<Collider>(victory).enabled = false;
        Add<VictoryFon>(victory);

        // Three cameras with different follow scripts all track the ball's transform.
        Add<newcam>(Eye("Camera")).target = ball.transform;
        Add<newcam1>(Eye("Camera1")).target = ball.transform;
        Add<NewCam2>(Eye("Camera2")).target = ball.transform;
        Add<IsGrounded>(Obj("IsGrounded"));
        Add<ForStartObject>(Obj("ForStartObject"));
        Add<TrainingTransform>(Obj("TrainingTransform")).Button = 1;

        // The on-screen buttons, placed on a 480 x 270 screen and scaled by GUICameraButton.
        GameObject display = Obj("Display");
        // moveDir -1 moves left and 1 moves right. Left's rect runs from x 10 to 60, Right's from
        // 70 to 120.
        Add<MoveButton>(Button("Left", display, 10)).moveDir = -1;
        Add<MoveButton>(Button("Right", display, 70)).moveDir = 1;
        Add<ChangeButton>(Button("Change", display, 360));
        Add<JumpButton>(Button("Jump", display, 420));

        GameObject label = Obj("Label(Ball)");
        Add<UILabel>(label);
        Add<LabelChangeBall>(label);
        GameObject safe = Animated("Safe", null);
        Add<Collider2D>(safe).isTrigger = true;
        Add<Safing>(safe).SafeObject = Add<Renderer>(safe);
        AnimationGameOver gameOver = Add<AnimationGameOver>(Animated("GameOver", null));
        gameOver.clipName = "GameOver";
        gameOver.clipName2 = "GameOverButtons";
        foreach (string name in new[] { "Next", "Restart", "Home" })
        {
            GameObject button = Obj(name);
            Add<Collider>(button);
            // Each end-of-level button is told the current level number.
            Add<NguiButton>(button).Level = level;
        }
        // Called only for the music object and its SondFon; neither scene flag is set here.
        Music();
        Ads().BannerTop = true;

        GameObject fire = Obj("Ohon", null, 20, 0.5f);
        Add<ParticleSystem>(fire);
        Add<Ohon>(fire);
        GameObject flame = Obj("ohon", null, 20, 0.5f);
        Add<Collider2D>(flame).isTrigger = true;
        Add<Ohontr>(flame);
        GameObject board = Obj("PadauchaDoskaR", null, 25, 0);
        Add<Rigidbody2D>(board);
        Add<PadauchaDoska>(board).Namber = 1;
        GameObject log = Obj("Brevno", null, 30, 0.5f);
        // The log rolls toward the ball, as it comes down a slope in a level.
        Add<Rigidbody2D>(log).velocity = new Vector2(-2, 0);
        Add<RotateBrevno>(log);
        GameObject box = Obj("box", null, 35, 0.5f);
        Add<Rigidbody2D>(box);
        Add<RotateLevel5>(box);
        Add<SawRotate>(Obj("Pyla", null, 40, 1));
        Add<Mlyn>(Obj("KryloMlyn", null, 45, 3));
        GameObject press = Obj("ButtonMlyn", null, 45, 0);
        Add<Collider2D>(press);
        // Namber keeps its default of 0, so touching this sets ButtonBallControl.What.
        Add<ButtonBallControl>(press);
        // Second is set to 60 on the Stovp script.
        Add<Stovp>(Animated("Stovp", null)).Second = 60;
        GameObject snow = Obj("Snow");
        // Ten particles a second, and the object is also handed to PlayerMovement.
        Add<ParticleSystem>(snow).emissionRate = 10;
        Add<Snowing>(snow);
        player.SnowObj = snow;
    }

    static SondFon Music()
    {
        // Every scene that calls this gets its own Music object, with a new AudioSource, a SondFon
        // and placeholder assets.
        GameObject music = Obj("Music");
        // The music starts silent and fades in.
        Add<AudioSource>(music).volume = 0;
        SondFon sond = Add<SondFon>(music);
        sond.Fon = Clip("Fon");
        sond.Just = Tex("Just");
        return sond;
    }

    static AdmobTestUI Ads()
    {
        // Ads are switched on; the caller picks the banner's edge.
        AdmobTestUI ads = Add<AdmobTestUI>(Obj("Admob"));
        ads.On = true;
        return ads;
    }

    static GameObject Eye(string name)
    {
        GameObject eye = Obj(name, null, 0, 0.75f);
        eye.transform.position = new Vector3(0, 0.75f, -10);
        Add<Camera>(eye);
        return eye;
    }

    static GameObject Button(string name, GameObject display, float x)
    {
        GameObject button = Obj(name, display.transform);
        // Each button is a 50 by 50 rect, 10 pixels up from the bottom edge, with its left edge at
        // x.
        Add<GUITexture>(button).pixelInset = new Rect(x, 10, 50, 50);
        Add<GUICameraButton>(button);
        return button;
    }

    static GameObject Star(string name, float x)
    {
        GameObject star = Animated(name, null);
        // Stars are set in world space after creation rather than relative to a parent.
        star.transform.position = new Vector3(x, 1.5f, 0);
        Add<Collider2D>(star).isTrigger = true;
        return star;
    }

    static Renderer Form(string name, GameObject ball)
    {
        return Add<Renderer>(Animated(name, ball));
    }

    static GameObject Animated(string name, GameObject parent)
    {
        // A child object sits exactly on its parent; a root object sits at the origin.
        GameObject go = parent == null ? Obj(name) : Obj(name, parent.transform, 0, 0);
        Add<Animation>(go);
        return go;
    }

    static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0)
    {
        // The position comes from the parent's position at creation plus the offset, with z always
        // 0. The parent is attached after the position is set.
        GameObject go = new GameObject(name);
        Vector3 origin = parent == null ? Vector3.zero : parent.position;
        go.transform.position = new Vector3(origin.x + x, origin.y + y, 0);
        go.transform.parent = parent;
        return go;
    }

    static T Add<T>(GameObject go) where T : Component, new()
    {
        // A typed wrapper over AddComponent, so field setting can be chained onto the result.
        return go.AddComponent<T>();
    }

    static Texture2D Tex(string name)
    {
        // Textures, styles and clips carry only a name, so printed sounds and styles can be told
        // apart.
        return new Texture2D { name = name };
    }

    static GUIStyle Style(string name)
    {
        return new GUIStyle { name = name };
    }

    static AudioClip Clip(string name)
    {
        return new AudioClip { name = name };
    }
}
