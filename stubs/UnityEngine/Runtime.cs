// Stand-in for the Unity player loop: the current scene's objects, Start and Update, coroutines on a game clock, scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Runtime
    {
        public static List<GameObject> objects = new List<GameObject>();
        public static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        public static double time;
        public static int scene;
        public static bool quit;
        /// <summary>Set by the host: creates the objects of the scene with the given index.</summary>
        public static Action<int> buildScene;
        static int pendingScene = -1;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double resumeAt;
        }

        public static void LoadScene(int index)
        {
            pendingScene = index;
        }

        /// <summary>Drops the old scene's objects, builds the new one and starts it.</summary>
        public static void Load(int index)
        {
            // Every object of the old scene is marked destroyed and dropped; Unity keeps objects
            // marked with DontDestroyOnLoad across a scene load.
            foreach (GameObject g in objects) g.destroyed = true;
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
            scene = index;
            buildScene(index);
            StartNew();
        }

        /// <summary>One frame: Start for new behaviours, Update for all, due coroutines, then a requested scene load.</summary>
        public static void Frame(float seconds)
        {
            time += seconds;
            StartNew();
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                // A behaviour whose object was destroyed earlier in this frame gets no Update
                // here, while Unity delays destruction until after the current Update loop.
                if (!behaviour.gameObject.destroyed) Send(behaviour, "Update");
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (routine.owner.gameObject.destroyed) routines.Remove(routine);
                else if (time + 1e-6 >= routine.resumeAt) Step(routine);
            }
            objects.RemoveAll(g => g.destroyed);
            behaviours.RemoveAll(b => b.gameObject.destroyed);
            Input.mouseUp = false;
            Input.keyDown = null;
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                Load(index);
            }
        }

        static void StartNew()
        {
            for (int i = 0; i < behaviours.Count; i++)
            {
                MonoBehaviour behaviour = behaviours[i];
                if (!behaviour.started && !behaviour.gameObject.destroyed)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
            return new Coroutine();
        }

        static void Step(Routine routine)
        {
            bool more;
            try
            {
                more = routine.body.MoveNext();
            }
            catch (Exception e)
            {
                Report(e);
                more = false;
            }
            if (!more)
            {
                routines.Remove(routine);
                return;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            // Any yield other than WaitForSeconds, a nested coroutine included, waits only a
            // thousandth of a second of game time; Unity waits for a nested coroutine to finish.
            routine.resumeAt = time + (wait != null ? wait.seconds : 1e-3);
        }

        internal static void Destroy(GameObject g)
        {
            g.destroyed = true;
            foreach (GameObject child in g.children) Destroy(child);
        }

        static void Send(MonoBehaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                messages[(type, message)] = method;
            }
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        /// <summary>As the engine does, an exception in a script is logged and the loop goes on.</summary>
        static void Report(Exception e)
        {
            Console.WriteLine("exception: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim());
        }
    }
}
