// One test for each job of shared/JOBS.md, played through the example's scenes, then the rules the jobs rest on.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    /// <summary>
    /// The GUITexture colours the tests expect: dark for a pressed button, yellow for a held pedal,
    /// and grey, which is the stub's default of 0.5 per channel rounded to bytes.
    /// </summary>
    static readonly Color32 dark = new Color32(79, 79, 79, 128), yellow = new Color32(251, 255, 0, 255), grey = new Color32(128, 128, 128, 128);

    /// <summary>
    /// Runs once for all tests: the scene list is static, and the working folder moves to a new
    /// temporary folder, so the PlayerPrefs file is written there.
    /// </summary>
    static GameTests()
    {
        Scenes.Register();
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so this clears the static state one test can
    /// leave for the next: stored prefs, the quit flag, the finger and the tilt.
    /// </summary>
    public GameTests()
    {
        // File.Delete does nothing when the file is missing.
        File.Delete("PlayerPrefs.txt");
        Application.hasQuit = false;
        Input.finger = null;
        Input.acceleration = new Vector3();
    }

    /// <summary>
    /// LoadLevel only marks the scene as pending; the one frame of wait 0.02 builds it and runs
    /// Awake, Start and one Update before the given lines play.
    /// </summary>
    static void Load(string scene, params string[] lines)
    {
        Application.LoadLevel(scene);
        Play("wait 0.02");
        Play(lines);
    }

    static void Play(params string[] lines)
    {
        foreach (var line in lines)
            Scenes.Do(line, TextWriter.Null);
    }

    /// <summary>
    /// A press held for five frames, then a lift and two more frames. OnMouseDown goes out on the
    /// first held frame and OnMouseUp on the first frame after the lift. The last frame lets any
    /// scene load requested on release take place.
    /// </summary>
    static void Tap(int x, int y) => Play($"touch {x} {y}", "wait 0.1", "lift", "wait 0.04");
    static string Scene => Application.levels[Application.loadedLevel].name;
    static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);
    /// <summary>
    /// The first such component in creation order; First throws when none exists.
    /// </summary>
    static T Get<T>() where T : Component => Engine.objects.Select(o => o.GetComponent<T>()).First(c => c != null);
    static Color32 Colour(string name) => Find(name).guiTexture.color;
    static int Pieces() => Engine.objects.Count(o => o.name == "Terrain(Clone)");

    static void Shown(bool shown, params string[] names) => Assert.All(names, n => Assert.Equal(shown, Find(n).activeSelf));

    /// <summary>
    /// A unit collider box with no scripts, at a world position.
    /// </summary>
    static GameObject Box(string name, Vector3 at)
    {
        var o = new GameObject(name);
        o.AddComponent<Collider>();
        o.transform.position = at;
        return o;
    }

    [Fact]
    public void Splash_fades_in_holds_fades_out_then_opens_Loading()
    {
        Load("Splash", "wait 3");
        Assert.InRange(Colour("splash").r, 150, 152);
        Play("wait 2");
        Assert.InRange(Colour("splash").r, 1, 149);
        Play("wait 2.1");
        Assert.Equal("Loading", Scene);
    }

    [Fact]
    public void Loading_runs_time_again_and_opens_the_Menu_after_4_s()
    {
        // Set to 0 first, so the assertion shows that the scene itself restarts time.
        Time.timeScale = 0;
        Load("Loading");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(80, Find("loadingyazi").guiText.fontSize);
        Play("wait 3.9");
        Assert.Equal("Loading", Scene);
        Play("wait 0.2");
        Assert.Equal("Menu", Scene);
    }

    [Fact]
    public void Menu_places_its_parts_and_shows_the_stored_high_score()
    {
        PlayerPrefs.SetInt("HG", 1234);
        Load("Menu");
        Assert.Equal("(60, 1387, 960, 341)", Find("baslik").guiTexture.screenRect.ToString());
        Assert.Equal("(-100, 1728, 400, 427)", Find("siyahgolge3").guiTexture.screenRect.ToString());
        Assert.Equal(1203, Find("hskoryazi").guiText.screenPosition.y, 0);
        Assert.Equal("1234 ", Find("hskor").guiText.text);
    }

    [Fact]
    public void Start_darkens_while_pressed_and_opens_the_Game_with_time_running()
    {
        Time.timeScale = 0;
        // Screen pixels inside the start button.
        Load("Menu", "touch 540 800", "wait 0.1");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(dark, Colour("start"));
        Play("lift", "wait 0.04");
        Assert.Equal("Game", Scene);
    }

    [Fact]
    public void Exit_darkens_while_pressed_and_quits_on_release()
    {
        Load("Menu", "touch 540 550", "wait 0.1");
        Assert.Equal(dark, Colour("exit"));
        Play("lift", "wait 0.04");
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void Driving_moves_car_and_camera_by_speed_and_tilt_steers_within_the_road()
    {
        Load("Game", "wait 1");
        var car = Find("araba").transform.position;
        Assert.InRange(car.z, 39, 41);
        Assert.Equal(car.z - 10, Find("kamera").transform.position.z, 3);
        Play("tilt 0.5", "wait 1");
        Assert.Equal(13.2f, Find("araba").transform.position.x);
        Play("tilt -1", "wait 1");
        Assert.Equal(-13.5f, Find("araba").transform.position.x);
    }

    [Fact]
    public void Pedals_raise_and_lower_the_speed_while_held_and_turn_yellow()
    {
        Load("Game", "touch 840 300", "wait 1");
        var k = Get<kontrol>();
        Assert.InRange(k.startspeed, 285, 300);
        Assert.Equal(yellow, Colour("ileri"));
        Play("lift", "wait 0.02");
        Assert.False(k.ileri);
        Assert.Equal(grey, Colour("ileri"));
        Play("touch 260 300", "wait 0.5");
        Assert.True(k.geri);
        Assert.Equal(yellow, Colour("geri"));
        Assert.InRange(k.startspeed, 240, 260);
    }

    [Fact]
    public void Score_grows_by_speed_shows_and_is_saved_once_it_reaches_the_best()
    {
        PlayerPrefs.SetInt("HG", 100);
        Load("Game", "wait 1");
        var k = Get<kontrol>();
        Assert.InRange(k.score1int, 190, 205);
        Assert.Equal(k.score1int + " ", Find("skorrakam").guiText.text);
        Assert.InRange(PlayerPrefs.GetInt("HG"), k.score1int - 4, k.score1int);
        PlayerPrefs.SetInt("HG", 100000);
        Play("wait 0.1");
        Assert.Equal(100000, PlayerPrefs.GetInt("HG"));
    }

    [Fact]
    public void Road_pieces_appear_one_segment_further_and_go_once_left_behind()
    {
        Load("Game", "wait 4.1");
        Assert.Equal(405.0, Find("Terrain(Clone)").transform.position.z, 1);
        Play("wait 13");
        // Rounded to one decimal place so float drift cannot break the comparison; the pieces
        // stand 410.6 apart, the length of the road box.
        var z = Engine.objects.Where(o => o.name == "Terrain(Clone)").Select(o => System.Math.Round(o.transform.position.z, 1));
        Assert.Equal(new[] { 815.6, 1226.2, 1636.8 }, z);
    }

    [Fact]
    public void Traffic_comes_in_every_lane_at_one_of_four_speeds_and_six_colours()
    {
        var colours = new Color32[] { new Color32(255, 255, 255, 255), new Color32(255, 0, 0, 255), new Color32(0, 149, 255, 255),
            new Color32(255, 164, 0, 255), new Color32(157, 255, 0, 255), new Color32(233, 255, 92, 255) };
        Load("Game", "wait 7.1");
        var cars = Engine.objects.Where(o => o.name == "gelenaraba(Clone)").ToList();
        // The four distinct lanes are the x positions of the four spawners built in Game.
        Assert.Equal(new[] { -10f, -3.5f, 3.5f, 10f }, cars.Select(c => c.transform.position.x).Distinct().OrderBy(x => x));
        Assert.All(cars, c => Assert.Contains((Color32)c.renderer.material.color, colours));
        Assert.All(cars, c => Assert.InRange(c.GetComponent<Arabahız>().sure1, 1, 4));
    }

    [Fact]
    public void Crash_freezes_time_and_shows_game_over()
    {
        Load("Game");
        // This leaves the two car boxes about 3 apart along z. Both are 5 long, and twice that
        // gap, about 6, is under the summed length of 10, so the next frame sends OnTriggerEnter.
        Find("gelenaraba").transform.position = new Vector3(0, 0, 3);
        Play("wait 0.5");
        Assert.Equal(0, Time.timeScale);
        Shown(true, "gameover", "menu", "restart", "exit", "siyahgolgegenis");
        Shown(false, "ileri", "geri", "pause");
    }

    [Fact]
    public void Pause_freezes_time_and_steering_and_resume_undoes_it()
    {
        Load("Game", "wait 0.5");
        // Taps the pause button.
        Tap(980, 1800);
        var car = Find("araba").transform.position;
        Assert.Equal(0, Time.timeScale);
        Shown(true, "resume", "menu", "restart", "exit", "siyahgolgegenis");
        Shown(false, "ileri", "geri", "pause");
        // Tilt is set back to 0 so later frames do not steer.
        Play("tilt 1", "wait 1", "tilt 0");
        Assert.Equal(car, Find("araba").transform.position);
        Tap(540, 1450);
        Assert.Equal(1, Time.timeScale);
        Shown(true, "ileri", "geri", "pause");
        Shown(false, "resume", "menu", "restart", "exit", "siyahgolgegenis");
    }

    [Fact]
    public void Restart_after_a_pause_starts_a_new_run_with_time_running()
    {
        Load("Game", "wait 1");
        Tap(980, 1800);
        Tap(540, 1100);
        Assert.Equal("Game", Scene);
        Assert.Equal(1, Time.timeScale);
        // A score near 0 shows that the new run began from scratch.
        Assert.InRange(Get<kontrol>().score1, 0, 10);
    }

    [Fact]
    public void Menu_after_a_pause_shows_the_high_score_just_set_with_time_running()
    {
        Load("Game", "wait 2");
        Tap(980, 1800);
        Tap(540, 900);
        Assert.Equal("Menu", Scene);
        Assert.Equal(1, Time.timeScale);
        Assert.InRange(PlayerPrefs.GetInt("HG"), 400, 440);
        Assert.Equal(PlayerPrefs.GetInt("HG") + " ", Find("hskor").guiText.text);
    }

    [Fact]
    public void The_stored_car_is_shown_and_none_while_unset()
    {
        // A local function that hides the class's Shown. The six child cars' names start with car,
        // and no other object in the scene's does.
        string[] Shown() => Engine.objects.Where(o => o.name.StartsWith("car") && o.activeSelf).Select(o => o.name).ToArray();
        Load("Game");
        Assert.Empty(Shown());
        PlayerPrefs.SetInt("ilkcikanaraba", 4);
        // Loading again rebuilds the scene, so its scripts read the stored value anew.
        Load("Game");
        Assert.Equal(new[] { "car4" }, Shown());
    }

    [Fact]
    public void Speed_stays_between_200_and_700_and_falls_by_10_a_second_with_no_pedal()
    {
        // Six seconds on the pedal is enough to reach the 700 cap.
        Load("Game", "touch 840 300", "wait 6");
        var k = Get<kontrol>();
        Assert.InRange(k.startspeed, 698, 702);
        Play("lift", "wait 1");
        Assert.InRange(k.startspeed, 688, 692);
        Play("touch 260 300", "wait 6");
        Assert.InRange(k.startspeed, 198, 202);
    }

    [Theory]
    [InlineData(450, 4f)]
    [InlineData(550, 3f)]
    [InlineData(650, 2.5f)]
    public void The_next_road_piece_waits_by_speed(float speed, float wait)
    {
        Load("Game");
        // Runs frame by frame until the first piece appears, then counts the seconds until a
        // second one does.
        while (Pieces() == 0)
            Engine.Frame(0.02f);
        float t = 0;
        for (var k = Get<kontrol>(); Pieces() == 1; t += 0.02f)
        {
            // Speed is forced on each frame so that the pedals, and the fall with no pedal, cannot
            // change it.
            k.startspeed = speed;
            Engine.Frame(0.02f);
        }
        // The interval is measured to one frame and may be up to 0.1 s late.
        Assert.InRange(t, wait, wait + 0.1f);
    }

    [Fact]
    public void A_touch_off_the_pedals_sets_nothing_and_a_lift_anywhere_clears_them()
    {
        Load("Game", "touch 540 1000", "wait 0.5");
        var k = Get<kontrol>();
        Assert.False(k.ileri || k.geri);
        // Both are set by hand so the lift has something to clear.
        k.ileri = k.geri = true;
        Play("lift", "wait 0.02");
        Assert.False(k.ileri || k.geri);
    }

    [Fact]
    public void Passed_cars_go_at_once_Place_only_after_8_s_and_a_car_on_Plane_goes()
    {
        Load("Game");
        // The clone has no parent and lands on the remover at once.
        var passed = UnityEngine.Object.Instantiate(Find("gelenaraba"), Find("arabasilen").transform.position, Quaternion.identity);
        var place = Box("Place", Find("arabasilen").transform.position);
        Play("wait 0.04");
        Assert.DoesNotContain(passed, Engine.objects);
        Assert.Contains(place, Engine.objects);
        Play("wait 8");
        // After 8 s the remover has moved on with the camera. Putting Place back starts a new
        // overlap, and a trigger fires only when an overlap begins.
        place.transform.position = Find("arabasilen").transform.position;
        Play("wait 0.04");
        Assert.DoesNotContain(place, Engine.objects);
        // The test expects the original oncoming car under a Plane box to be removed.
        Box("Plane", Find("gelenaraba").transform.position);
        Play("wait 0.04");
        Assert.Null(Find("gelenaraba"));
    }
}
