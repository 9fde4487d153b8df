/*
 * Tests the race, garage-menu, shop and banner scripts by setting statics and saved preferences,
 * creating the named and tagged objects the scripts expect, and then driving them through clicks,
 * presses, triggers, collisions and timed frames. RaceCar and Track build the shared set-ups for
 * the crash, finish, water and lap tests, and Swipe plays a mouse drag through OnPress messages.
 * Statics such as CarControl.gas, GasButton.oil and Lap.lap are set at the start of the tests that
 * read them, because their values persist between tests.
 */
using UnityEngine;
using Xunit;

// The race, garage, shop and banner: one test a job.
public class RaceTests : SceneTest
{
    [Fact]
    public void StartPlacesMenuAndSavedCarResettingAnUnknownOne()
    {
        PlayerPrefs.SetInt("MyCar", 4);
        PlayerPrefs.SetInt("iLife", 3);
        Make<GasButton>("GasButton");
        GameObject[] cars = new GameObject[5];
        for (int i = 0; i < cars.Length; i++) cars[i] = Host.Prefab("Car" + i);
        // Only car 4 carries the save and damage scripts, so the stats checked below come from the
        // car that was spawned.
        cars[4].AddComponent<EngineUpgradeSave>();
        cars[4].AddComponent<Damage>();
        GameObject place = Host.Prefab("GameStart");
        place.transform.position = new Vector3(5, 0, 0);
        GameStart start = place.AddComponent<GameStart>();
        start.cars = cars;
        start.menu = Host.Prefab("Menu");

        Host.Place(place);
        Host.Frame(0.1f);

        // The menu goes to y 1000. The saved car is spawned at the GameStart position (5, 0, 0),
        // and the saved index is then written back as 0.
        Near(1000, GameObject.Find("Menu(Clone)").transform.position.y);
        NearAt(5, 0, 0, GameObject.Find("Car4(Clone)").transform.position);
        Assert.Equal(0, PlayerPrefs.GetInt("MyCar"));
        // These are the values expected when nothing engine-related was saved: top speed 110,
        // performance 6, tilt 1.2, and three lives taken from iLife.
        Assert.Equal(110, GasButton.maxSpeed);
        Assert.Equal(6, GasButton.motorPerformance);
        Near(1.2f, CarControl.tiltAngle);
        Assert.Equal(3, Damage.Life);

        // Car 1's own stats, kept when the gas button starts after the car.
        Host.BeginScene();
        PlayerPrefs.SetInt("MyCar", 1);
        // Stats are saved under keys ending in the car index, so "EngineMax1" belongs to car 1.
        PlayerPrefs.SetFloat("EngineMax1", 150);
        PlayerPrefs.SetFloat("EnginePer1", 8);
        PlayerPrefs.SetFloat("OilDepo1", 90);
        cars[1].AddComponent<EngineUpgradeSave>();
        Host.Place(place);
        Make<GasButton>("GasButton");
        Host.Frame(0);
        Assert.Equal(150, GasButton.maxSpeed);
        Assert.Equal(8, GasButton.motorPerformance);
        Assert.Equal(90, GasButton.oil);
    }

    [Fact]
    public void CarMovesAtAQuarterOfGasAndTurnsToTheTilt()
    {
        CarControl.gas = 100;
        // A y tilt of -0.15 with no x tilt drives straight. At gas 100, a quarter of the gas is 25
        // units a second, so ten frames of 0.1 s end at z 25.
        Input.acceleration = new Vector3(0, -0.15f, 0);
        CarControl car = Make<CarControl>("Car");
        Frames(10, 0.1f);
        NearAt(0, 0, 25, car.transform.position);

        // An x tilt of 0.5 must then steer the car towards +x.
        Input.acceleration = new Vector3(0.5f, -0.15f, 0);
        Frames(10, 0.1f);
        Assert.True(car.transform.position.x > 1);
    }

    [Fact]
    public void GasRisesWhileHeldAndFallsTo40_APressLeavesTheBurnRate()
    {
        // The multiplier is set before the press, and the check after release proves that
        // releasing does not reset it.
        GasButton.oilMultiplier = 2;
        CarControl.gas = 50;
        GasButton button = Make<GasButton>("GasButton");
        Host.Frame(0);

        Press(button, true);
        Frames(10, 0.1f);
        // One second of holding must raise gas from 50 to some value between 55 and 110, and burn
        // the oil down to 96.
        Assert.InRange(CarControl.gas, 55, 110);
        Near(96, GasButton.oil);
        Press(button, false);
        Assert.Equal(2, GasButton.oilMultiplier);

        Frames(100, 0.1f);
        // Ten seconds after release, gas must settle just above or at 40, never below it.
        Assert.InRange(CarControl.gas, 39.6f, 40);

        // With no oil, a press must no longer lift gas above 40.
        GasButton.oil = 0;
        Press(button, true);
        Host.Frame(0.1f);
        Assert.True(CarControl.gas <= 40);
    }

    [Fact]
    public void BrakeLowers10ASecondDownTo40()
    {
        CarControl.gas = 60;
        BrakeButton brake = Make<BrakeButton>("Brake");
        Press(brake, true);
        Frames(5, 0.1f);
        // 5 frames of 0.1 s is 0.5 s, and at 10 a second that takes gas from 60 to 55. The next 3
        // s would reach 25, but gas must stop at the floor of 40.
        Near(55, CarControl.gas);
        Frames(30, 0.1f);
        Assert.InRange(CarControl.gas, 39, 40);
    }

    [Fact]
    public void UpSwipeBurnsStoredNitroThenItRefills()
    {
        PlayerPrefs.SetInt("Nos", 2);
        CarControl.gas = 50;
        NOS nos = Make<NOS>("Nos");
        Host.Frame(0);
        // Two saved nitro units show up as a bottle level of 4 after start-up.
        Assert.Equal(4, nos.nitroBottle);

        Input.mousePosition = new Vector3(100, 100, 0);
        Input.mouseButtonDown = true;
        Host.Frame(0.1f);
        // The release point is 200 pixels above the press point and only 10 to the side, which
        // makes this an upward swipe.
        Input.mousePosition = new Vector3(110, 300, 0);
        Input.mouseButtonUp = true;
        Frames(41, 0.1f);
        // After 4.1 s, gas must lie between 130 and 134: 20 for each of the four stored units on
        // top of 50, with a little slack.
        Assert.InRange(CarControl.gas, 50 + 20 * 4, 50 + 20 * 4.2f);

        Frames(12, 0.5f);
        // Six more seconds at 0.5 s a frame must refill the bottle to about 1.
        Near(1, nos.nitroBottle, 0.05f);
    }

    [Fact]
    public void FuelAndBoostPickupsGiveOilAndGasAndGo()
    {
        GasButton.oil = 50;
        CarControl.gas = 60;
        GameObject car = new GameObject("Car");
        car.AddComponent<ItemCollision>();
        Host.Trigger(car, new GameObject("fuel"));
        Host.Trigger(car, new GameObject("boost"));
        Host.Frame(0);

        // Fuel adds 20 oil (50 to 70) and boost adds 30 gas (60 to 90). Both pickups are destroyed
        // once the frame has run.
        Assert.Equal(70, GasButton.oil);
        Assert.Equal(90, CarControl.gas);
        Assert.Null(GameObject.Find("fuel"));
        Assert.Null(GameObject.Find("boost"));
    }

    [Fact]
    public void ScoreCountsOnItsLabelAndExtraPointAddsAtSpeed()
    {
        Score.scf = 0;
        CarControl.gas = 50;
        Score score = Make<Score>("Score");
        score.scorelabel = Make<UILabel>("Label");
        Frames(10, 0.1f);
        // One second at gas 50 must score 30, and the label shows only the integer part.
        Near(30, Score.scf);
        Assert.Equal(((int)Score.scf).ToString(), score.scorelabel.text);

        ExtraPoint extra = Make<ExtraPoint>("Car");
        extra.binl = Host.Prefab("Plus1000");
        Host.Trigger(extra.gameObject, new GameObject("expoint"));
        // At gas 50 the extra point adds nothing. At gas 100 it adds 1000 and spawns the Plus1000
        // marker, so the bonus depends on speed.
        Near(30, Score.scf);
        CarControl.gas = 100;
        Host.Trigger(extra.gameObject, new GameObject("expoint"));
        Near(1030, Score.scf);
        Assert.NotNull(GameObject.Find("Plus1000(Clone)"));
    }

    // The race car as the scene holds it, with the objects CollisionFinish finds by name.
    static CollisionFinish RaceCar(int iLife)
    {
        PlayerPrefs.SetInt("iLife", iLife);
        At("FinishMenu", 0, -500, 0);
        At("FirlatmaButton", 0, -100, 0);
        new GameObject("FuelAttention");
        GameObject car = new GameObject("Car");
        car.AddComponent<Rigidbody>();
        CollisionFinish finish = car.AddComponent<CollisionFinish>();
        finish.boom = Host.Prefab("Boom");
        finish.audio = car.AddComponent<AudioSource>();
        finish.audio.clip = new AudioClip { name = "crash" };
        // Oil 100 and gas 80 are the baseline the edge and bridge checks measure from, and the
        // frame that follows runs CollisionFinish's start-up.
        GasButton.oil = 100;
        CarControl.gas = 80;
        Host.Frame(0);
        return finish;
    }

    [Fact]
    public void EdgesCostLifeAndOilAndTheLastLifeFinishes()
    {
        // A saved iLife of -8 leaves one life after the first edge, so the second edge is the last
        // one.
        CollisionFinish car = RaceCar(-8);
        Host.Collide(car.gameObject, new GameObject("Edge"));
        Assert.Equal(1, CollisionFinish.life);
        // The edge costs 20 oil but leaves gas at 80.
        Assert.Equal(80, GasButton.oil);
        Assert.Equal(80, CarControl.gas);

        string log = Logged(() => Host.Collide(car.gameObject, new GameObject("Edge")));
        // The final hit zeroes gas, plays the crash clip and spawns the explosion. Within 1.1 s
        // the finish menu must slide up from -500 to about 1.
        Assert.Equal(0, CarControl.gas);
        Assert.Contains("sound: crash", log);
        Assert.NotNull(GameObject.Find("Boom(Clone)"));
        Frames(11, 0.1f);
        Near(1, GameObject.Find("FinishMenu").transform.localPosition.y);
    }

    [Fact]
    public void BridgeFinishesNoOilSlidesTheButtonAndFinishMenuSlidesIn()
    {
        CollisionFinish car = RaceCar(5);
        // A bridge hit finishes the run at once, even with lives left.
        Host.Collide(car.gameObject, new GameObject("Bridge"));
        Assert.Equal(0, CarControl.gas);

        GasButton.oil = 0;
        Frames(60, 0.1f);
        // With oil empty for 6 s, the launch button must rise from y -100 to about 250, within 5.
        Near(250, GameObject.Find("FirlatmaButton").transform.localPosition.y, 5);

        // The menu is put back below the screen, so this part checks that a FinishMenu script on
        // its own slides it in.
        GameObject.Find("FinishMenu").transform.localPosition = new Vector3(0, -500, 0);
        Make<FinishMenu>("Finish");
        Frames(11, 0.1f);
        Near(1, GameObject.Find("FinishMenu").transform.localPosition.y);
    }

    // The track: the finish line and two checkpoints, and a car that counts laps.
    static GameObject Track()
    {
        At("Finish", 0, 0, 0).tag = "Finish";
        // Checkpoints are found by their names and their Respawn tag. CHECK1 sits at (10, 5, 50)
        // for the water test.
        At("CHECK1", 10, 5, 50).tag = "Respawn";
        At("CHECK2", -10, 0, 100).tag = "Respawn";
        GameObject car = new GameObject("Car");
        car.AddComponent<Rigidbody>();
        car.AddComponent<Burn>();
        car.AddComponent<Lap>();
        Host.Frame(0);
        return car;
    }

    [Fact]
    public void WaterPutsTheCarAboveTheLastCheckpointFrozenForASecond()
    {
        GameObject car = Track();
        GameObject water = new GameObject("Water");
        Host.Trigger(car, water);
        // Before any checkpoint is passed, the car goes 2 units above the finish line at the
        // origin.
        NearAt(0, 2, 0, car.transform.position);

        GameObject check1 = GameObject.Find("CHECK1");
        check1.transform.rotation = Quaternion.Euler(0, 90, 0);
        Host.Trigger(car, check1);
        Host.Trigger(car, water);
        // After CHECK1 the car goes 2 above it, to (10, 7, 50), facing -z. It stays frozen for
        // more than 0.5 s and no longer than 1.2 s.
        NearAt(10, 7, 50, car.transform.position);
        NearAt(0, 0, -1, car.transform.rotation * Vector3.forward);
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.rigidbody.constraints);
        Frames(5, 0.1f);
        Assert.Equal(RigidbodyConstraints.FreezeAll, car.rigidbody.constraints);
        Frames(7, 0.1f);
        Assert.Equal(RigidbodyConstraints.None, car.rigidbody.constraints);
    }

    [Fact]
    public void TwoCheckpointsThenTheFinishCountALapLapAfterLap()
    {
        // Lap is static and would otherwise start from an earlier test's count.
        Lap.lap = 0;
        GameObject car = Track();
        for (int lap = 1; lap <= 2; lap++)
        {
            GameObject c1 = GameObject.Find("CHECK1"), c2 = GameObject.Find("CHECK2");
            Host.Trigger(car, c1);
            Host.Trigger(car, c2);
            Host.Trigger(car, GameObject.Find("Finish"));
            Assert.Equal(lap, Lap.lap);
            // Both checkpoints must stay active after the finish, so they can be passed again on
            // the next lap.
            Assert.True(c1.activeSelf && c2.activeSelf);
        }
    }

    [Fact]
    public void RocketLaunchesHomesOnThePlayerAndAHitCosts8()
    {
        GameObject player = new GameObject("Player") { tag = "Player" };
        GameObject rocket = Host.Prefab("Rocket");
        RocketScript script = rocket.AddComponent<RocketScript>();
        script.speed = 10;
        script.exp = Host.Prefab("Explosion");
        RocketDetection detection = Make<RocketDetection>("Detector");
        detection.rocket = rocket;
        // The trigger is an object named dcr at (30, 0, 40), and that is where the rocket is
        // launched from.
        Host.Trigger(detection.gameObject, At("dcr", 30, 0, 40));

        Host.Frame(0.5f);
        GameObject launched = GameObject.Find("Rocket(Clone)");
        // The player stands at the origin. At speed 10 for 0.5 s, the rocket covers 5 of the 50
        // units along (-0.6, 0, -0.8), which moves it by (-3, 0, -4) and puts it at (27, 0, 36).
        NearAt(27, 0, 36, launched.transform.position);
        CollisionFinish.life = 20;
        Host.Collide(launched, player);
        Host.Frame(0);
        // A hit takes life from 20 to 12, destroys the rocket and leaves the explosion behind.
        Assert.Equal(12, CollisionFinish.life);
        Assert.Null(GameObject.Find("Rocket(Clone)"));
        Assert.NotNull(GameObject.Find("Explosion(Clone)"));
    }

    [Fact]
    public void LookKanatAnimdestAndCc()
    {
        new GameObject("Player") { tag = "Player" }.transform.position = new Vector3(0, 0, -10);
        look looker = Make<look>("Turret");
        Kanat blade = Make<Kanat>("Blade");
        animdest gone = Make<animdest>("Smoke");
        gone.animation = gone.gameObject.AddComponent<Animation>();
        gone.animation.length = 1;
        Frames(3, 0.1f);
        // The turret must face the player at z -10. After 0.3 s the blade's x axis must point up,
        // which is a quarter turn about z.
        NearAt(0, 0, -1, looker.transform.rotation * Vector3.forward);
        NearAt(0, 1, 0, blade.transform.rotation * new Vector3(1, 0, 0));
        Assert.NotNull(GameObject.Find("Smoke"));
        // The smoke object has a one-second animation: it must still exist at 0.3 s and be gone by
        // 1.3 s.
        Frames(10, 0.1f);
        Assert.Null(GameObject.Find("Smoke"));

        cc hit = Make<cc>("Target");
        Assert.Contains("Yes!!!", Logged(() => Host.Collide(hit.gameObject, new GameObject("c"))));
    }

    [Fact]
    public void PauseResumeRefreshAndNewPlay()
    {
        PauseButton pause = Make<PauseButton>("Pause");
        pause.pauseMenu = At("PauseMenu", 0, 300, 0);
        Click(pause);
        // The pause menu drops from y 300 to 10 and time slows to 0.04. Resume restores full speed
        // and sends the menu back to about y 2 within 1.1 s.
        NearAt(0, 10, 0, pause.pauseMenu.transform.localPosition);
        Assert.Equal(0.04f, Time.timeScale);
        ResumeButton resume = Make<ResumeButton>("Resume");
        resume.pauseMenu = pause.pauseMenu;
        Click(resume);
        Assert.Equal(1, Time.timeScale);
        Frames(11, 0.1f);
        Near(2, pause.pauseMenu.transform.localPosition.y);

        GameObject car = At("Car", 1, 2, 3);
        car.tag = "TheCar";
        car.transform.rotation = Quaternion.Euler(0, 0, 120);
        Click(Make<ReFresh>("Refresh"));
        // This refresh lifts the car by 6, from y 2 to 8, and clears its 120 degree roll. Here w
        // itself must be near 1, not only its absolute value.
        NearAt(1, 8, 3, car.transform.position);
        Near(1, car.transform.rotation.w);

        NPlayButton play = Make<NPlayButton>("NewPlay");
        play.beklemeresmi = new GameObject("Waiting");
        Host.Frame(0);
        // The waiting image is hidden at start and shown by the click. The next frame loads
        // MainMenu, and the scene's objects go with it.
        Assert.False(play.beklemeresmi.activeSelf);
        Click(play);
        Assert.True(play.beklemeresmi.activeSelf);
        Host.Frame(0);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Car"));
    }

    [Fact]
    public void PlayAndProfMovePanelsAndGeriStepsBackOneByOne()
    {
        PlayerPrefs.SetInt("PlayerProfluk", 2);
        UIButton right = Make<UIButton>("Right"), left = Make<UIButton>("Left"), playb = Make<UIButton>("Play");
        GameObject kara = At("Kara", 0, 10000, 0), proflar = new GameObject("Proflar");
        PlayButton play = playb.gameObject.AddComponent<PlayButton>();
        play.ps = new GameObject("Ps");
        play.kara = kara;
        play.right = right; play.left = left; play.playb = playb;
        ProfButton prof = Make<ProfButton>("Prof");
        prof.easy = new GameObject("Easy"); prof.medium = new GameObject("Medium"); prof.hard = new GameObject("Hard");
        prof.prof = proflar;
        GeriButton geri = Make<GeriButton>("Geri");
        geri.panel = new GameObject("Panel"); geri.proflar = proflar; geri.kara = kara;
        geri.right = right; geri.left = left; geri.playb = playb;
        geri.easy = prof.easy; geri.medium = prof.medium; geri.hard = prof.hard;
        Host.Frame(0);

        Click(play);
        Click(prof);
        Frames(7, 0.1f);
        Near(-20, play.ps.transform.localPosition.x);
        Near(10, prof.easy.transform.localPosition.y);
        Near(500, proflar.transform.localPosition.y);
        // Once the profile panel is open, all three navigation buttons stay disabled.
        Assert.False(playb.isEnabled || right.isEnabled || left.isEnabled);

        Click(geri);
        Frames(7, 0.1f);
        // The first Geri steps back only from the difficulty panel. The second returns the profile
        // panel and screen cover and re-enables the buttons, leaving step at 2. The third slides
        // the main panel out and resets step to 0.
        Near(20, proflar.transform.localPosition.y);
        Near(-300, prof.hard.transform.localPosition.y);
        Click(geri);
        Frames(7, 0.1f);
        Near(1200, proflar.transform.localPosition.x);
        Near(10000, kara.transform.position.y);
        Assert.True(playb.isEnabled && right.isEnabled && left.isEnabled);
        Assert.Equal(2, GeriButton.step);
        Click(geri);
        Frames(7, 0.1f);
        Near(-100, geri.panel.transform.localPosition.x);
        Assert.Equal(0, GeriButton.step);
    }

    [Fact]
    public void CarButtonsStepThroughTheCarsAndCacheTheirSpoilers()
    {
        LeftCarButton.carNo = RightCarButton.carNo = 0;
        GameObject[] cars = new GameObject[3];
        for (int i = 0; i < cars.Length; i++)
        {
            cars[i] = new GameObject("Car" + i);
            // Each car holds its own Spoiler1 to Spoiler7 children, so the cached spoilers can be
            // checked against the car they belong to.
            for (int n = 1; n <= 7; n++) new GameObject("Spoiler" + n).transform.parent = cars[i].transform;
            cars[i].SetActive(i == 0);
        }
        UIButton leftButton = Make<UIButton>("Left"), rightButton = Make<UIButton>("Right");
        LeftCarButton left = leftButton.gameObject.AddComponent<LeftCarButton>();
        left.cars = cars; left.dis = leftButton; left.disright = rightButton;
        RightCarButton right = rightButton.gameObject.AddComponent<RightCarButton>();
        right.cars = cars; right.dis = rightButton; right.disleft = leftButton;
        SpoilerButton third = Make<SpoilerButton>("Spoiler3Button");
        third.sNumber = 3;
        Host.Frame(0);
        // At car 0 the left button starts disabled.
        Assert.False(leftButton.isEnabled);

        Click(right);
        Assert.True(cars[1].activeSelf && !cars[0].activeSelf && leftButton.isEnabled);
        // Both buttons' static indexes move together: a right click sets LeftCarButton.carNo to 1,
        // and the spoiler statics are re-cached from car 1 with all of them hidden.
        Assert.Equal(1, LeftCarButton.carNo);
        Assert.Same(cars[1].transform, SpoilerButton.sp3.transform.parent);
        Assert.False(SpoilerButton.sp1.activeSelf || SpoilerButton.sp3.activeSelf);
        Click(third);
        Assert.True(SpoilerButton.sp3.activeSelf);
        Assert.False(SpoilerButton.sp2.activeSelf);

        Click(right);
        // At car 2, the last of three, the right button disables itself.
        Assert.False(rightButton.isEnabled);
        Click(left);
        Assert.True(cars[1].activeSelf && rightButton.isEnabled);
        Assert.Equal(1, RightCarButton.carNo);

        CarLeftSwipe swipeLeft = Make<CarLeftSwipe>("SwipeLeft");
        swipeLeft.carsPrefab = new GameObject("Carousel");
        CarRightSwipe swipeRight = swipeLeft.gameObject.AddComponent<CarRightSwipe>();
        swipeRight.carsPrefab = swipeLeft.carsPrefab;
        // Dragging from x 300 to x 100 moves the carousel to x 1, and dragging back from 100 to
        // 300 returns it to x 0.
        Swipe(swipeLeft, 300, 100);
        Near(1, swipeLeft.carsPrefab.transform.localPosition.x);
        Swipe(swipeLeft, 100, 300);
        Near(0, swipeLeft.carsPrefab.transform.localPosition.x);
    }

    // The press leaves the carousel where it stands.
    static void Swipe(CarLeftSwipe swipe, float fromX, float toX)
    {
        Transform carousel = swipe.carsPrefab.transform;
        float standing = carousel.localPosition.x;
        Input.mousePosition = new Vector3(fromX, 0, 0);
        Input.mouseButtonDown = true;
        swipe.gameObject.SendMessage("OnPress", true);
        Near(standing, carousel.localPosition.x);
        Input.mouseButtonDown = false;
        Input.mousePosition = new Vector3(toX, 0, 0);
        Input.mouseButtonUp = true;
        swipe.gameObject.SendMessage("OnPress", false);
        Input.mouseButtonUp = false;
        Frames(11, 0.1f);
    }

    [Fact]
    public void BuyConfirmsWhenMoneyCoversThePriceElseShowsTheMoneyPanel()
    {
        UIButton left = Make<UIButton>("Left"), right = Make<UIButton>("Right"), geri = Make<UIButton>("Geri");
        BuyButton buy = Make<BuyButton>("Buy");
        buy.yazi = At("Yazi", 400, 0, 0); buy.yesno = At("YesNo", -400, 0, 0); buy.paramenu = At("Para", 0, 500, 0);
        buy.blekbek = At("Blekbek", 0, 1500, 0);
        buy.left = left; buy.right = right; buy.geri = geri;
        NoButton no = Make<NoButton>("No");
        no.lbl = buy.yazi; no.conf = buy.yesno; no.blekbek = buy.blekbek;
        no.left = left; no.right = right; no.geri = geri;
        Host.Frame(0);

        // A price of 15000 opens the confirmation, while 30000 opens the money panel. Which one
        // appears depends on whether the price is covered.
        BuyButton.cardeger = 15000;
        Click(buy);
        Frames(5, 0.1f);
        Near(0, buy.yazi.transform.localPosition.x);
        Near(0, buy.blekbek.transform.localPosition.y);
        // While the confirmation is open, all three navigation buttons are disabled. No puts every
        // panel back and re-enables them.
        Assert.False(left.isEnabled || right.isEnabled || geri.isEnabled);

        Click(no);
        Frames(5, 0.1f);
        Near(400, buy.yazi.transform.localPosition.x);
        Near(-400, buy.yesno.transform.localPosition.x);
        Near(1500, buy.blekbek.transform.localPosition.y);
        Assert.True(left.isEnabled && right.isEnabled && geri.isEnabled);

        BuyButton.cardeger = 30000;
        Click(buy);
        Frames(5, 0.1f);
        Near(0, buy.paramenu.transform.localPosition.y);
        // The money panel, unlike the confirmation, leaves the navigation buttons enabled.
        Assert.True(left.isEnabled);
    }

    [Fact]
    public void ColorButtonPaintsTheCurrentCarAndTweensMovePanels()
    {
        // With car 1 selected, only material[1] is painted. material[0] keeps its default white.
        RightCarButton.carNo = 1;
        ColorButton paint = Make<ColorButton>("Paint");
        paint.material = new[] { new Material(), new Material() };
        paint.bNumber = 3;
        Click(paint);
        Assert.Equal(Color.red, paint.material[1].color);
        Assert.Equal(Color.white, paint.material[0].color);
        paint.bNumber = 1;
        Click(paint);
        Assert.Equal(paint.coloro, paint.material[1].color);

        ColorTween colors = Make<ColorTween>("Colors");
        colors.colorButtons = new GameObject("ColorButtons"); colors.head = new GameObject("Head");
        colors.right = new GameObject("R"); colors.left = new GameObject("L"); colors.teyit = new GameObject("Teyit");
        Click(colors);
        // teyit jumps to y -5 at once, while the other panels need 0.7 s of frames to arrive.
        NearAt(0, -5, 0, colors.teyit.transform.localPosition);
        Frames(7, 0.1f);
        Near(-39, colors.colorButtons.transform.localPosition.y);
        Near(70, colors.head.transform.localPosition.y);
        Near(-44, colors.right.transform.localPosition.x);
        Near(44, colors.left.transform.localPosition.x);

        CharacterTween character = Make<CharacterTween>("Character");
        character.colorButtons = colors.colorButtons; character.heads = colors.head; character.teyit = colors.teyit;
        // CharacterTween moves the colour buttons up to y 60 and brings the head panel to -39,
        // where the colour buttons stood.
        Click(character);
        Frames(6, 0.1f);
        Near(60, colors.colorButtons.transform.localPosition.y);
        Near(-39, colors.head.transform.localPosition.y);
    }

    [Fact]
    public void UpgradeRaisesTheSelectedCarsControlUpToItsStop()
    {
        PlayerPrefs.SetFloat("Control0", 1.2f);
        CarControlUpgrade upgrade = Make<CarControlUpgrade>("Upgrade");
        Host.Frame(0);
        Click(upgrade);
        // Each click adds 0.2 to car 0's control, and ten more clicks stop at 2.
        Near(1.4f, PlayerPrefs.GetFloat("Control0"));
        for (int i = 0; i < 10; i++) Click(upgrade);
        Near(2, PlayerPrefs.GetFloat("Control0"));

        // Selecting car 1 changes the step. Five clicks take 166 to 206, which is 8 a click, and
        // that total is still under car 1's stop.
        CarControlUpgrade.sayi = 1;
        PlayerPrefs.SetFloat("Control1", 166);
        for (int i = 0; i < 5; i++) Click(upgrade);
        Assert.Equal(206, PlayerPrefs.GetFloat("Control1"));
    }

    [Fact]
    public void ReklamAsksTheAdServiceForASmartBannerAtTheBottom()
    {
        string log = Logged(() => { Make<Reklam>("Banner"); Host.Frame(0); });
        Assert.Contains("smart banner, at the Bottom", log);
        Assert.Contains("ad request made", log);
    }
}
