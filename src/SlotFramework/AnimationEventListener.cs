using System;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// Calls m_onFinish each time the animator's current state passes the given point of a round
	/// (1: its end), timed on the game clock with the state's length while the animator is active.
	/// </summary>
	public class AnimationEventListener : MonoBehaviour
	{
		public Action m_onFinish;
		Animator m_animator;
		float m_fNormalizedTime = 1f;
		float m_fElapsed;
		int m_nFired;

		/// The listener on the animator's object (added if missing), reset to count from now.
		public static AnimationEventListener SetListener(Animator animator, float normalizedTime)
		{
			AnimationEventListener l = animator.GetComponent<AnimationEventListener>();
			if (l == null) l = animator.gameObject.AddComponent<AnimationEventListener>();
			l.m_animator = animator;
			l.m_fNormalizedTime = normalizedTime;
			l.m_fElapsed = 0f;
			l.m_nFired = 0;
			return l;
		}

		void OnEnable() { m_fElapsed = 0f; m_nFired = 0; }

		void Update()
		{
			if (m_animator == null || !m_animator.enabled) return;
			float len = m_animator.GetCurrentAnimatorStateInfo(0).length;
			if (len <= 0f) len = Engine.FrameStep;
			m_fElapsed += Time.deltaTime;
			int rounds = (int)(m_fElapsed / len - m_fNormalizedTime + 1f);
			if (rounds > m_nFired)
			{
				m_nFired = rounds;
				if (m_onFinish != null) m_onFinish();
			}
		}
	}
}
