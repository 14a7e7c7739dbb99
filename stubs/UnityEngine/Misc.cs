// Stand-in for the Unity engine: smaller members of the core classes (scene queries, colour conversion,
// obsolete aliases) that the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        [Obsolete] public static void DestroyObject(Object obj) { Destroy(obj); }
        [Obsolete] public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }
        /// <summary>
        /// includeInactive is ignored, unlike Unity, which also searches inactive objects when it
        /// is true.
        /// </summary>
        public static Object FindObjectOfType(Type type, bool includeInactive) { return FindObjectOfType(type); }
    }

    public partial struct Color
    {
        public static Color operator /(Color c, float d) { return new Color(c.r / d, c.g / d, c.b / d, c.a / d); }
        public static Color operator *(float d, Color c) { return c * d; }
        public static implicit operator Vector4(Color c) { return new Vector4(c.r, c.g, c.b, c.a); }
        public static implicit operator Color(Vector4 v) { return new Color(v.x, v.y, v.z, v.w); }
        public static Color HSVToRGB(float H, float S, float V, bool hdr)
        {
            if (S == 0f) return new Color(V, V, V, 1f);
            float h = (H - (float)Math.Floor(H)) * 6f; int i = (int)Math.Floor(h); float f = h - i;
            float p = V * (1 - S), q = V * (1 - S * f), t = V * (1 - S * (1 - f));
            switch (i % 6)
            {
                case 0: return new Color(V, t, p); case 1: return new Color(q, V, p); case 2: return new Color(p, V, t);
                case 3: return new Color(p, q, V); case 4: return new Color(t, p, V); default: return new Color(V, p, q);
            }
        }
    }

    public partial struct Color32
    {
        public override string ToString() { return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a); }
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
        public string path { get { return "Assets/Scenes/" + m_name + ".unity"; } }
        public bool isDirty { get { return false; } }
        public int rootCount { get { return GetRootGameObjects().Length; } }
        public GameObject[] GetRootGameObjects() { int h = m_handle; return Engine.AllGameObjects().Where(g => g.transform.parent == null && g.m_sceneHandle == h && !g.m_dontDestroy).ToArray(); }
        public void GetRootGameObjects(List<GameObject> rootGameObjects) { rootGameObjects.Clear(); rootGameObjects.AddRange(GetRootGameObjects()); }
        public static bool operator ==(Scene a, Scene b) { return a.m_handle == b.m_handle; }
        public static bool operator !=(Scene a, Scene b) { return a.m_handle != b.m_handle; }
        public override bool Equals(object o) { return o is Scene s && s == this; }
        public override int GetHashCode() { return m_handle; }
    }

    /// One scene is loaded at a time (Single); an additive load is logged and loads as Single.
    public partial class SceneManager
    {
        public static event Events.UnityAction<Scene> sceneUnloaded;
        public static event Events.UnityAction<Scene, Scene> activeSceneChanged;
        /// No build settings list here: a load by build index loads the scene registered as "#<index>" (blank if none).
        public static void LoadScene(int sceneBuildIndex) { LoadScene("#" + sceneBuildIndex); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { LoadScene("#" + sceneBuildIndex, mode); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync("#" + sceneBuildIndex); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { return LoadSceneAsync("#" + sceneBuildIndex, mode); }
        public static int sceneCount { get { return 1; } }
        /// <summary>
        /// This is always 0, and no other scene is ever counted, unlike Unity, which counts the
        /// scenes in the build list.
        /// </summary>
        public static int sceneCountInBuildSettings { get { return 0; } }
        public static Scene GetSceneAt(int index) { return GetActiveScene(); }
        public static Scene GetSceneByName(string name) { return GetActiveScene().name == name ? GetActiveScene() : new Scene(); }
        public static Scene GetSceneByPath(string scenePath) { return GetActiveScene().path == scenePath ? GetActiveScene() : new Scene(); }
        public static Scene GetSceneByBuildIndex(int buildIndex) { return new Scene(); }
        /// <summary>
        /// The active scene is never changed; this only reports whether the given scene is already
        /// active.
        /// </summary>
        public static bool SetActiveScene(Scene scene) { return scene == GetActiveScene(); }
        public static Scene CreateScene(string sceneName) { Debug.LogWarning("[engine] CreateScene(" + sceneName + "): one scene at a time here"); return GetActiveScene(); }
        /// <summary>
        /// The body is empty, unlike Unity, which moves the source scene's objects and unloads the
        /// source scene.
        /// </summary>
        public static void MergeScenes(Scene sourceScene, Scene destinationScene) { }
        public static void MoveGameObjectToScene(GameObject go, Scene scene) { if (go.transform.parent == null) go.m_sceneHandle = scene.m_handle; }
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return Unloaded(GetSceneByName(sceneName)); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return Unloaded(scene); }
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) { return Unloaded(new Scene()); }
        [Obsolete] public static bool UnloadScene(string sceneName) { Unloaded(GetSceneByName(sceneName)); return true; }
        static AsyncOperation Unloaded(Scene s)
        {
            var op = new AsyncOperation();
            if (s.IsValid()) sceneUnloaded?.Invoke(s);
            op.Complete();
            return op;
        }
        internal static void RaiseActiveChanged(Scene from, Scene to) { activeSceneChanged?.Invoke(from, to); sceneUnloaded?.Invoke(from); }
    }
}
