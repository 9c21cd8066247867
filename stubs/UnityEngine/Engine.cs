// Stand-in for the Unity engine: the frame loop that the engine runs, the clock, the scenes and the
// application, with what the host tells the loop in place of a physics engine: which objects touch.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public double resumeAt;
        }

        class Contact
        {
            public GameObject a, b;
            public bool entered;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<Contact> contacts = new List<Contact>();
        static double time;

        // The host says that two objects touch, or no longer do.
        public static void Touch(GameObject a, GameObject b) => contacts.Add(new Contact { a = a, b = b });
        public static void Separate(GameObject a, GameObject b) => contacts.RemoveAll(c => c.a == a && c.b == b);

        // One frame is 0.02 s × timeScale.
        public static void Run(int frames)
        {
            for (var i = 0; i < frames; i++) Frame();
        }

        // Back to an empty scene, as a new run of the engine.
        public static void Reset()
        {
            objects.Clear();
            doomed.Clear();
            routines.Clear();
            contacts.Clear();
            time = 0;
            Time.timeScale = 1;
            SceneManagement.SceneManager.Reset();
            Application.quitCalled = false;
            Input.Reset();
        }

        static void Frame()
        {
            // Unity runs FixedUpdate at a fixed step, zero or more times a frame, and timeScale
            // changes how often. Here it runs once in every frame whose deltaTime is above zero,
            // with the same deltaTime as Update.
            Time.deltaTime = 0.02f * Time.timeScale;
            time += Time.deltaTime;
            foreach (var script in Scripts(false))
            {
                script.started = true;
                script.Call("Start");
            }
            if (Time.deltaTime > 0)
            {
                Call("FixedUpdate");
                // Unity sends either collision or trigger messages for a pair, depending on
                // whether a collider is a trigger. Here every live contact gets OnCollisionEnter2D
                // once and OnTriggerStay2D every frame, with a null collider when the other object
                // has none.
                foreach (var contact in contacts.Where(c => Live(c.a) && Live(c.b)).ToArray())
                {
                    if (!contact.entered)
                    {
                        contact.entered = true;
                        contact.a.SendMessage("OnCollisionEnter2D", new Collision2D(contact.b));
                        contact.b.SendMessage("OnCollisionEnter2D", new Collision2D(contact.a));
                    }
                    contact.a.SendMessage("OnTriggerStay2D", contact.b.GetComponent<Collider2D>());
                    contact.b.SendMessage("OnTriggerStay2D", contact.a.GetComponent<Collider2D>());
                }
            }
            Call("Update");
            routines.RemoveAll(r => !Live(r.owner.gameObject));
            foreach (var routine in routines.Where(r => r.resumeAt <= time).ToArray()) Resume(routine);
            Call("LateUpdate");
            foreach (var obj in doomed)
            {
                obj.destroyed = true;
                if (obj is GameObject gameObject) objects.Remove(gameObject);
                if (obj is Component component) component.gameObject.components.Remove(component);
            }
            doomed.Clear();
            Input.EndFrame();
        }

        static bool Live(GameObject o) => o && o.activeSelf;

        static MonoBehaviour[] Scripts(bool started) =>
            objects.Where(Live).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s.started == started).ToArray();

        static void Call(string method)
        {
            foreach (var script in Scripts(true)) script.Call(method);
        }

        // Runs a routine to its next yield: a WaitForSeconds waits in scaled time (the scripts yield nothing else).
        internal static void Resume(Routine routine)
        {
            routines.Remove(routine);
            try
            {
                if (!routine.steps.MoveNext()) return;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return;
            }
            routine.resumeAt = time + ((routine.steps.Current as WaitForSeconds)?.seconds ?? 0);
            routines.Add(routine);
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        public static float deltaTime { get; internal set; }
    }

    public static class Application
    {
        // Recorded: nothing quits here.
        public static bool quitCalled { get; internal set; }

        public static void Quit() => quitCalled = true;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    // Records the scene asked for; there are no scenes to load.
    public static class SceneManager
    {
        static string loaded;

        public static void LoadScene(string sceneName) => loaded = sceneName;
        public static Scene GetActiveScene() => new Scene { name = loaded };

        internal static void Reset() => loaded = null;
    }
}
