// Stand-in for the Unity engine, not the engine itself: the engine loop that the console host in
// example/ drives (Start, Update, OnGUI, coroutines on the host's clock) and the members of
// UnityEngine that the game's scripts call. The console is its screen and speaker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.shephertz.app42.paas.sdk.csharp.game;

namespace UnityEngine
{
    /// <summary>
    /// The scene's scripts, their waiting coroutines and the clock. The host builds a scene through
    /// sceneLoader, moves time and runs one Frame at a time.
    /// </summary>
    public static class Engine
    {
        public static float time;
        public static Action<string> sceneLoader;

        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Waiting> waiting = new List<Waiting>();
        static int frameCount;
        static MonoBehaviour current;

        class Waiting
        {
            public IEnumerator routine;
            public float due;
            public int frame;
        }

        /// <summary>A new run: the clock, PlayerPrefs and the App42 stand-in's scores start empty.</summary>
        public static void Reset()
        {
            time = 0;
            scripts.Clear();
            waiting.Clear();
            PlayerPrefs.ints.Clear();
            ScoreBoardService.games.Clear();
        }

        internal static void Register(MonoBehaviour script) => scripts.Add(script);

        /// <summary>Drops the old scene with its coroutines, has the host build the new one and starts its scripts.</summary>
        internal static void LoadScene(string name)
        {
            scripts.Clear();
            waiting.Clear();
            sceneLoader(name);
            foreach (var script in scripts.ToArray())
                Call(script, "Start");
        }

        /// <summary>
        /// One frame: Update and OnGUI of every script, then each coroutine whose wait is over and that
        /// was started before this frame.
        /// </summary>
        public static void Frame()
        {
            frameCount++;
            foreach (var script in scripts.ToArray())
                Call(script, "Update");
            foreach (var script in scripts.ToArray())
                Call(script, "OnGUI");
            foreach (var next in waiting.Where(w => w.due <= time && w.frame < frameCount).ToArray())
            {
                waiting.Remove(next);
                Run(next.routine);
            }
        }

        /// <summary>The clock time at which the first waiting coroutine goes on, or null when none waits.</summary>
        public static float? NextDue() => waiting.Count == 0 ? null : waiting.Min(w => w.due);

        static void Call(MonoBehaviour script, string name)
        {
            var method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
                Call(script, method);
        }

        /// <summary>Calls a script's method; as in the engine, an exception is printed and the game goes on.</summary>
        public static void Call(MonoBehaviour script, MethodInfo method, params object[] args)
        {
            current = script;
            try
            {
                method.Invoke(script, args);
            }
            catch (Exception e)
            {
                Error(e is TargetInvocationException ? e.InnerException : e);
            }
        }

        /// <summary>Runs a coroutine to its next yield; a WaitForSeconds holds it until the clock has moved on that far.</summary>
        internal static void Run(IEnumerator routine)
        {
            try
            {
                if (routine.MoveNext())
                    waiting.Add(new Waiting { routine = routine, due = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), frame = frameCount });
            }
            catch (Exception e)
            {
                Error(e);
            }
        }

        static void Error(Exception e) => Show("[error] " + e.GetType().Name + ": " + e.Message);

        internal static void Show(string line) => Console.WriteLine(line.Replace(Environment.NewLine, " | "));

        internal static void Show(Component owner, string what) => Show(owner.gameObject.name + what);

        internal static void SetText(Component owner, ref string text, string value)
        {
            if (value != text)
                Show(owner, ": " + value);
            text = value;
        }

        internal static void Label(string text) => Show(current, " label: " + text);
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script)
                Engine.Register(script);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

        public void SetActive(bool value)
        {
            activeSelf = value;
            Engine.Show(name + (value ? " shown" : " hidden"));
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);

        public static void print(object message) => Debug.Log(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.Show("load scene " + sceneName);
            Engine.LoadScene(sceneName);
        }
    }
}
