// Stand-in for the Unity engine: the player and its device (Application, Screen, SystemInfo, PlayerPrefs,
// QualitySettings, Input with no device, Caching), fixed to a plain desktop player (WindowsPlayer,
// 1280x720, not mobile, not the editor); plus the platform bridges that a desktop player lacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, OSXDashboardPlayer = 4, WindowsWebPlayer = 5, WindowsEditor = 7,
        IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19, WSAPlayerARM = 20,
        PS4 = 25, XboxOne = 27, tvOS = 31, Switch = 32
    }
    public enum SystemLanguage { English = 10, Korean = 23, Japanese = 22, Chinese = 6, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 43 }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }
    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }
    public enum ApplicationSandboxType { Unknown = 0, NotSandboxed = 1, Sandboxed = 2, SandboxBroken = 3 }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        static event LogCallback s_log;
        /// Every Debug line also reaches these handlers, as in Unity.
        public static event LogCallback logMessageReceived { add { s_log += value; } remove { s_log -= value; } }
        public static event LogCallback logMessageReceivedThreaded { add { s_log += value; } remove { s_log -= value; } }
        [Obsolete] public static void RegisterLogCallback(LogCallback handler) { s_log = handler; }
        /// A handler that throws is reported on the console and the others still run, as in Unity.
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (s_log == null) return;
            foreach (LogCallback handler in s_log.GetInvocationList())
                try { handler(condition, stackTrace, type); }
                catch (Exception e) { Console.Error.WriteLine("[engine] exception in a log handler: " + e); }
        }
        public static event Action quitting;

        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
        public static bool isEditor { get { return false; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isConsolePlatform { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isFocused { get { return true; } }
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string identifier { get { return "com.galdetra.slot"; } }
        [Obsolete] public static string bundleIdentifier { get { return identifier; } }
        public static string version { get { return "1.0.0"; } }
        public static string unityVersion { get { return "2018.4.0f1"; } }
        public static string productName { get { return "Slot"; } }
        public static string companyName { get { return "galdetra"; } }
        public static string cloudProjectId { get { return ""; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        public static ApplicationSandboxType sandboxType { get { return ApplicationSandboxType.NotSandboxed; } }
        /// <summary>
        /// Here this is the program's own folder, and streamingAssetsPath below is a folder inside
        /// it. Unity's Windows player returns its separate _Data folder instead.
        /// </summary>
        public static string dataPath { get { return AppContext.BaseDirectory; } }
        public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }
        /// <summary>
        /// Both this path and temporaryCachePath are folders under the system temp directory,
        /// created on each read if missing. Unity's Windows player keeps persistentDataPath under
        /// the user's AppData LocalLow folder.
        /// </summary>
        public static string persistentDataPath { get { return Dir("persistent"); } }
        public static string temporaryCachePath { get { return Dir("cache"); } }
        static string Dir(string n) { string d = Path.Combine(Path.GetTempPath(), "slot-standin", n); Directory.CreateDirectory(d); return d; }
        public static string absoluteURL { get { return ""; } }

        /// The URLs the game opens are logged, never opened.
        public static readonly List<string> OpenedUrls = new List<string>();
        public static void OpenURL(string url) { OpenedUrls.Add(url); Debug.Log("[engine] OpenURL " + url); }
        /// Set by Quit: the host ends its frame loop on it.
        public static bool HasQuit { get; internal set; }
        public static void Quit() { Quit(0); }
        public static void Quit(int exitCode)
        {
            if (HasQuit) return;
            HasQuit = true; Debug.Log("[engine] Application.Quit(" + exitCode + ")");
            Engine.SendToAll("OnApplicationQuit");
            quitting?.Invoke();
        }
        /// <summary>
        /// Every name counts as loadable here, even one that no scene has. Unity answers false for
        /// a scene that is not in the build.
        /// </summary>
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static bool RequestAdvertisingIdentifierAsync(Action<string, bool, string> delegateMethod) { return false; }
        public static void ExternalCall(string functionName, params object[] args) { }
        public static void ExternalEval(string script) { }

        [Obsolete] public static string loadedLevelName { get { return Engine.CurrentSceneName; } }
        /// <summary>
        /// This is fixed at -1 here, while Unity gives the build index of the loaded level.
        /// </summary>
        [Obsolete] public static int loadedLevel { get { return -1; } }
        [Obsolete] public static bool isLoadingLevel { get { return Engine.SceneLoadPending; } }
        [Obsolete] public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
        [Obsolete] public static AsyncOperation LoadLevelAsync(string name) { return SceneManagement.SceneManager.LoadSceneAsync(name); }
        [Obsolete] public static void LoadLevelAdditive(string name) { SceneManagement.SceneManager.LoadScene(name, SceneManagement.LoadSceneMode.Additive); }
        [Obsolete] public static AsyncOperation LoadLevelAdditiveAsync(string name) { return SceneManagement.SceneManager.LoadSceneAsync(name, SceneManagement.LoadSceneMode.Additive); }
    }

    public sealed partial class Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }

    public static partial class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static float dpi { get { return 96f; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Landscape;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static Rect safeArea { get { return new Rect(0, 0, width, height); } }
        public static Resolution currentResolution { get { return new Resolution { width = width, height = height, refreshRate = 60 }; } }
        public static Resolution[] resolutions { get { return new[] { currentResolution }; } }
        /// <summary>
        /// The new size shows in width, height, safeArea and currentResolution at once. Unity
        /// applies a resolution switch only when the current frame is finished.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        public static void SetResolution(int w, int h, bool full, int preferredRefreshRate) { SetResolution(w, h, full); }
    }

    public static partial class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return "desktop"; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static string deviceUniqueIdentifier { get { return "0123456789abcdef0123456789abcdef01234567"; } }
        public static string operatingSystem { get { return "Windows 10  (10.0.0) 64bit"; } }
        public static OperatingSystemFamily operatingSystemFamily { get { return OperatingSystemFamily.Windows; } }
        public static int systemMemorySize { get { return 8192; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0"; } }
        public static int graphicsShaderLevel { get { return 50; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return "x86_64"; } }
        public static int maxTextureSize { get { return 8192; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool SupportsTextureFormat(TextureFormat format) { return true; }
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
        public const string unsupportedIdentifier = "n/a";
    }
    public enum OperatingSystemFamily { Other = 0, MacOSX = 1, Windows = 2, Linux = 3 }

    /// Kept in memory for the run.
    public static partial class PlayerPrefs
    {
        static readonly Dictionary<string, object> s_prefs = new Dictionary<string, object>();
        public static void SetInt(string key, int value) { lock (s_prefs) s_prefs[key] = value; }
        public static void SetFloat(string key, float value) { lock (s_prefs) s_prefs[key] = value; }
        public static void SetString(string key, string value) { lock (s_prefs) s_prefs[key] = value ?? ""; }
        static T Get<T>(string key, T def) { lock (s_prefs) return s_prefs.TryGetValue(key, out object v) && v is T t ? t : def; }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static bool HasKey(string key) { lock (s_prefs) return s_prefs.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (s_prefs) s_prefs.Remove(key); }
        public static void DeleteAll() { lock (s_prefs) s_prefs.Clear(); }
        public static void Save() { }
    }

    public static partial class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static int pixelLightCount { get; set; } = 4;
        public static int masterTextureLimit { get; set; }
        public static string[] names { get { return new[] { "Low", "Medium", "High" }; } }
        static int s_level = 2;
        public static int GetQualityLevel() { return s_level; }
        /// <summary>
        /// Only the stored index changes here, with no range check, and vSyncCount, antiAliasing
        /// and the other settings keep their values. In Unity, switching the level also applies
        /// that level's settings.
        /// </summary>
        public static void SetQualityLevel(int index) { s_level = index; }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_level = index; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109, N = 110, O = 111, P = 112,
        Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122, Delete = 127,
        Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263, Keypad8 = 264, Keypad9 = 265,
        KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
    }
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
    public enum TouchType { Direct, Indirect, Stylus }
    public partial struct Touch
    {
    }

    /// No input device: a host or test may press keys/buttons for one frame with Press/Click.
    public static partial class Input
    {
        static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
        static int s_frame = -1;
        public static Vector3 mousePosition { get; set; }
        static readonly HashSet<KeyCode> s_nextDown = new HashSet<KeyCode>(), s_nextUp = new HashSet<KeyCode>();
        /// A key pressed or released is seen by the next frame (the engine polls input before the frame's updates).
        static void Sync() { if (s_frame != Time.frameCount) { s_down.Clear(); s_up.Clear(); s_down.UnionWith(s_nextDown); s_up.UnionWith(s_nextUp); s_nextDown.Clear(); s_nextUp.Clear(); s_frame = Time.frameCount; } }
        /// Test/host hook: the key goes down (GetKeyDown true in the next frame) and up on Release.
        public static void Press(KeyCode key) { Sync(); s_held.Add(key); s_nextDown.Add(key); }
        public static void Release(KeyCode key) { Sync(); s_held.Remove(key); s_nextUp.Add(key); }
        public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { Sync(); return s_down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { Sync(); return s_up.Contains(key); }
        /// <summary>
        /// The name is parsed as a KeyCode member, ignoring case, so names with spaces such as
        /// "left shift" and any unknown name give false. Unity uses its own key names, such as
        /// "left shift" or "mouse 0", and throws on a name it does not know.
        /// </summary>
        public static bool GetKey(string name) { return Enum.TryParse(name, true, out KeyCode k) && GetKey(k); }
        public static bool GetKeyUp(string name) { return Enum.TryParse(name, true, out KeyCode k) && GetKeyUp(k); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        /// <summary>
        /// Only held keys are cleared here. A GetKeyDown or GetKeyUp already latched for this
        /// frame, or queued by Press or Release for the next frame, still reports true. Unity
        /// returns every button to zero for one frame.
        /// </summary>
        public static void ResetInputAxes() { s_held.Clear(); }
    }

    public enum TouchScreenKeyboardType { Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5, NamePhonePad = 6, EmailAddress = 7, Social = 9, Search = 10 }
    public partial class TouchScreenKeyboard
    {
        public enum Status { Visible, Done, Canceled, LostFocus }
        public string text { get; set; } = "";
        public Status status { get; set; } = Status.Done;
        public static TouchScreenKeyboard Open(string text) { return new TouchScreenKeyboard { text = text }; }
    }

    /// Cached asset bundles (none are cached on disk here).
    public static partial class Caching
    {
        public static bool ClearCache() { return true; }
        public static bool ClearCache(int expiration) { return true; }
        public static long spaceFree { get { return long.MaxValue; } }
        public static long spaceOccupied { get { return 0; } }
    }

    public partial struct Hash128
    {
        readonly uint m0, m1, m2, m3;
        public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3) { m0 = u32_0; m1 = u32_1; m2 = u32_2; m3 = u32_3; }
        public bool isValid { get { return m0 != 0 || m1 != 0 || m2 != 0 || m3 != 0; } }
        public override string ToString() { return string.Format("{0:x8}{1:x8}{2:x8}{3:x8}", m0, m1, m2, m3); }
        public static Hash128 Parse(string hashString)
        {
            string s = (hashString ?? "").PadRight(32, '0');
            return new Hash128(Convert.ToUInt32(s.Substring(0, 8), 16), Convert.ToUInt32(s.Substring(8, 8), 16), Convert.ToUInt32(s.Substring(16, 8), 16), Convert.ToUInt32(s.Substring(24, 8), 16));
        }
        public static bool operator ==(Hash128 a, Hash128 b) { return a.m0 == b.m0 && a.m1 == b.m1 && a.m2 == b.m2 && a.m3 == b.m3; }
        public static bool operator !=(Hash128 a, Hash128 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Hash128 h && h == this; }
        public override int GetHashCode() { return (int)(m0 ^ m1 ^ m2 ^ m3); }
    }

    /// The Android bridge: a desktop player has no Java runtime, so each call fails as Unity does there.
    public partial class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        internal readonly string className;
        public void CallStatic(string methodName, params object[] args) { throw Missing(methodName); }
        public T CallStatic<T>(string methodName, params object[] args) { throw Missing(methodName); }
        Exception Missing(string m) { return new Exception("AndroidJavaObject " + className + "." + m + ": no Java runtime on this player"); }
        public void Dispose() { }
    }
    public partial class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
    public partial class AndroidJavaProxy { public readonly string javaInterface; }

    // Legacy networking types named by the engine-message relays (OnPlayerConnected...); no legacy network here.
    public partial struct NetworkPlayer
    {
        public override string ToString() { return "0"; }
    }
    public partial struct NetworkViewID { }
    public partial struct NetworkMessageInfo
    {
    }
    public sealed partial class BitStream
    {
    }
    public enum NetworkDisconnection { LostConnection = 20, Disconnected = 19 }
    public enum NetworkConnectionError { NoError = 0 }
    public enum MasterServerEvent { RegistrationSucceeded = 23 }
}
