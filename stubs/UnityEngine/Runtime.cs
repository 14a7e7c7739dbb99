// Stand-in for the Unity engine: Time (the simulated clock), Debug (to the console), SceneManager,
// and the Scripting attributes.
using System;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static partial class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get { return unscaledTime; } }
        public static float timeSinceLevelLoad { get { return time - s_levelStart; } }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        /// <summary>
        /// fixedTime returns the frame time, and smoothDeltaTime returns the raw deltaTime. Unity
        /// steps fixedTime in fixedDeltaTime increments and smooths smoothDeltaTime over several
        /// frames.
        /// </summary>
        public static float fixedTime { get { return time; } }
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float timeScale { get; set; } = 1f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float maximumParticleDeltaTime { get; set; } = 0.03f;
        public static int captureFramerate { get; set; }
        public static float fixedUnscaledTime { get { return unscaledTime; } }
        public static float fixedUnscaledDeltaTime { get { return fixedDeltaTime; } }
        public static int frameCount { get; private set; }
        static float s_levelStart;

        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step; unscaledTime += step;
            // The step is neither clamped to maximumDeltaTime nor tied to captureFramerate. In
            // Unity, deltaTime never exceeds maximumDeltaTime.
            deltaTime = step * timeScale; time += deltaTime;
        }
        internal static void LevelLoaded() { s_levelStart = time; }
        internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = s_levelStart = 0; frameCount = 0; timeScale = 1f; }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static partial class Debug
    {
        /// Every line the game logs also goes here (tests read it).
        public static event Action<LogType, string> Logged;
        public static bool isDebugBuild { get { return true; } }

        static void Write(LogType type, object message)
        {
            string s = message == null ? "Null" : message.ToString();
            Logged?.Invoke(type, s);
            Application.RaiseLog(s, type == LogType.Exception && message is Exception ex ? ex.StackTrace ?? "" : "", type);
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine((type == LogType.Log ? "" : type + ": ") + s);
        }
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception); }
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
        public static void Break() { }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public partial struct Scene
    {
        internal int m_handle;
        internal string m_name;
        public string name { get { return m_name; } }
        public int handle { get { return m_handle; } }
        public bool isLoaded { get { return m_handle == Engine.CurrentSceneHandle; } }
        public bool IsValid() { return m_handle != 0; }
        /// <summary>
        /// This stub always reports -1. Unity returns the scene's index in the build settings and
        /// -1 only for scenes not in the build.
        /// </summary>
        public int buildIndex { get { return -1; } }
    }

    public partial class SceneManager
    {
        public static event UnityEngine.Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static Scene GetActiveScene() { return new Scene { m_handle = Engine.CurrentSceneHandle, m_name = Engine.CurrentSceneName }; }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        /// <summary>
        /// The mode is ignored, so an additive load behaves like a single one here. In Unity an
        /// additive load keeps the scenes already open.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.RequestScene(sceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return Engine.RequestScene(sceneName); }
        internal static void RaiseLoaded(Scene s) { Time.LevelLoaded(); sceneLoaded?.Invoke(s, LoadSceneMode.Single); }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
    public delegate void UnityAction<T0, T1, T2, T3>(T0 arg0, T1 arg1, T2 arg2, T3 arg3);
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute { }
}
