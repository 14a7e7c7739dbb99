using System;
using System.Collections;
using FrameWork.Util;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// Calls action once after delay seconds on the game clock, unless killed first. The wait runs
	/// as a coroutine of the global DelayRunBehaviour, so it survives scene loads.
	/// </summary>
	public class DelayRun
	{
		public float delay;
		public Action action;

		DelayRunBehaviour m_behaviour;
		Coroutine m_coroutine;

		public static DelayRun run(float timer, Action cb)
		{
			DelayRun dr = new DelayRun();
			dr.delay = timer;
			dr.action = cb;
			DelayRunBehaviour behaviour = GlobalScriptManager.AddComponent<DelayRunBehaviour>();
			dr.SetCoroutine(behaviour, behaviour.StartCoroutine(dr.wait()));
			return dr;
		}

		IEnumerator wait()
		{
			yield return new WaitForSeconds(delay);
			Action a = action;
			clearVariable();
			if (a != null) a();
		}

		public void SetCoroutine(DelayRunBehaviour behaviour, Coroutine coroutine)
		{
			m_behaviour = behaviour;
			m_coroutine = coroutine;
		}

		/// Stops the wait; the action is not called.
		public void Kill()
		{
			if (m_behaviour != null && m_coroutine != null) m_behaviour.StopCoroutine(m_coroutine);
			clearVariable();
		}

		public void clearVariable()
		{
			action = null;
			m_behaviour = null;
			m_coroutine = null;
		}
	}
}
