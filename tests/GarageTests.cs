/*
 * Tests the garage and driving scripts by building just the objects each script reads, driving
 * them with clicks, presses, triggers and timed frames, and then asserting on positions, colours,
 * static fields and saved preferences. Scripts the test project cannot name at compile time are
 * looked up by name through Script and wired through reflection. Several tests first reset static
 * fields, because statics keep their values from one test to the next within one process.
 */
using System;
using UnityEngine;
using Xunit;

// The garage and drive scene: one test a job.
public class GarageTests : SceneTest
{
    /// <summary>
    /// Assembly.GetType returns null for a name that is not in the assembly holding CarMain, so
    /// each name passed here must match a script type exactly.
    /// </summary>
    static Type Script(string name) { return typeof(CarMain).Assembly.GetType(name); }

    /// <summary>
    /// Each row names a paint-button script and the colour its click must leave on the material.
    /// AcikBlue and AcikBlue1 are separate scripts with different expected colours.
    /// </summary>
    [Theory]
    [InlineData("AcikBlue", 0f, 1f, 1f)]
    [InlineData("AcikBlue1", 1f, 1f, 1f)]
    [InlineData("Black", 0f, 0f, 0f)]
    [InlineData("Blue", 0f, 0f, 1f)]
    [InlineData("Gray", 0.5f, 0.5f, 0.5f)]
    [InlineData("Green", 0f, 1f, 0f)]
    [InlineData("Pink", 1f, 0f, 1f)]
    [InlineData("Puple", 0.5f, 0f, 0.5f)]
    [InlineData("Red", 1f, 0f, 0f)]
    [InlineData("White", 1f, 1f, 1f)]
    [InlineData("Yellow", 1f, 0.92f, 0.016f)]
    public void PaintButtonsColourTheCarMaterial(string button, float r, float g, float b)
    {
        Component paint = new GameObject(button).AddComponent(Script(button));
        // The starting grey of 0.3 matches none of the expected colours, so a click that did
        // nothing cannot pass.
        Material carm = new Material { color = new Color(0.3f, 0.3f, 0.3f) };
        // The type is only known at run time, so "carm" is set by reflection. A misspelt field
        // name makes GetField return null, and SetValue then throws.
        paint.GetType().GetField("carm").SetValue(paint, carm);
        Click(paint);
        Assert.Equal(new Color(r, g, b), carm.color);
    }

    /// <summary>
    /// Each row gives the button script, the name of the prefab field it spawns from, the expected
    /// height of the spawned car, and then, through params, every object name the click must
    /// remove.
    /// </summary>
    [Theory]
    [InlineData("Buga", "Bugatti", 3f, "s2000(Clone)", "Kartal(Clone)")]
    [InlineData("CivicButton", "Civic", 4.6f, "Concept(Clone)", "s2000(Clone)")]
    [InlineData("KartalButton1", "Kartal", 4f, "Lancerr(Clone)", "Bugatti(Clone)")]
    [InlineData("LancerButton", "lancer", 3f, "Kartal(Clone)", "Murat(Clone)")]
    [InlineData("MuratButton", "murat", 3f, "Sport Coupe", "Sport Coupe(Clone)", "Lancerr(Clone)", "BMW(Clone)")]
    [InlineData("SahinButton", "sahin", 3f, "Mustangg(Clone)", "BMW(Clone)")]
    [InlineData("conceptbutton", "conceptt", 3f, "Torosg(Clone)", "Civic(Clone)")]
    [InlineData("mustangbutton", "mustang", 3f, "Sport Coupe", "Sport Coupe(Clone)", "Lambor(Clone)")]
    [InlineData("s2000button", "S2000Prefab", 3f, "Civic(Clone)", "Bugatti(Clone)")]
    [InlineData("torosbutton", "toros", 3f, "Lambor(Clone)", "Concept(Clone)")]
    [InlineData("torosbutton1", "toros", 3f, "Sport Coupe", "Sport Coupe(Clone)", "Murat(Clone)")]
    [InlineData("venenobutton", "VenenoPrefab", 3f, "Torosg(Clone)", "Mustangg(Clone)")]
    [InlineData("bmwbutton", "Kartal", 3.5f, "goo")]
    public void CarButtonsRemoveTheCarsTheyNameAndPlaceTheirCar(string button, string field, float y, params string[] removed)
    {
        Component choice = new GameObject(button).AddComponent(Script(button));
        // The spawned copy is later looked up as "NewCar(Clone)", which follows Unity's naming of
        // instantiated objects.
        choice.GetType().GetField(field).SetValue(choice, Host.Prefab("NewCar"));
        // Some rows list both "Sport Coupe" and "Sport Coupe(Clone)", so both the scene copy and a
        // spawned copy must go.
        foreach (string name in removed) new GameObject(name);
        // bmwbutton reaches goo through a field rather than by name, so the object created above
        // is wired into that field.
        if (button == "bmwbutton") choice.GetType().GetField("goo").SetValue(choice, GameObject.Find("goo"));
        // The name looks like a spawned car but appears in no row, so this object checks that only
        // the listed cars are removed.
        GameObject bystander = new GameObject("Peugeot(Clone)");

        Click(choice);
        // Unity's Destroy takes effect at the end of a frame, so a frame must run before the Find
        // checks.
        Host.Frame(0);
        foreach (string name in removed) Assert.Null(GameObject.Find(name));
        Assert.NotNull(GameObject.Find(bystander.name));
        // For example, CivicButton must place the car at y 4.6 and bmwbutton at y 3.5.
        Near(y, GameObject.Find("NewCar(Clone)").transform.position.y);
    }

    [Fact]
    public void SpoilerButtonsShowOnlyTheirPartAndClearHidesAll()
    {
        // The array has length 8 so that part n sits at index n; index 0 stays unused.
        Renderer[] parts = new Renderer[8];
        for (int n = 1; n <= 7; n++)
        {
            parts[n] = Make<Renderer>("Part" + n);
            parts[n].gameObject.AddComponent(Script("PartToggle" + n));
        }
        for (int n = 1; n <= 7; n++)
        {
            // After each click only part n may be enabled, so each Spoiler click must also hide
            // whichever part was shown before.
            Click(new GameObject("Spoiler" + n).AddComponent(Script("Spoiler" + n)));
            Host.Frame(0);
            for (int k = 1; k <= 7; k++) Assert.Equal(k == n, parts[k].enabled);
        }
        Click(Make<ClearPartSelection>("Clear"));
        Host.Frame(0);
        for (int k = 1; k <= 7; k++) Assert.False(parts[k].enabled);
    }

    [Fact]
    public void PedalsArrowsHandBrakeAndHornDriveTheCar()
    {
        // These statics are shared by all the driving scripts and would otherwise carry speed,
        // brake or steering over from an earlier test.
        CarMain.ileri = CarMain.geri = CarMain.brak = 0;
        CarMain.direksiyonaktif = false;
        SAGADON.wheelAngleScaled = 0;
        CarMain car = Make<CarMain>("Car");
        GasPedal gas = Make<GasPedal>("Gas");
        Press(gas, true);
        // Ten frames of 0.1 s is one second of throttle. With the wheel centred, the car must move
        // forward along z only.
        Frames(10, 0.1f);
        Assert.True(car.transform.position.z > 1);
        Assert.Equal(0, car.transform.position.x, 3);

        Press(Make<SAGADON>("Right"), true);
        Frames(5, 0.1f);
        Assert.True(car.transform.position.x > 0.5f);
        // Left is pressed straight after Right with no frame between, so the exact -0.32 comes
        // from the press itself, not from steering over time.
        Press(Make<SOLADON>("Left"), true);
        Assert.Equal(-0.32f, SAGADON.wheelAngleScaled);

        elfren brake = Make<elfren>("HandBrake");
        Click(brake);
        Assert.Equal(1, CarMain.brak);
        // One second after the pull the speed must be zero. Another 0.7 s must release the brake
        // and return the lever's z rotation to 0, which bounds the hold between 1 and 1.7 seconds.
        Frames(10, 0.1f);
        Assert.Equal(0, car.hiz);
        Frames(7, 0.1f);
        Assert.Equal(0, CarMain.brak);
        Assert.Equal(0, brake.transform.localRotation.z);
        Press(gas, false);

        Press(Make<Geri>("Reverse"), true);
        Frames(10, 0.1f);
        Assert.True(car.hiz < 0);

        korna horn = Make<korna>("Horn");
        // The horn needs an AudioSource to play through. Its clip name "horn" is what the logged
        // "sound: horn" line is checked against.
        horn.gameObject.AddComponent<AudioSource>();
        horn.aaudio = new AudioClip { name = "horn" };
        Assert.Contains("sound: horn", Logged(() => Click(horn)));
    }

    [Fact]
    public void ControlSchemeIsChosenSavedAndRestoredAtStart()
    {
        // The Ok button stands at x -50 and the wheel at x 50, and the marker secmeg must move to
        // the x of whichever scheme is chosen.
        GameObject secmeg = new GameObject("Secmeg"), okbutton = At("Ok", -50, 0, 0);
        direksiyonaktiflestirme wheel = Make<direksiyonaktiflestirme>("Wheel");
        wheel.transform.localPosition = new Vector3(50, 0, 0);
        wheel.secmeg = secmeg; wheel.okbutton = okbutton;
        okaktiflestirme arrows = okbutton.AddComponent<okaktiflestirme>();
        arrows.secmeg = secmeg;
        // A saved 1 selects the wheel. The following frame runs the scripts' start-up, which must
        // restore that choice.
        PlayerPrefs.SetInt("controlsecim", 1);
        Host.Frame(0);
        Assert.True(CarMain.direksiyonaktif);
        Near(50, secmeg.transform.localPosition.x);

        Click(arrows);
        Assert.False(CarMain.direksiyonaktif);
        Near(-50, secmeg.transform.localPosition.x);
        Assert.Equal(0, PlayerPrefs.GetInt("controlsecim"));
        // Setting the static back to true before calling Start again shows that Start takes its
        // value from the saved 0, not from the static.
        CarMain.direksiyonaktif = true;
        wheel.Start();
        Assert.False(CarMain.direksiyonaktif);

        Click(wheel);
        Assert.True(CarMain.direksiyonaktif);
        Assert.Equal(1, PlayerPrefs.GetInt("controlsecim"));
    }

    [Fact]
    public void MenuSlidesIntoTheDriveAndStart1OnceUnlocked()
    {
        // Both statics are reset so that Start1 begins locked and the label stays until the
        // unlock, rather than removing itself.
        Start1.Unlocked = false;
        labeldestroy.AutoDestroy = false;
        MenuSlider slider = Make<MenuSlider>("Slider");
        slider.pause = At("Pause", -200, 0, 0); slider.re = At("Re", 300, 0, 0);
        slider.ust = new GameObject("Ust"); slider.alt = new GameObject("Alt");
        slider.araba = new GameObject("Araba"); slider.takim = new GameObject("Takim");
        slider.araba.SetActive(false); slider.takim.SetActive(false);
        slider.kamera = new GameObject("Kamera");
        // A length of 10 keeps the camera animation playing while the slider is clicked, so
        // stopping it can be checked.
        slider.kamera.AddComponent<Animation>().length = 10;
        Start1 start = Make<Start1>("Start1");
        start.pause = slider.pause; start.re = slider.re; start.ust = slider.ust; start.alt = slider.alt;
        start.araba = slider.araba; start.takim = slider.takim; start.kamera = slider.kamera;
        Make<labeldestroy>("Label");
        Host.Frame(0.1f);

        Click(start);
        Assert.True(slider.kamera.animation.isPlaying);
        Assert.True(slider.ust.activeSelf);
        // Pause moves from x -200 to 210 and Re from 300 to -110. The menu halves are hidden, and
        // the car and team objects are shown.
        Click(slider);
        Near(210, slider.pause.transform.localPosition.x);
        Near(-110, slider.re.transform.localPosition.x);
        Assert.False(slider.ust.activeSelf || slider.alt.activeSelf);
        Assert.True(slider.araba.activeSelf && slider.takim.activeSelf);
        Assert.False(slider.kamera.animation.isPlaying);

        M3Acici unlock = Make<M3Acici>("Car");
        // Triggering against an object named m3kilit saves M3Active as 2. One frame later the
        // label is gone.
        Host.Trigger(unlock.gameObject, new GameObject("m3kilit"));
        Host.Frame(0.1f);
        Assert.Equal(2, PlayerPrefs.GetInt("M3Active"));
        Assert.Null(GameObject.Find("Label"));
        // ust is shown again so that the next check proves the unlocked Start1 now hides it
        // instead of playing the intro.
        slider.ust.SetActive(true);
        Click(start);
        Assert.False(slider.ust.activeSelf);
    }

    [Fact]
    public void PauseResumeReloadAndRefresh()
    {
        Pause pause = Make<Pause>("Pause");
        pause.MoveTarget = At("PauseMenu", 0, 0, 40);
        pause.takim = new GameObject("Takim");
        Click(pause);
        NearAt(0, 0, 2, pause.MoveTarget.transform.localPosition);
        // Pausing squashes takim to a y scale of 0.00001 and slows time to 0.002 instead of
        // stopping it. Resume must restore both to 1.
        Assert.Equal(0.00001f, pause.takim.transform.localScale.y);
        Assert.Equal(0.002f, Time.timeScale);
        Resume resume = Make<Resume>("Resume");
        resume.takim = pause.takim;
        Click(resume);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(1, pause.takim.transform.localScale.y);

        GameObject car = At("Car", 3, 1, 0);
        car.tag = "TheCar";
        // The car starts at (3, 1, 0) rolled 90 degrees. Refresh must lift it by 4 to y 5 and
        // stand it upright, where |w| near 1 means no rotation; the absolute value is taken
        // because q and -q are the same rotation.
        car.transform.rotation = Quaternion.Euler(0, 0, 90);
        refreshb refresh = Make<refreshb>("Refresh");
        Host.Frame(0);
        Click(refresh);
        NearAt(3, 5, 0, car.transform.position);
        Near(1, Math.Abs(car.transform.rotation.w));

        // Level 2 is set and the game is paused, so that the reload is seen to reset time to 1
        // before the next frame and to reload the same level, after which the scene's car is gone.
        Application.loadedLevel = 2;
        Click(pause);
        Click(Make<Yenileme>("Reload"));
        Assert.Equal(1, Time.timeScale);
        Host.Frame(0);
        Assert.Equal(2, Application.loadedLevel);
        Assert.Null(GameObject.Find("Car"));
    }

    [Fact]
    public void TeyitHeldLetsTheCameraOrbitItsTarget()
    {
        MouseOrbit orbit = Make<MouseOrbit>("Camera");
        orbit.target = At("Target", 0, 0, 5).transform;
        // With the target at z 5, the first frame must put the camera 10 units behind it, at z -5.
        Host.Frame(0);
        NearAt(0, 0, -5, orbit.transform.position);

        Input.mousePosition = new Vector3(360, 0, 0);
        Host.Frame(0.1f);
        // Moving the mouse while teyit is not held must not move the camera.
        NearAt(0, 0, -5, orbit.transform.position);

        teyit hold = Make<teyit>("Teyit");
        Press(hold, true);
        Input.mousePosition = new Vector3(720, 0, 0);
        Host.Frame(0.1f);
        // Holding teyit while the mouse moves gives a quarter turn round the target. The camera
        // ends 10 units away on its -x side, at (-10, 0, 5), facing +x towards it.
        NearAt(-10, 0, 5, orbit.transform.position);
        NearAt(1, 0, 0, orbit.transform.rotation * Vector3.forward);

        Press(hold, false);
        Input.mousePosition = new Vector3(0, 0, 0);
        Host.Frame(0.1f);
        // Once released, a mouse move back to 0 leaves the camera where it was.
        NearAt(-10, 0, 5, orbit.transform.position);
    }
}
