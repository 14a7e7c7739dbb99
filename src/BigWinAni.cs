/*
 * Runs a win overlay driven by a child Animator. PlayAni writes the formatted final amount, resets
 * the animated text to "0" and activates the object after a delay. While the object is active,
 * Update copies the text of the Text passed to PlayAni into _TextAni. The animator's finish event,
 * or SkipPlay, sets m_bAniEnd. A touch on the dim button then calls the end callback if m_bAniEnd
 * is set, and the skip callback otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using DG.Tweening;
using galdetra;

public class BigWinAni : MonoBehaviour {

	[SerializeField] public Text _TextFinal;
	[SerializeField] public Text _TextAni;
	[SerializeField] public Button _ButtonDim;

	private Tween m_tweenAni;
	private Text _TextSourceWinMoney;
	private System.Action m_callbackEnd;
	private System.Action m_callbackSkip;
	private Animator m_anim;
	private bool m_bAniEnd;
	private AnimationEventListener m_listener;
	
	void Awake() {
		m_anim = this.GetComponentInChildren<Animator>(true);
		m_listener = AnimationEventListener.SetListener (m_anim, 1.0f);
		m_listener.m_onFinish = OnAnimationFinish;

		_ButtonDim.onClick.AddListener (onDimTouch);
	}

	/// <summary>
	/// Finds the Animator again instead of using m_anim, so it also works before Awake has run. It
	/// returns the length of the first clip in the controller, or 0 when there is none.
	/// </summary>
	public float getTotalAniDuration() {
		Animator anim = this.GetComponentInChildren<Animator>(true);
		return VfxHelper.GetLengthOfClip (anim);
	}

	public void Clear () {
		if (m_tweenAni != null) {
			m_tweenAni.Kill ();
			m_tweenAni = null;
		}
		this.gameObject.SetActive (false);
	}

	public void SkipPlay() {
		this.gameObject.SetActive(true);
		if (m_anim != null) {
			m_bAniEnd = true;
			// Layer -1 with normalized time 1 jumps the first state to its end, so the final frame
			// is shown at once.
			m_anim.Play(0, -1, 1.0f);
		}
	}
	
	public void SetFixedMoney(long money) {
		_TextFinal.text = CurrencyFormatter.formatNumber (money, false);
	}
	public void PlayAni(long money, Text textSourceWinMoney, float fDelay) {
		m_bAniEnd = false;
		_TextSourceWinMoney = textSourceWinMoney;
		_TextAni.text = "0";
		
		SetFixedMoney (money);
		
		// The true argument makes DOTween ignore Time.timeScale, so the delay runs in real time.
		// The tween is kept so that Clear can kill it before it fires.
		m_tweenAni = DOVirtual.DelayedCall (fDelay, () => {
			this.gameObject.SetActive (true);
		}, true);
	}

	// 애니메이션이 끝나면 호출된다. 이후  DIM 이 같이 종료되는 형태.
	private void OnAnimationFinish() {
		m_bAniEnd = true;
	}

	void Update() {
		// Update only mirrors the text; the counting itself is done by whoever updates the source
		// Text.
		if (this.gameObject.activeSelf && _TextSourceWinMoney != null) {
			_TextAni.text = _TextSourceWinMoney.text;
		}
	}

	public void SetCallbackEnd(System.Action callbackEnd) {
		m_callbackEnd = callbackEnd;
	}
	public void SetCallbackSkip(System.Action callbackSkip) {
		m_callbackSkip = callbackSkip;
	}

	private void onDimTouch() {
		if (m_bAniEnd) {
			if(m_callbackEnd != null) {
				m_callbackEnd();
			}
		} else {
			if(m_callbackSkip != null) {
				m_callbackSkip();
			}
		}
	}
}
