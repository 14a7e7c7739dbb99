// Stand-in for the Unity engine's player loop. Not part of Unity's API: the host (and tests) drive it.
// Keeps every live GameObject, sends the engine messages in Unity's order (Awake, OnEnable, Start before
// the first Update, Update, coroutines, LateUpdate, end of frame, OnDisable, OnDestroy), runs a simulated
// clock (a fixed step a frame) and loads scenes from the root components the host registered per name.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static partial class Engine
    {
        internal class Invocation { public string method; public float due; public float rate; }

        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Type[]> s_scenes = new Dictionary<string, Type[]>();
        static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
        static readonly ConcurrentQueue<Action> s_mainThread = new ConcurrentQueue<Action>();
        static bool s_suspendMessages;
        static string s_pendingScene;
        static AsyncOperation s_pendingOp;

        /// Seconds a frame on the simulated clock.
        public const float FrameStep = 1f / 30f;
        internal static int CurrentSceneHandle = 1;
        internal static string CurrentSceneName = "";

        /// Called once a frame after the behaviours' Update (tweens and other plug-ins tick here).
        public static event Action AfterUpdate;
        /// Written for each scene change: the host logs it.
        public static event Action<string> SceneChanged;

        /// Queues an action for the main loop (answers from other threads arrive through here).
        public static void RunOnMainThread(Action a) { s_mainThread.Enqueue(a); }
        /// Actions queued for the main loop and not yet run.
        public static int QueuedForMainThread { get { return s_mainThread.Count; } }

        /// The host's table: the root components that a scene of this name holds.
        public static void RegisterScene(string sceneName, params Type[] rootComponents) { s_scenes[sceneName] = rootComponents; }

        /// Ends every object and clears the clock and the store's purchases: a fresh player (used by tests between runs).
        public static void Reset()
        {
            Resources.Reset();
            PlayerPrefs.DeleteAll();
            Random.InitState(0);
            Input.ResetInputAxes();
            Application.OpenedUrls.Clear();
            Application.HasQuit = false;
            Purchasing.UnityPurchasing.Reset();
            // An object made while the others are destroyed (a singleton asked for in an OnDestroy) goes too.
            for (int pass = 0; pass < 3 && s_objects.Count > 0; pass++)
                foreach (GameObject go in s_objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            s_objects.Clear(); s_destroyQueue.Clear(); s_pendingScene = null; s_pendingOp = null;
            while (s_mainThread.TryDequeue(out _)) { }
            Time.Reset();
            CurrentSceneName = "";
            CurrentSceneHandle++;
        }

        internal static IEnumerable<GameObject> AllGameObjects() { return s_objects.Where(g => !g.m_destroyed).ToArray(); }
        internal static void Register(GameObject go) { s_objects.Add(go); }

        /// The method Unity would call for a message: private or public, declared here or in a base class;
        /// with no argument only a parameterless one, with an argument one of one parameter (or none).
        internal static MethodInfo FindMethod(Type type, string name, bool withArg = true)
        {
            string key = type.FullName + ":" + name + ":" + withArg;
            if (!s_methods.TryGetValue(key, out MethodInfo m))
            {
                int max = withArg ? 1 : 0;
                for (Type t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(x => x.Name == name && x.GetParameters().Length <= max && !x.IsGenericMethodDefinition)
                        .OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
                s_methods[key] = m;
            }
            return m;
        }

        /// Calls a message method if the behaviour has it; a coroutine-returning Start runs as a coroutine.
        internal static bool CallMessage(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, arg != null);
            if (m == null) return false;
            try
            {
                object r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
                if (r is IEnumerator e && mb.gameObject.activeInHierarchy) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (ArgumentException e) { Debug.LogError("Failed to call function " + name + " of class " + mb.GetType().Name + ": " + e.Message); }
            return true;
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject go)
        {
            return go.m_components.OfType<MonoBehaviour>().Where(b => !b.m_destroyed).ToArray();
        }

        static void Awaken(MonoBehaviour mb)
        {
            if (!mb.m_awoken) { mb.m_awoken = true; CallMessage(mb, "Awake"); }
            if (mb.m_enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy) CallMessage(mb, "OnEnable");
        }

        internal static void ComponentAdded(Component c)
        {
            if (s_suspendMessages || !(c is MonoBehaviour mb) || !c.gameObject.activeInHierarchy || c.gameObject.InAsset) return;
            Awaken(mb);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (s_suspendMessages || !(b is MonoBehaviour mb) || !b.gameObject.activeInHierarchy || b.gameObject.InAsset) return;
            if (b.m_enabled) Awaken(mb);
            else if (mb.m_awoken) CallMessage(mb, "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (s_suspendMessages || go.m_destroyed || go.InAsset) return;
            bool now = go.activeInHierarchy;
            if (now == wasActive) return;
            Propagate(go, now);
        }

        static void Propagate(GameObject go, bool active)
        {
            if (active && !go.m_activeSelf) return;
            foreach (MonoBehaviour mb in Behaviours(go))
            {
                if (active) Awaken(mb);
                else
                {
                    if (mb.m_awoken && mb.m_enabled) CallMessage(mb, "OnDisable");
                    mb.StopAllCoroutines();
                }
            }
            foreach (Transform ch in go.transform.m_children.ToArray()) Propagate(ch.gameObject, active);
        }

        internal static void ScheduleDestroy(Object obj, float t) { s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform ch in go.transform.m_children.ToArray()) DestroyNow(ch.gameObject);
                bool active = go.activeInHierarchy;
                foreach (MonoBehaviour mb in Behaviours(go))
                {
                    if (active && mb.m_awoken && mb.m_enabled) CallMessage(mb, "OnDisable");
                    if (mb.m_awoken) CallMessage(mb, "OnDestroy");
                    mb.StopAllCoroutines(); mb.CancelInvoke();
                }
                foreach (Component c in go.m_components) c.m_destroyed = true;
                if (go.transform.m_parent != null) go.transform.m_parent.m_children.Remove(go.transform);
                go.m_destroyed = true;
                s_objects.Remove(go);
            }
            else if (obj is Transform tr) DestroyNow(tr.gameObject);
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.gameObject.activeInHierarchy && mb.m_awoken && mb.m_enabled) CallMessage(mb, "OnDisable");
                    if (mb.m_awoken) CallMessage(mb, "OnDestroy");
                    mb.StopAllCoroutines(); mb.CancelInvoke();
                }
                c.m_destroyed = true;
                c.gameObject?.m_components.Remove(c);
            }
            else obj.m_destroyed = true;
        }

        /// Instantiate: copies a GameObject's hierarchy (or a component's) with the serialized field values,
        /// references inside the copied hierarchy pointing at the copies; then wakes the copy.
        internal static Object Clone(Object original, Transform parent, bool worldPositionStays = false)
        {
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (original is Material mat) return new Material(mat) { name = mat.name + "(Clone)" };
            if (srcGo == null)
            {
                Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, new Dictionary<Object, Object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            bool wasSuspended = s_suspendMessages;
            s_suspendMessages = true;
            GameObject clone;
            try
            {
                clone = CopyHierarchy(srcGo, map);
                clone.name = srcGo.name + "(Clone)";
                foreach (var pair in map) if (pair.Key is Component) CopyFields(pair.Key, pair.Value, map);
                if (parent != null) clone.transform.SetParent(parent, worldPositionStays);
                else clone.m_sceneHandle = CurrentSceneHandle;
            }
            finally { s_suspendMessages = wasSuspended; }
            if (clone.activeInHierarchy && !wasSuspended && !clone.InAsset) Propagate(clone, true);
            return original is GameObject ? clone : map[original];
        }

        static GameObject CopyHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.transform.GetType());
            go.m_activeSelf = src.m_activeSelf; go.tag = src.tag; go.layer = src.layer;
            map[src] = go; map[src.transform] = go.transform;
            foreach (Component c in src.m_components)
                if (!(c is Transform) && !c.m_destroyed) map[c] = go.AddComponent(c.GetType());
            foreach (Transform ch in src.transform.m_children)
            {
                GameObject cc = CopyHierarchy(ch.gameObject, map);
                cc.transform.m_parent = go.transform; go.transform.m_children.Add(cc.transform);
            }
            return go;
        }

        static readonly HashSet<string> s_internalFields = new HashSet<string> { "m_gameObject", "m_parent", "m_children", "m_coroutines", "m_invokes", "m_awoken", "m_started", "m_destroyed", "m_components" };

        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                bool engineType = t.Namespace != null && t.Namespace.StartsWith("UnityEngine");
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (s_internalFields.Contains(f.Name) || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!engineType && !IsSerializedField(f)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object v, Dictionary<Object, Object> map, int depth = 0)
        {
            if (v is Object o) return map.TryGetValue(o, out Object c) ? c : o;
            // A clone gets its own event (without the runtime listeners) and its own copy of serializable data.
            if (v is Events.UnityEventBase ev) return Activator.CreateInstance(ev.GetType(), true);
            if (v != null && depth < 8 && IsSerializableClass(v.GetType()))
            {
                object copy = Activator.CreateInstance(v.GetType(), true);
                for (Type t = v.GetType(); t != null && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false)) f.SetValue(copy, Remap(f.GetValue(v), map, depth + 1));
                return copy;
            }
            if (v is Array a)
            {
                Array copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in list) copy.Add(Remap(e, map, depth + 1));
                return copy;
            }
            return v;
        }

        internal static bool SceneLoadPending { get { return s_pendingScene != null; } }

        /// Sends a message to every enabled behaviour on an active object (OnApplicationQuit and the like).
        internal static void SendToAll(string message, object arg = null)
        {
            foreach (MonoBehaviour mb in s_objects.Where(g => !g.m_destroyed && g.activeInHierarchy).SelectMany(Behaviours).Where(b => b.m_enabled && b.m_awoken).ToArray())
                if (!mb.m_destroyed) CallMessage(mb, message, arg);
        }

        /// OnTransformParentChanged to the object and everything under it, as Unity sends it.
        internal static void ParentChanged(GameObject go)
        {
            if (s_suspendMessages || go.InAsset || !go.activeInHierarchy) return;
            foreach (MonoBehaviour mb in Behaviours(go)) if (mb.m_awoken && mb.m_enabled) CallMessage(mb, "OnTransformParentChanged");
            foreach (Transform ch in go.transform.m_children.ToArray()) ParentChanged(ch.gameObject);
        }

        internal static AsyncOperation RequestScene(string sceneName)
        {
            s_pendingScene = sceneName;
            s_pendingOp = new AsyncOperation();
            return s_pendingOp;
        }

        static void LoadPendingScene()
        {
            string sceneName = s_pendingScene; AsyncOperation op = s_pendingOp;
            s_pendingScene = null; s_pendingOp = null;
            foreach (GameObject go in s_objects.ToArray())
                if (!go.m_destroyed && go.transform.parent == null && !go.m_dontDestroy) DestroyNow(go);
            Scene old = SceneManager.GetActiveScene();
            CurrentSceneHandle++;
            CurrentSceneName = sceneName;
            if (!s_scenes.TryGetValue(sceneName, out Type[] roots))
            {
                Debug.Log("[engine] scene '" + sceneName + "' has no registered components: blank scene");
                roots = new Type[0];
            }
            SceneChanged?.Invoke(sceneName);
            foreach (Type t in roots) CreateRoot(t);
            // Every scene file holds a main camera; a blank one stands in unless the scene's components made one.
            if (Camera.main == null) { var cam = new GameObject("Main Camera", typeof(Transform), typeof(Camera)) { tag = "MainCamera" }; cam.transform.position = new Vector3(0, 0, -10); }
            SceneManager.RaiseLoaded(SceneManager.GetActiveScene());
            if (old.name != "") SceneManager.RaiseActiveChanged(old, SceneManager.GetActiveScene());
            op.Complete();
        }

        /// Loads a scene at once (the host's first scene).
        public static void LoadFirstScene(string sceneName) { RequestScene(sceneName); LoadPendingScene(); }

        /// One frame of the player loop.
        public static void RunFrame()
        {
            Time.Advance(FrameStep);
            while (s_mainThread.TryDequeue(out Action a))
            {
                try { a(); } catch (Exception e) { Debug.LogException(e); }
            }
            if (s_pendingScene != null)
            {
                if (s_pendingOp.allowSceneActivation) LoadPendingScene();
                else s_pendingOp.m_progress = 0.9f;
            }
            // Coroutines and Invoke go on while a behaviour is disabled (not while its object is inactive).
            MonoBehaviour[] running = s_objects.Where(g => !g.m_destroyed && g.activeInHierarchy)
                .SelectMany(Behaviours).Where(b => b.m_awoken).ToArray();
            MonoBehaviour[] live = running.Where(b => b.m_enabled).ToArray();
            foreach (MonoBehaviour mb in live)
                if (!mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) { mb.m_started = true; CallMessage(mb, "Start"); }
            // FixedUpdate is never sent by this loop, unlike Unity, which calls it on its own
            // fixed timestep, zero or more times a frame, before Update.
            foreach (MonoBehaviour mb in live) if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) CallMessage(mb, "Update");
            foreach (MonoBehaviour mb in running) if (!mb.m_destroyed && mb.gameObject.activeInHierarchy) RunInvokes(mb);
            foreach (MonoBehaviour mb in running) foreach (Coroutine c in mb.m_coroutines.ToArray()) c.Step();
            try { AfterUpdate?.Invoke(); } catch (Exception e) { Debug.LogException(e); }
            foreach (MonoBehaviour mb in live) if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) CallMessage(mb, "LateUpdate");
            // OnGUI is called just once a frame, after LateUpdate, unlike Unity, which calls it
            // once for each GUI event, usually several times a frame (a layout pass and a repaint
            // at least).
            foreach (MonoBehaviour mb in live) if (mb.m_started && !mb.m_destroyed && mb.isActiveAndEnabled) CallMessage(mb, "OnGUI");
            foreach (MonoBehaviour mb in running) foreach (Coroutine c in mb.m_coroutines.ToArray()) c.Step(true);
            foreach (var d in s_destroyQueue.ToArray())
                if (d.Value <= Time.time) { s_destroyQueue.Remove(d); DestroyNow(d.Key); }
        }

        static void RunInvokes(MonoBehaviour mb)
        {
            foreach (Invocation inv in mb.m_invokes.ToArray())
            {
                if (inv.due > Time.time) continue;
                if (inv.rate > 0) inv.due += inv.rate; else mb.m_invokes.Remove(inv);
                CallMessage(mb, inv.method);
            }
        }
    }
}
