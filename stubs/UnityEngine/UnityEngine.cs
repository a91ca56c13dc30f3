// Stand-in for the Unity engine: only the members that the game's scripts call, and the player loop
// with which a host runs its frames. Nothing is drawn; a host reads the objects instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
        }

        public bool activeSelf { get; private set; }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            PlayerLoop.Added(component);
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return gameObject.GetComponent<T>();
        }

        /// <summary>
        /// Runs the routine up to its first yield at once; the player loop resumes it from there.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            PlayerLoop.Start(routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            PlayerLoop.Stop(routine);
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        public static int Range(int minInclusive, int maxExclusive)
        {
            return System.Random.Shared.Next(minInclusive, maxExclusive);
        }
    }

    public class Sprite
    {
        public string name;

        public Sprite(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// The host calls RunFrame once a frame. A frame calls Awake, then Start, once on each behaviour
    /// added since the last frame, then resumes the coroutines that are due.
    /// </summary>
    public static class PlayerLoop
    {
        private class Running
        {
            public IEnumerator routine;
            public int frame;
            public double dueAt;
        }

        private static readonly List<MonoBehaviour> added = new List<MonoBehaviour>();
        private static readonly List<Running> running = new List<Running>();
        private static int frame;
        private static double time;

        public static void RunFrame(float seconds)
        {
            frame++;
            time += seconds;
            MonoBehaviour[] starting = added.ToArray();
            added.Clear();
            foreach (MonoBehaviour behaviour in starting)
                Call(behaviour, "Awake");
            foreach (MonoBehaviour behaviour in starting)
                Call(behaviour, "Start");
            foreach (Running coroutine in running.ToArray())
                if (running.Contains(coroutine) && coroutine.frame < frame && coroutine.dueAt <= time)
                    Resume(coroutine);
        }

        internal static void Added(MonoBehaviour behaviour)
        {
            added.Add(behaviour);
        }

        internal static void Start(IEnumerator routine)
        {
            Running coroutine = new Running { routine = routine };
            running.Add(coroutine);
            Resume(coroutine);
        }

        internal static void Stop(IEnumerator routine)
        {
            running.RemoveAll(coroutine => coroutine.routine == routine);
        }

        // After `yield return null` it is due on the next frame, after WaitForSeconds(s) once s
        // seconds of frames have run.
        private static void Resume(Running coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                running.Remove(coroutine);
                return;
            }
            coroutine.frame = frame;
            coroutine.dueAt = coroutine.routine.Current is WaitForSeconds wait ? time + wait.seconds : time;
        }

        // Unity finds these messages whether they are public or private.
        private static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(behaviour, null);
        }
    }
}
