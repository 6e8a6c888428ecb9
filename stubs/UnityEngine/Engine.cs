// Stand-in for the Unity engine: the frame loop, the keyboard, the clock, the log and quitting.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in only: runs one frame of the active scene the way the engine does.
    /// </summary>
    public static class Engine
    {
        public static void RunFrame(params string[] keys)
        {
            Input.Hold(keys);
            var objects = SceneManager.GetActiveScene().objects.Where(o => o.activeSelf).ToList();
            var scripts = objects.SelectMany(o => o.Components).OfType<MonoBehaviour>().Where(s => s.enabled).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }

            foreach (var script in scripts)
            {
                Call(script, "FixedUpdate");
            }

            foreach (var body in objects.SelectMany(o => o.Components).OfType<Rigidbody>())
            {
                body.Step(Time.deltaTime);
            }

            foreach (var script in scripts)
            {
                Call(script, "Update");
            }
        }

        private static void Call(MonoBehaviour script, string message)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            script.GetType().GetMethod(message, flags, Type.EmptyTypes)?.Invoke(script, null);
        }
    }

    public enum KeyCode
    {
        H = 'h'
    }

    public static class Input
    {
        private static HashSet<string> held = new HashSet<string>();
        private static HashSet<string> before = new HashSet<string>();

        internal static void Hold(IEnumerable<string> keys)
        {
            before = held;
            held = new HashSet<string>(keys);
        }

        public static bool GetKey(string name)
        {
            return held.Contains(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return GetKeyDown(((char)key).ToString());
        }

        public static bool GetKeyDown(string name)
        {
            return held.Contains(name) && !before.Contains(name);
        }
    }

    /// <summary>
    /// deltaTime is fixed at 0.02 here, while Unity's gives the measured length of the last frame.
    /// </summary>
    public static class Time
    {
        /// <summary>
        /// The fixed step; every frame here runs one physics step.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        /// <summary>
        /// Quit here only raises quitting and the process keeps running; a built Unity player also
        /// closes.
        /// </summary>
        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}
