// Stand-in for the engine (UnityEngine): objects, components, behaviours and the frame loop.
// A GameObject made in code starts inactive, as a scene object does until its scene is enabled;
// SetActive(true) calls OnEnable, the next frame calls Start, then every frame calls Update.
// Time is simulated: the host advances it with MonoBehaviour.RunFrames (stand-in only).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// This only deactivates a GameObject and does nothing for any other object, unlike Unity,
        /// which removes the object, or a component from its GameObject, at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                gameObject.SetActive(false);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // Only a GameObject can be copied here, because a component original fails this cast;
            // Unity instead clones its GameObject and returns the copied component. Child objects
            // are not copied, and components are shallow copies.
            GameObject source = (GameObject)(Object)original;
            GameObject copy = new GameObject(source.name);
            foreach (Component component in source.components)
                copy.Attach((Component)component.MemberwiseClone());
            copy.transform.localScale = source.transform.localScale;
            copy.transform.parent = parent;
            copy.SetActive(source.activeSelf);
            return (T)(Object)copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public bool activeSelf { get; private set; }

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)Attach(new T());
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                behaviour.started = false;
                if (activeInHierarchy)
                    behaviour.Activate(true);
            }
            return component;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value)
                return;
            bool wasActive = activeInHierarchy;
            activeSelf = value;
            if (wasActive != activeInHierarchy)
                Propagate(!wasActive);
        }

        private void Propagate(bool active)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
                behaviour.Activate(active);
            foreach (Transform child in transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    child.gameObject.Propagate(active);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Component
    {
        private const double FrameTime = 0.02;
        private static double now;
        private static long frame;
        private static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        private static readonly List<Timer> timers = new List<Timer>();
        private static readonly List<Routine> routines = new List<Routine>();

        private class Timer { public MonoBehaviour owner; public string name; public MethodInfo method; public double due; public float rate; }
        private class Routine { public IEnumerator body; public double wake; public long frame; }

        /// <summary>
        /// The stub never reads this flag, so a disabled behaviour still gets Start and Update.
        /// Unity sends OnDisable and stops Update.
        /// </summary>
        public bool enabled = true;
        internal bool started;

        /// <summary>Stand-in only: the host advances simulated time, at least one frame, running what falls due.</summary>
        public static void RunFrames(float seconds)
        {
            double end = now + seconds;
            do
            {
                now += FrameTime;
                frame++;
                foreach (MonoBehaviour behaviour in live.ToArray())
                {
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Send("Start");
                    }
                    behaviour.Send("Update");
                }
                foreach (Timer timer in timers.ToArray())
                {
                    if (!timers.Contains(timer) || timer.due > now)
                        continue;
                    if (timer.rate > 0)
                        timer.due += timer.rate;
                    else
                        timers.Remove(timer);
                    timer.owner.Call(timer.method);
                }
                foreach (Routine routine in routines.ToArray())
                    if (routine.frame < frame && routine.wake <= now)
                        Step(routine);
            } while (now < end - FrameTime / 2);
        }

        internal void Activate(bool active)
        {
            if (active)
                live.Add(this);
            else
                live.Remove(this);
            Send(active ? "OnEnable" : "OnDisable");
        }

        private MethodInfo Find(string methodName)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                    return method;
            }
            return null;
        }

        private void Send(string message)
        {
            MethodInfo method = Find(message);
            if (method != null)
                Call(method);
        }

        private void Call(MethodInfo method)
        {
            try
            {
                if (method.Invoke(this, null) is IEnumerator routine)
                    StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }

        public void Invoke(string methodName, float time)
        {
            InvokeRepeating(methodName, time, 0f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            MethodInfo method = Find(methodName);
            if (method == null)
            {
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            timers.Add(new Timer { owner = this, name = methodName, method = method, due = now + time, rate = repeatRate });
        }

        public void CancelInvoke()
        {
            timers.RemoveAll(timer => timer.owner == this);
        }

        public void CancelInvoke(string methodName)
        {
            timers.RemoveAll(timer => timer.owner == this && timer.name == methodName);
        }

        /// <summary>
        /// This returns no Coroutine, and the routine keeps running after its GameObject is
        /// deactivated, whereas Unity stops it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Step(new Routine { body = routine });
        }

        private static void Step(Routine routine)
        {
            routines.Remove(routine);
            try
            {
                if (!routine.body.MoveNext())
                    return;
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            routine.wake = now + (wait == null ? 0 : wait.seconds);
            routine.frame = frame;
            routines.Add(routine);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}

namespace UnityEngine.Events
{
}
