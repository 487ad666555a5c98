// The host's part that the Unity editor and player do: the four scenes built in code, with the scripts attached and
// their fields filled as the Inspector would; frames, touch and tilt from commands; the screen printed as text.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Seconds per simulated frame; wait S runs S / frame frames, rounded to the nearest count, so
    /// wait 1 runs 50 frames and wait 0.1 runs 5.
    /// </summary>
    const float frame = 0.02f;

    /// <summary>
    /// Adds the scenes in build order, so Splash is index 0 and Game is index 3. It must run before
    /// any LoadLevel by name, which looks the name up in this list; a name not found gives -1,
    /// which the engine treats as no pending load.
    /// </summary>
    public static void Register()
    {
        Application.levels.Add(("Splash", () => Gui<splash>("splash").guiTexture.color = new Color(0, 0, 0, 0.5f)));
        Application.levels.Add(("Loading", () => Gui<loadingyazi>("loadingyazi", "Loading")));
        Application.levels.Add(("Menu", () =>
        {
            Gui<baslik>("baslik");
            Gui<start>("start");
            Gui<exitt>("exit");
            Gui<hskoryazi>("hskoryazi", "High Score");
            // An empty text, not null, still makes a GUIText, so the script has a text to fill.
            Gui<hskor>("hskor", "");
            Gui<siyahgolge1>("siyahgolge1");
            Gui<siyahgolge2>("siyahgolge2");
            Gui<siyahgolge3>("siyahgolge3");
        }));
        Application.levels.Add(("Game", Game));
    }

    /// <summary>
    /// Builds the driving scene and fills each script's fields as the Inspector would. All of this
    /// runs inside the loading frame, before that frame's Awake and Start, so every field is set
    /// before any script reads it.
    /// </summary>
    static void Game()
    {
        var araba = Box("araba", 0, 0, 0, null, 3, 2, 5);
        var kamera = Make("kamera", 0, 3, -10, null);
        // The oncoming car that the four spawners are given; Instantiate copies its scripts and
        // renderer but not its Transform.
        var gelen = Box("gelenaraba", 3.5f, 0, 100, null, 3, 2, 5);
        gelen.AddComponent<Arabahız>();
        gelen.AddComponent<Arabarenk1>();
        gelen.AddComponent<Renderer>();
        var yol = Box("Terrain", -48.13f, 0, -5.61f, null, 200, 10, 410.6f);
        // Spawners are children of the camera, so they keep their offset from it: with the camera
        // at (0, 3, -10), a spawner placed at (-10, 0, 320) stores (-10, -3, 330).
        Make("arabayap1", -10, 0, 320, kamera).AddComponent<arabayap1>().araba1 = gelen;
        Make("arabayap2", -3.5f, 0, 320, kamera).AddComponent<arabayap2>().araba1 = gelen;
        Make("arabayap3", 3.5f, 0, 320, kamera).AddComponent<arabayap3>().araba1 = gelen;
        Make("arabayap4", 10, 0, 320, kamera).AddComponent<arabayap4>().araba1 = gelen;
        // Both remover boxes also ride with the camera: this one 4 units ahead of it and the next
        // 440 behind it.
        Box("arabasilen", 0, 0, -6, kamera, 40, 10, 4).AddComponent<arabasilen>();
        Box("yolsilen", 0, 0, -450, kamera, 200, 10, 10).AddComponent<yolsilen>();

        var k = araba.AddComponent<kontrol>();
        k.startspeed = 200;
        k.kamera = kamera;
        araba.AddComponent<yolyapan>().yol = yol;
        // Six hidden children of the car, car1 to car6, handed to arabayiac in that order.
        var cars = Enumerable.Range(1, 6).Select(i => Make("car" + i, 0, 0, 0, araba)).ToArray();
        foreach (var car in cars)
            car.SetActive(false);
        var ac = araba.AddComponent<arabayiac>();
        (ac.car1, ac.car2, ac.car3, ac.car4, ac.car5, ac.car6) = (cars[0], cars[1], cars[2], cars[3], cars[4], cars[5]);

        Gui<skor>("skor", "Score");
        k.score = Gui<skorrakam>("skorrakam", "").gameObject;
        var ileri = Gui<ileri>("ileri");
        (ileri.car1, ileri.buton) = (araba, ileri.guiTexture);
        var geri = Gui<geri>("geri");
        (geri.car1, geri.buton) = (araba, geri.guiTexture);
        var pause = Gui<pause>("pause");
        // Hidden elements are not awoken or started until they are shown, since Frame only wakes
        // the behaviours of active objects.
        var resume = Gui<resume>("resume", null, false);
        var menu = Gui<menu>("menu", null, false).gameObject;
        var restart = Gui<restartbuton>("restart", null, false).gameObject;
        var exit = Gui<exitt>("exit", null, false).gameObject;
        var golge = Gui<siyahgolgegenis>("siyahgolgegenis", null, false).gameObject;
        k.gameover = Gui<gameover>("gameover", "Game Over", false).gameObject;
        (k.menu, k.restart, k.exit, k.siyahgolgegenis, k.ileri1, k.geri1, k.pause) =
            (menu, restart, exit, golge, ileri.gameObject, geri.gameObject, pause.gameObject);
        (pause.resumebagla, pause.menu, pause.restart, pause.exit, pause.siyahgolgegenis, pause.ileri, pause.geri) =
            (resume.gameObject, menu, restart, exit, golge, ileri.gameObject, geri.gameObject);
        (resume.pausebagla, resume.menu, resume.restart, resume.exit, resume.siyahgolgegenis, resume.ileri, resume.geri) =
            (pause.gameObject, menu, restart, exit, golge, ileri.gameObject, geri.gameObject);
    }

    /// <summary>
    /// The parent is set before the position, so the given position is in world space and is stored
    /// as the offset from the parent; the other order would keep the world value as the offset.
    /// </summary>
    static GameObject Make(string name, float x, float y, float z, GameObject parent)
    {
        var o = new GameObject(name);
        o.transform.parent = parent?.transform;
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    static GameObject Box(string name, float x, float y, float z, GameObject parent, float w, float h, float l)
    {
        var o = Make(name, x, y, z, parent);
        o.AddComponent<Collider>().size = new Vector3(w, h, l);
        return o;
    }

    // A GUI element at the centre of the screen: a GUIText where a text is given, else a GUITexture.
    static T Gui<T>(string name, string text = null, bool active = true) where T : MonoBehaviour, new()
    {
        // Viewport (0.5, 0.5), which on the 1080 by 1920 screen is pixel (540, 960) before any
        // inset.
        var o = Make(name, 0.5f, 0.5f, 0, null);
        if (text == null)
            o.AddComponent<GUITexture>();
        else
            o.AddComponent<GUIText>().text = text;
        o.SetActive(active);
        return o.AddComponent<T>();
    }

    // wait S: run S seconds of frames, then print the screen; touch X Y: put the finger down; lift; tilt X.
    public static void Do(string line, TextWriter screen)
    {
        // A blank line gives no words, and an unknown first word matches no case, so both do
        // nothing; a missing or malformed number throws.
        var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Invariant culture, so 0.5 parses the same whatever the machine's locale.
        float F(int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
        switch (w.FirstOrDefault())
        {
            case "wait":
                // Stops early once the game quits; the screen is printed even when no frame ran.
                for (int i = (int)Math.Round(F(1) / frame); i > 0 && !Application.hasQuit; i--)
                    Engine.Frame(frame);
                Print(screen);
                break;
            case "touch":
                Input.finger = new Vector2(F(1), F(2));
                break;
            case "lift":
                Input.finger = null;
                break;
            case "tilt":
                Input.acceleration = new Vector3(F(1), 0, 0);
                break;
        }
    }

    static void Print(TextWriter screen)
    {
        screen.WriteLine("scene " + Application.levels[Application.loadedLevel].name);
        foreach (var o in Engine.objects.Where(o => o.activeSelf))
        {
            var line = o.name + " " + o.transform.position;
            if (o.guiTexture != null)
                line += " rect " + o.guiTexture.screenRect + " colour " + (Color32)o.guiTexture.color;
            if (o.guiText != null)
                line += $" at ({o.guiText.screenPosition.x:0}, {o.guiText.screenPosition.y:0}) size {o.guiText.fontSize} \"{o.guiText.text}\"";
            if (o.renderer != null)
                line += " colour " + (Color32)o.renderer.material.color;
            screen.WriteLine(line);
        }
    }
}
