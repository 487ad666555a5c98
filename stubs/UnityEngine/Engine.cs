// Stands in for the Unity engine (UnityEngine): time, input, screen, scenes, stored preferences and the frame loop
// that the host drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Screen
    {
        public static int width = 1080, height = 1920;
    }

    public static class Input
    {
        // Set by the host: the tilt, and where the one finger rests (null while lifted).
        public static Vector3 acceleration;
        public static Vector2? finger;
        public static Touch[] touches { get; internal set; } = new Touch[0];
    }

    public static class Application
    {
        // Registered by the host in build order, each with the code that builds the scene.
        public static readonly List<(string name, Action build)> levels = new List<(string, Action)>();
        public static bool hasQuit;
        public static int loadedLevel { get; internal set; }
        internal static int next = -1;

        public static void LoadLevel(int index) => next = index;
        public static void LoadLevel(string name) => next = levels.FindIndex(l => l.name == name);
        public static void Quit() => hasQuit = true;
    }

    public static class PlayerPrefs
    {
        // Kept in a small file in the working folder, so that values last from one run to the next.
        const string file = "PlayerPrefs.txt";

        static Dictionary<string, int> Read() => File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Read().TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            var prefs = Read();
            prefs[key] = value;
            File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, double at)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
        static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
        static List<GameObject> pressed = new List<GameObject>();
        static bool fingerDown;
        static Vector2 fingerAt;
        static double clock;

        // One frame of dt seconds: a pending scene load, touches, Awake, Start, Update, coroutines, triggers,
        // then the objects destroyed during the frame go.
        public static void Frame(float dt)
        {
            if (Application.next >= 0)
                Load();
            Time.deltaTime = dt * Time.timeScale;
            clock += Time.deltaTime;
            Touches();
            var behaviours = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.awoken && b.gameObject.activeSelf))
            {
                b.awoken = true;
                b.Call("Awake", null);
            }
            foreach (var b in behaviours.Where(b => !b.started && b.gameObject.activeSelf))
            {
                b.started = true;
                if (b.Call("Start", null) is IEnumerator routine)
                    Resume(b, routine);
            }
            foreach (var b in behaviours.Where(b => b.started && b.gameObject.activeSelf))
                b.Call("Update", null);
            foreach (var r in routines.ToList().Where(r => clock >= r.at || !r.owner.gameObject.activeSelf))
            {
                routines.Remove(r);
                if (r.owner.gameObject.activeSelf)
                    Resume(r.owner, r.routine);
            }
            Triggers();
            foreach (var o in destroyed)
            {
                o.SetActive(false);
                objects.Remove(o);
            }
            destroyed.Clear();
        }

        // Runs a coroutine to its next yield; a WaitForSeconds holds it for that much scaled time.
        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
                routines.Add((owner, routine, clock + (routine.Current is WaitForSeconds w ? w.seconds : 0)));
        }

        static void Load()
        {
            objects.Clear();
            routines.Clear();
            touching.Clear();
            pressed.Clear();
            Application.loadedLevel = Application.next;
            Application.next = -1;
            Application.levels[Application.loadedLevel].build();
        }

        // One finger: Began on its first frame, Stationary while held, Ended on the frame it lifts. As on phones,
        // a touch that begins on a GUITexture sends OnMouseDown to its object, and its end sends OnMouseUp.
        static void Touches()
        {
            var finger = Input.finger;
            if (finger == null && !fingerDown)
            {
                Input.touches = new Touch[0];
                return;
            }
            var phase = finger == null ? TouchPhase.Ended : fingerDown ? TouchPhase.Stationary : TouchPhase.Began;
            fingerAt = finger ?? fingerAt;
            fingerDown = finger != null;
            Input.touches = new[] { new Touch { phase = phase, position = fingerAt } };
            if (phase == TouchPhase.Began)
            {
                pressed = objects.Where(o => o.activeSelf && o.guiTexture != null && o.guiTexture.HitTest(fingerAt)).ToList();
                pressed.ForEach(o => o.Send("OnMouseDown"));
            }
            if (phase == TouchPhase.Ended)
                pressed.Where(o => o.activeSelf).ToList().ForEach(o => o.Send("OnMouseUp"));
        }

        // OnTriggerEnter goes to both objects when the boxes of two active colliders begin to overlap.
        static void Triggers()
        {
            var boxes = objects.Where(o => o.activeSelf && o.GetComponent<Collider>() != null).ToList();
            var now = new HashSet<(GameObject, GameObject)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    GameObject a = boxes[i], b = boxes[j];
                    if (!Overlap(a, b))
                        continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b)))
                        continue;
                    a.Send("OnTriggerEnter", b.GetComponent<Collider>());
                    b.Send("OnTriggerEnter", a.GetComponent<Collider>());
                }
            touching = now;
        }

        static bool Overlap(GameObject a, GameObject b)
        {
            Vector3 p = a.transform.position - b.transform.position, s = a.GetComponent<Collider>().size + b.GetComponent<Collider>().size;
            return Math.Abs(p.x) * 2 < s.x && Math.Abs(p.y) * 2 < s.y && Math.Abs(p.z) * 2 < s.z;
        }
    }
}
