// Stand-in for the Unity player: it loads scenes through builders registered per build index,
// runs frames of a fixed step (Start of new behaviours, Update, coroutines, then at the end of the
// frame the destroys and a pending scene load) and delivers mouse presses to objects. Called by
// the example and the tests only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Player
    {
        public const float FrameTime = 1f / 60f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static int pendingScene = -1;
        internal static int sceneIndex = -1;
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
        static double time;

        /// <summary>A fresh player: no objects, no kept ones, no coroutines, no builders.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToList()) DestroyNow(go);
            pendingDestroys.Clear();
            coroutines.Clear();
            builders.Clear();
            pendingScene = sceneIndex = -1;
            time = 0;
        }

        public static void Register(int buildIndex, Action builder) { builders[buildIndex] = builder; }

        /// <summary>Destroys every object not kept, then builds the scene of that index.</summary>
        public static void LoadScene(int buildIndex)
        {
            foreach (GameObject go in objects.Where(o => !o.transform.Root().gameObject.kept).ToList()) DestroyNow(go);
            sceneIndex = buildIndex;
            Console.WriteLine("scene " + buildIndex);
            Action builder;
            if (builders.TryGetValue(buildIndex, out builder)) builder();
            else Console.WriteLine("no scene is built for index " + buildIndex);
        }

        /// <summary>Runs whole frames for that much game time.</summary>
        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
        }

        public static void Frame()
        {
            time += FrameTime;
            List<MonoBehaviour> behaviours = Behaviours();
            StartNew(behaviours);
            foreach (MonoBehaviour b in behaviours)
            {
                if (Live(b) && b.enabled && b.started) b.Invoke("Update", null);
            }
            foreach (Coroutine c in coroutines.ToList())
            {
                if (!Live(c.owner)) coroutines.Remove(c);
                else if (time >= c.resumeAt) Step(c);
            }
            EndOfFrame();
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        /// <summary>Start runs once, before a behaviour's first Update or mouse message.</summary>
        static void StartNew(List<MonoBehaviour> behaviours)
        {
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
            {
                if (Live(b) && b.enabled)
                {
                    b.started = true;
                    b.Invoke("Start", null);
                }
            }
        }

        static void EndOfFrame()
        {
            DestroyPending();
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                LoadScene(index);
                DestroyPending();
            }
        }

        static void DestroyPending()
        {
            while (pendingDestroys.Count > 0)
            {
                Object obj = pendingDestroys[0];
                pendingDestroys.RemoveAt(0);
                if (obj is GameObject go) DestroyNow(go);
                else if (obj is Component c)
                {
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
            }
        }

        static void DestroyNow(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            objects.Remove(go);
        }

        static bool Live(MonoBehaviour b)
        {
            return !b.destroyed && !b.gameObject.destroyed && b.gameObject.activeInHierarchy;
        }

        /// <summary>Runs a coroutine to its next yield and says when it resumes.</summary>
        internal static void Step(Coroutine c)
        {
            coroutines.Remove(c);
            if (!c.routine.MoveNext()) return;
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = time + (wait == null ? 0 : wait.seconds);
            coroutines.Add(c);
        }

        /// <summary>Any object of that name, active or not; an active one first.</summary>
        public static GameObject FindAny(string name)
        {
            return GameObject.Find(name) ?? FindAll(name).FirstOrDefault();
        }

        public static List<GameObject> FindAll(string name)
        {
            return objects.Where(o => o.name == name).ToList();
        }

        public static void Press(GameObject go)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
            Send(go, "OnMouseDown");
        }

        /// <summary>Moves the pressed mouse to a world point.</summary>
        public static void Move(GameObject go, Vector3 world)
        {
            Input.mousePosition = Camera.main.WorldToScreenPoint(world);
            Send(go, "OnMouseDrag");
        }

        public static void Release(GameObject go) { Send(go, "OnMouseUp"); }

        /// <summary>Mouse messages reach enabled behaviours of active objects only.</summary>
        static void Send(GameObject go, string message)
        {
            StartNew(Behaviours());
            foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (Live(b) && b.enabled) b.Invoke(message, null);
            }
        }
    }
}
