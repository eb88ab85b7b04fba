// Stand-in for the Unity engine, which is not rebuilt here: only the members this project's scripts
// and its host (example/) call, with the player loop that the engine itself would run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        internal bool started;
        readonly List<(IEnumerator routine, float resumeAt)> coroutines = new List<(IEnumerator, float)>();

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public void StartCoroutine(IEnumerator routine) => Step(routine);

        void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
                coroutines.Add((routine, PlayerLoop.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0f)));
        }

        internal void ResumeCoroutines()
        {
            var due = coroutines.Where(c => c.resumeAt <= PlayerLoop.time).ToList();
            coroutines.RemoveAll(due.Contains);
            foreach (var c in due)
                Step(c.routine);
        }

        // The engine calls a script's message methods by name, private ones included.
        internal void SendMessage(string name) =>
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        /// <summary>The name only labels the object for the host; nothing reads it.</summary>
        public GameObject(string name) => SceneManagement.SceneManager.objects.Add(this);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (activeSelf)
                component.SendMessage("OnEnable");
            return component;
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            activeSelf = value;
            if (value)
                foreach (var component in components.ToList())
                    component.SendMessage("OnEnable");
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    /// <summary>Stand-in only: the frames that the engine runs; the host drives them.</summary>
    public static class PlayerLoop
    {
        internal static float time;

        /// <summary>Advances game time, runs Start on the components yet to start, then the due coroutines.</summary>
        public static void RunFrame(float deltaTime)
        {
            time += deltaTime;
            foreach (var component in Live().Where(c => !c.started).ToList())
            {
                component.started = true;
                component.SendMessage("Start");
            }
            foreach (var component in Live().ToList())
                if (SceneManagement.SceneManager.objects.Contains(component.gameObject))
                    component.ResumeCoroutines();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            SceneManagement.SceneManager.objects.Where(o => o.activeSelf).SelectMany(o => o.components);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Stand-in only: the scenes the host lists, as Build Settings do, and what builds each.</summary>
        public static readonly Dictionary<string, Action> buildSettings = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>Single mode: the current scene's objects are gone, then the named scene is built.</summary>
        public static void LoadScene(string sceneName)
        {
            if (!buildSettings.TryGetValue(sceneName, out var build))
                throw new ArgumentException("Scene '" + sceneName + "' is not in the Build Settings.");
            objects.Clear();
            build();
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        readonly List<Action<T0>> listeners = new List<Action<T0>>();

        public void AddListener(Action<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (var call in listeners)
                call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Slider
    {
        public float minValue;
        public float maxValue = 1f;
        public readonly Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();
        float m_Value;

        /// <summary>Clamped to [minValue, maxValue]; onValueChanged runs only when the value changes.</summary>
        public float value
        {
            get => m_Value;
            set
            {
                var clamped = Math.Clamp(value, minValue, maxValue);
                if (clamped == m_Value)
                    return;
                m_Value = clamped;
                onValueChanged.Invoke(clamped);
            }
        }
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}
