// Stand-in for the Unity engine: UnityEngine.Events (UnityEvent and its listeners). Listeners added in code
// are called in the order they were added; no persistent (inspector) listeners exist without a scene file.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    /// <summary>
    /// UnityEvent variants keep code-added listeners in a shared base list. Invoke calls a snapshot
    /// of that list, so listeners added or removed during a call only count from the next Invoke. A
    /// listener that throws is logged while the rest still run.
    /// </summary>
    public enum PersistentListenerMode { EventDefined, Void, Object, Int, Float, String, Bool }
    public enum UnityEventCallState { Off = 0, EditorAndRuntime = 1, RuntimeOnly = 2 }

    [Serializable]
    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> m_listeners = new List<Delegate>();
        public void RemoveAllListeners() { m_listeners.Clear(); }
        public int GetPersistentEventCount() { return 0; }
        public string GetPersistentMethodName(int index) { return null; }
        public Object GetPersistentTarget(int index) { return null; }
        public void SetPersistentListenerState(int index, UnityEventCallState state) { }
        public static MethodInfo GetValidMethodInfo(object obj, string functionName, Type[] argumentTypes) { return obj.GetType().GetMethod(functionName, argumentTypes); }
        protected void Add(Delegate d) { if (d != null) m_listeners.Add(d); }
        protected void Remove(Delegate d) { int i = m_listeners.LastIndexOf(d); if (i >= 0) m_listeners.RemoveAt(i); }
        internal int ListenerCount { get { return m_listeners.Count; } }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }
        public void RemoveListener(UnityAction call) { Remove(call); }
        public void Invoke()
        {
            foreach (Delegate d in m_listeners.ToArray())
            {
                try { ((UnityAction)d)(); } catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }
        public void RemoveListener(UnityAction<T0> call) { Remove(call); }
        public void Invoke(T0 arg0)
        {
            foreach (Delegate d in m_listeners.ToArray())
            {
                try { ((UnityAction<T0>)d)(arg0); } catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1)
        {
            foreach (Delegate d in m_listeners.ToArray())
            {
                try { ((UnityAction<T0, T1>)d)(arg0, arg1); } catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1, T2> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2)
        {
            foreach (Delegate d in m_listeners.ToArray())
            {
                try { ((UnityAction<T0, T1, T2>)d)(arg0, arg1, arg2); } catch (Exception e) { Debug.LogException(e); }
            }
        }
    }
}
