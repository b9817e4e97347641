// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, RequireComponent, WaitForSeconds): only what the game's scripts, the example and
// the tests call. The frame loop that drives it is in Player.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name;
        internal bool destroyed;

        public virtual string name { get { return _name; } set { _name = value; } }

        /// <summary>Takes effect at the end of the frame; Destroy(null) is ignored.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) Player.pendingDestroys.Add(obj);
        }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
            go.transform.Root().gameObject.kept = true;
        }

        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o && this == o; }

        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool kept;
        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Player.objects.Add(this);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// This only sets the flag. Unity's SetActive also calls OnEnable or OnDisable on the
        /// object's behaviours, which this stub never does.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        /// <summary>An active object of the loaded scene or of the kept ones, else null.</summary>
        public static GameObject Find(string name)
        {
            // This matches whole names only. Unity's GameObject.Find also reads a name that
            // contains '/' as a path through the hierarchy.
            return Player.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            foreach (RequireComponent req in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (!components.Any(c => req.type.IsInstanceOfType(c)))
                {
                    Component needed = (Component)Activator.CreateInstance(req.type);
                    Attach(needed);
                }
            }
            T component = new T();
            Attach(component);
            // Awake runs here even on an inactive object. Unity defers Awake until the object
            // becomes active, and it also calls OnEnable.
            if (component is MonoBehaviour behaviour) behaviour.Invoke("Awake", null);
            return component;
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T GetComponent<T>() where T : class
        {
            return components.FirstOrDefault(c => c is T && !c.destroyed) as T;
        }

        /// <summary>Calls that method, whatever its access, on every MonoBehaviour of the object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A message that no behaviour handles is dropped silently here, whereas Unity's
            // default RequireReceiver option logs an error.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                if (!behaviour.destroyed) behaviour.Invoke(methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            Player.Step(coroutine);
            return coroutine;
        }

        /// <summary>Runs a message method by name, whatever its access, where the behaviour has one.</summary>
        internal void Invoke(string methodName, object value)
        {
            for (Type type = GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == (value == null ? 0 : 1));
                if (method != null)
                {
                    try { method.Invoke(this, value == null ? null : new[] { value }); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                    return;
                }
            }
        }
    }
}
