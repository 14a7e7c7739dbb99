using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace galdetra.LanleRex
{
	/// <summary>
	/// Keeps the running FSMs and updates them each frame (through a JobMakerBehaviour that init
	/// creates), the global data box, and the action overriders that choose which class a
	/// state's addAction&lt;T&gt; creates.
	/// </summary>
	public static class JobMaker
	{
		private static List<JMFSM> s_runningFSMs = new List<JMFSM>();
		private static List<JMActionMgr> s_overriders = new List<JMActionMgr>();
		private static JMDataBox s_globalDataBox = new JMDataBox();
		private static JobMakerBehaviour s_behaviour;

		public static JMDataBox globalDataBox
		{
			get
			{
				return s_globalDataBox;
			}
		}

		/// <summary>
		/// Makes sure the behaviour that updates the FSMs is there; it is kept across scene loads.
		/// Calling it again does nothing else.
		/// </summary>
		public static void init()
		{
			if (s_behaviour == null)
			{
				GameObject go = new GameObject("JobMaker");
				UnityEngine.Object.DontDestroyOnLoad(go);
				s_behaviour = go.AddComponent<JobMakerBehaviour>();
			}
		}

		public static T createFSM<T>(params object[] args) where T : JMFSM
		{
			return (T)createAction<T>(args);
		}

		/// <summary>
		/// The last added overrider that answers for T makes the action; else T is made from args,
		/// or from the args array itself when T takes an object[].
		/// </summary>
		public static JMAction createAction<T>(params object[] args) where T : JMAction
		{
			if (args == null)
			{
				args = new object[0];
			}
			for (int i = s_overriders.Count - 1; i >= 0; i--)
			{
				JMAction action = s_overriders[i].overrideAction<T>(args);
				if (action != null)
				{
					return action;
				}
			}
			return (JMAction)construct(typeof(T), args);
		}

		private static object construct(Type type, object[] args)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance | BindingFlags.OptionalParamBinding;
			try
			{
				return Activator.CreateInstance(type, flags, null, args, null);
			}
			catch (MissingMethodException)
			{
				ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(object[]) });
				if (ctor == null)
				{
					throw;
				}
				try
				{
					return ctor.Invoke(new object[] { args });
				}
				catch (TargetInvocationException e)
				{
					throw e.InnerException;
				}
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// The running FSM of that name, or null.
		/// </summary>
		public static JMFSM getFSM(string name)
		{
			return s_runningFSMs.Find(fsm => fsm.fsmName == name);
		}

		public static bool existFSM<T>() where T : JMFSM
		{
			return s_runningFSMs.Exists(fsm => fsm is T);
		}

		/// <summary>
		/// Destroys every running FSM of type T.
		/// </summary>
		public static void removeFSM<T>() where T : JMFSM
		{
			foreach (JMFSM fsm in s_runningFSMs.ToArray())
			{
				if (fsm is T)
				{
					fsm.destroyFSM();
				}
			}
		}

		/// <summary>
		/// Gives the event to the current state of each running FSM.
		/// </summary>
		public static void triggerGlobalEvent(string eventName)
		{
			foreach (JMFSM fsm in s_runningFSMs.ToArray())
			{
				fsm.onGlobalEvent(eventName);
			}
		}

		public static void addActionOverrider(JMActionMgr mgr)
		{
			if (mgr != null && !s_overriders.Contains(mgr))
			{
				s_overriders.Add(mgr);
			}
		}

		public static void removeActionOverrider(JMActionMgr mgr)
		{
			s_overriders.Remove(mgr);
		}

		/// <summary>
		/// Before a scene load: destroys the running FSMs not marked dontDestroyOnLoad (an FSM
		/// run by a state goes with the FSM that runs it).
		/// </summary>
		public static void clearOnLoad()
		{
			foreach (JMFSM fsm in s_runningFSMs.ToArray())
			{
				if (fsm.parentFSM == null && !fsm.dontDestroyOnLoad)
				{
					fsm.destroyFSM();
				}
			}
		}

		/// <summary>
		/// Destroys every running FSM; the global data and the overriders stay.
		/// </summary>
		public static void clear()
		{
			foreach (JMFSM fsm in s_runningFSMs.ToArray())
			{
				fsm.destroyFSM();
			}
			s_runningFSMs.Clear();
		}

		/// <summary>
		/// Destroys every running FSM and drops the overriders and the global data.
		/// </summary>
		public static void destroy()
		{
			clear();
			s_overriders.Clear();
			s_globalDataBox = new JMDataBox();
		}

		internal static void addRunningFSM(JMFSM fsm)
		{
			if (!s_runningFSMs.Contains(fsm))
			{
				s_runningFSMs.Add(fsm);
			}
		}

		internal static void removeRunningFSM(JMFSM fsm)
		{
			s_runningFSMs.Remove(fsm);
		}

		/// <summary>
		/// One frame: each FSM that was running when the frame began and still runs is updated.
		/// </summary>
		internal static void update()
		{
			foreach (JMFSM fsm in s_runningFSMs.ToArray())
			{
				if (!fsm.isActive)
				{
					continue;
				}
				try
				{
					fsm.update();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
		}
	}

	/// <summary>
	/// Updates JobMaker's FSMs from the engine's Update.
	/// </summary>
	internal class JobMakerBehaviour : MonoBehaviour
	{
		void Update()
		{
			JobMaker.update();
		}
	}
}
