using System;
using UnityEngine;
using SlotFramework;

// Global, as the script binding names it (SlotFramework_SymbolTag_G).
	/// <summary>
	/// One animation of a symbol (idle, win, ...), found by its key: the Animator that plays it,
	/// whether it draws its own symbol image, and a play of nLoop rounds (0 or less: endless) that
	/// calls its finish once the rounds are over. Rounds are timed on the game clock with the
	/// length of the animator's current state.
	/// </summary>
	[Serializable]
	public class SymbolAnimator
	{
		[SerializeField] string m_strAnimKey = string.Empty;
		[SerializeField] Animator m_animator = null;
		[SerializeField] bool m_bHasOwnSymbolImage = false;

		[NonSerialized] public SymbolTag symbolTag;

		int m_nLoop = 1;
		float m_fElapsed;
		bool m_bPlaying;
		Action m_onFinish;
		bool m_bHooked;

		public string gs_strAnimKey { get { return m_strAnimKey; } }
		public bool gs_HasOwnSymbolImage { get { return m_bHasOwnSymbolImage; } }

		public Animator GetAnimator() { return m_animator; }
		public void SetAnimator(Animator animator) { m_animator = animator; }

		public void Init()
		{
			m_bPlaying = false;
			m_onFinish = null;
		}

		public SymbolAnimator SetActive(bool bActive)
		{
			if (m_animator != null) m_animator.gameObject.SetActive(bActive);
			if (!bActive) m_bPlaying = false;
			return this;
		}

		public SymbolAnimator Loop(int nLoop)
		{
			m_nLoop = nLoop;
			return this;
		}

		/// Starts the animator's state from normalizedTime (0..1 of a round).
		public SymbolAnimator Play(float normalizedTime)
		{
			if (m_animator != null) m_animator.Play(0, -1, normalizedTime);
			m_fElapsed = normalizedTime * roundLength();
			m_bPlaying = true;
			if (!m_bHooked) { m_bHooked = true; Engine.AfterUpdate += tick; }
			return this;
		}

		public SymbolAnimator SetOnFinish(Action onFinish)
		{
			m_onFinish = onFinish;
			return this;
		}

		public void SetAnimationColor(Color color)
		{
			if (m_animator == null) return;
			foreach (UnityEngine.UI.Graphic g in m_animator.GetComponentsInChildren<UnityEngine.UI.Graphic>(true)) g.color = color;
		}

		/// The symbol left the animation layer (recycled or stopped): the play ends without finish.
		public void onDead()
		{
			m_bPlaying = false;
		}

		float roundLength()
		{
			float len = m_animator != null ? m_animator.GetCurrentAnimatorStateInfo(0).length : 0f;
			return len > 0f ? len : Engine.FrameStep;
		}

		void tick()
		{
			if (!m_bPlaying) return;
			if (m_animator == null) { m_bPlaying = false; return; }
			m_fElapsed += Time.deltaTime;
			if (m_nLoop <= 0 || m_fElapsed < m_nLoop * roundLength()) return;
			m_bPlaying = false;
			Action a = m_onFinish;
			if (a != null) a();
		}
	}
