/*
 * Drives the slot screen's bottom bar, switching between the spin, auto, stop, free-spin and
 * fast-mode buttons, showing the total bet and win amounts, and turning presses into global events
 * through JobMaker. The mode state in m_bFSMode, m_bAutoSpin, m_bFastMode and the bet block flag
 * decides which buttons are visible and enabled: setFSMode and setAutoSpin swap the button sets,
 * and setSpinButtonOnOff then enables only the ones currently active. A bet lock stored by
 * SetImpossibleBettoStart before Start runs is applied inside Start. Win amounts count up through
 * MoneyIncrease or BigwinMoneyIncrease, while DOTween delayed calls hide the win effect objects
 * after a set time. The max bet and lounge bet popups close either after three seconds or on a
 * touch caught by LocalTouchHook, and each path cancels the other.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;


namespace galdetra.Slot
{
	public class BottomUIBehaviour : MonoBehaviour
	{

		/// <summary>
		/// Scene objects assigned in the inspector must all be set, because Start and most methods
		/// use them directly; showMaxBet is the only place that tests one (m_MaxBetGO) for null.
		/// </summary>
		public GameObject m_WinMoneyGO;
		public GameObject m_TotalBetGO;
		public GameObject m_ButtonSpinGO;
		public GameObject m_ButtonAutoGO;
		public GameObject m_ButtonAutoStopGO;
		public GameObject m_ButtonFreeSpinGO;
		public GameObject m_ButtonAutoSpinGO;
		public GameObject m_ButtonFastOnGO;
		public GameObject m_ButtonFastOffGO;
		public GameObject m_ButtonPlusGO;
		public GameObject m_ButtonMinusGO;
		public GameObject m_ButtonAutoSpinCountGO;
		public GameObject m_FSRemainCntGO;
		public GameObject m_FSRemainCntGO2;
		public GameObject m_AutoSpinRemainCntGO;
		public GameObject m_AutoSpinRemainCntGO2;
		public GameObject m_MaxBetGO;
		public GameObject m_TotaltextGO;
		public GameObject m_BetLockGO;
		public GameObject m_TxtLockLevelGO;
		public GameObject m_LockbyLevelGO;
		public GameObject m_LockbyLoungeGO;
		public GameObject m_TxtLockDescGO;
		public GameObject m_NoticeText;
		public GameObject m_NoticePopup;
		public GameObject m_PayTableGO;
		public GameObject m_WinEffectCoverGO;
		public GameObject m_WinEffectGO;
		public GameObject m_WinEffect2GO;
		public GameObject m_MultiMainGO;
		public GameObject m_NormalBetBoard;
		public GameObject m_loungeBetBoard;
		public GameObject m_MaxBetPopup;
		public GameObject m_LoungeBetPopup;
		public GameObject m_LocalTouchHook;
		/// <summary>
		/// Set_multi shows index 0 for a multiplier of 4 and index 1 for 5, so this needs at least
		/// two elements.
		/// </summary>
		public GameObject[] m_Multi_numberGO;
		/// <summary>
		/// Parallel arrays: SetFreeSpinNum indexes the second array with the first one's length,
		/// and updateRemainSpinCount uses index 0 for counts of 0 or 1 and index 1 for counts above
		/// 1.
		/// </summary>
		public GameObject[] m_FreeSpinTextGO;
		public GameObject[] m_FreeSpinTextGO2;
		/// <summary>
		/// Same layout and index rules as the free-spin arrays, used by SetAutoSpinNum and
		/// updateRemainAutoSpinCount.
		/// </summary>
		public GameObject[] m_AutoSpinTextGO;
		public GameObject[] m_AutoSpinTextGO2;
		public GameObject _GoLoungeJackpotActivated;
		public GameObject _TxtTakeMeLoungeBtn;

		/// <summary>
		/// Component caches filled lazily by the getUI_ getters, so GetComponent runs only once per
		/// field.
		/// </summary>
		Text m_textFSRemain;
		Text m_textAutospinRemain;
		Text m_textFSRemain2;
		Text m_textAutospinRemain2;
		Text m_textWinMoney;
		Text m_textNotice;
		Button m_fastbtn;
		Button m_fastbtn2;
		Button m_PayTable;
		Button m_ButtonSpin;
		Button m_ButtonAuto;
		Button m_ButtonStop;
		Button m_ButtonFreeSpin;
		Button m_ButtonAutoSpin;
		Button m_ButtonPlus;
		Button m_ButtonMinus;

		/// <summary>
		/// Both counters are fetched from this same GameObject in Start, so it must carry both
		/// components.
		/// </summary>
		MoneyIncrease m_moneyIncrease;
		BigwinMoneyIncrease m_BigwinmoneyIncrease;
		LocalTouchHook m_localtouchhook;
		/// <summary>
		/// m_bFSMode blocks the bet plus/minus events and disables the bet buttons; m_bFastMode is
		/// the user toggle; the reservation flag is set by every spin press and is ORed into
		/// isFasMode.
		/// </summary>
		bool m_bFSMode = false;
		bool m_bFastMode = false;
		bool m_breservationFastMode = false;
		/// <summary>
		/// When m_bEnableBetBtn is true, refresBetButtons disables plus, minus and auto whatever
		/// the mode; m_bEnablefastBtn gates whether setSpinButtonOnOff touches the fast buttons at
		/// all.
		/// </summary>
		private bool m_bEnableBetBtn = false;
		private bool m_bChkMaxCoin = false;
		private bool m_bEnablefastBtn = false;
		/// <summary>
		/// The stored lock reason, applied in Start when it isn't NONE and reported by
		/// IsImpossibleBet.
		/// </summary>
		private IMPOSSIBLE_BET_TYPE m_eBetimpossibleType;

		/// <summary>
		/// Holds the latest delayed call that hides the win effects; the callback nulls it once it
		/// has fired.
		/// </summary>
		Tween m_tween;
		
		/// <summary>
		/// Auto-close timers for the max bet and lounge bet popups; they are nulled when they fire
		/// or are killed, so the close methods kill only a timer that is still pending.
		/// </summary>
		Tween m_tween2;
		Tween m_tween3;

		/// <summary>
		/// The chosen batch (25 to 500), the count left, and the count just before the last
		/// decrement; setAutoSpin(false) resets all three to 0.
		/// </summary>
		int m_selected_autospincount=0;
		int m_nRemainAutoSpinCount=0;
		/// <summary>
		/// The level number shown on a BY_LEVEL lock, stored by SetImpossibleBettoStart and used
		/// only in Start.
		/// </summary>
		int m_betlv=0;
		int m_nBeforeAutoSpinCount = 0;

		bool m_bInLounge = false;

		/// <summary>
		/// Unity calls this once before the first frame. It puts the bar into its idle state:
		/// popups, win effects, multiplier, count list, stop, free-spin and auto-spin buttons
		/// hidden, fast-on shown, auto counts at zero and win at 0. It then applies any lock stored
		/// earlier.
		/// </summary>
		void Start() {
			m_BetLockGO.SetActive(false);
			m_NoticePopup.SetActive(false);

			// Both counters get the same loop and stop sound keys.
			m_moneyIncrease = GetComponent<MoneyIncrease>();
			m_moneyIncrease.setSoundKey (AssetDefine.SFX_COIN_LOOP, AssetDefine.SFX_COIN_STOP);

			m_BigwinmoneyIncrease = GetComponent<BigwinMoneyIncrease> ();
			m_BigwinmoneyIncrease.setSoundKey (AssetDefine.SFX_COIN_LOOP, AssetDefine.SFX_COIN_STOP);

			// Cached here; the popup methods fetch it again if they run while this is still null.
			m_localtouchhook = m_LocalTouchHook.GetComponent<LocalTouchHook> ();

			// cover off
			m_WinEffectGO.SetActive (false);
			m_WinEffect2GO.SetActive (false);
			m_WinEffectCoverGO.SetActive (false);


			m_MultiMainGO.SetActive (false);

			setWinMoney (0);

			// autospin countButton
			m_ButtonAutoSpinCountGO.SetActive (false);

			// button stop
			m_ButtonAutoStopGO.SetActive (false);

			// buttonFreeSpinGO
			m_ButtonFreeSpinGO.SetActive (false);

			// Auto Spin 버튼들
			m_ButtonAutoSpinGO.SetActive (false);
			m_selected_autospincount = 0;
			m_nRemainAutoSpinCount = 0;

			m_ButtonFastOnGO.SetActive (true);
			m_ButtonFastOffGO.SetActive (false);

			// Full white tint on the free-spin and auto-spin count graphics so they start in the
			// enabled look.
			SetFreeSpinNum (true);
			SetAutoSpinNum (true);

			// A stored lock shows its lock display and also blocks plus, minus and auto through
			// the block flag.
			if (m_eBetimpossibleType != IMPOSSIBLE_BET_TYPE.NONE) {
				SetImpossibleBet (m_eBetimpossibleType, m_betlv);
				setMoneyChangeButton_Block_Mode (true);
			}
			_GoLoungeJackpotActivated.SetActive (false);
		}

		/// <summary>
		/// Passed to DisplayCoinShopFSM in onLoungeAlertButton; it stays null until setSceneDataBox
		/// is called.
		/// </summary>
		JMDataBox m_sceneDataBox ;
		public void setSceneDataBox(JMDataBox dataBox) {
			m_sceneDataBox = dataBox;
		}

		/// <summary>
		/// Closes the count list, then raises BUTTON_BET_PLUS only outside free-spin mode; the bet
		/// itself is changed by whatever handles the event.
		/// </summary>
		public void onBtnPlusBet() {
			checkAutoSpinCountBtn ();
			D.Log("onBtnPlusBet");
			if (m_bFSMode == false) {
				JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BET_PLUS);
			}
		}
		/// <summary>
		/// Mirror of onBtnPlusBet for BUTTON_BET_MINUS.
		/// </summary>
		public void onBtnMinusBet() {
			checkAutoSpinCountBtn ();
			D.Log("onBtnMinusBet");
			if (m_bFSMode == false) {
				JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_BET_MINUS);
			}
		}
		/// <summary>
		/// Sets the reservation flag before raising BUTTON_SPIN, so isFasMode returns true from
		/// this press on, even with the fast toggle off, until Set_reservationFastMode(false) is
		/// called.
		/// </summary>
		public void onBtnSpin() {
			Set_reservationFastMode (true);
			checkAutoSpinCountBtn ();
			D.Log("onBtnSpin");

			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_SPIN);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);
		}
		public void onBtnPayTable() {
			checkAutoSpinCountBtn ();
			D.Log("onBtnPayTable");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_PAYTABLE);
		}
		/// <summary>
		/// Toggles the count list; activeInHierarchy is also false when a parent is inactive, and
		/// in that case this branch activates the list itself.
		/// </summary>
		public void onBtnAutoSpinCount() {
			// autospin count on
			if (m_ButtonAutoSpinCountGO.activeInHierarchy) {
				m_ButtonAutoSpinCountGO.SetActive (false);
			} else {
				m_ButtonAutoSpinCountGO.SetActive (true);
			}
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);
		}
		/// <summary>
		/// Sets both the selected and remaining counts to 25 and shows them, raises
		/// BUTTON_AUTOSPIN, then setAutoSpin(true) swaps in the stop and auto-spin buttons and
		/// closes the list; the 50, 100, 200 and 500 variants differ only in the count.
		/// </summary>
		public void onBtnStartAutoSpin25() {
			m_selected_autospincount = 25;
			setAutospinRemainCnt (m_selected_autospincount);
			D.Log("onBtnAutoSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_AUTOSPIN);

			setAutoSpin (true);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);

		}

		public void onBtnStartAutoSpin50() {
			m_selected_autospincount = 50;
			setAutospinRemainCnt (m_selected_autospincount);
			D.Log("onBtnAutoSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_AUTOSPIN);

			setAutoSpin (true);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);

		}

		public void onBtnStartAutoSpin100() {
			m_selected_autospincount = 100;
			setAutospinRemainCnt (m_selected_autospincount);
			D.Log("onBtnAutoSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_AUTOSPIN);

			setAutoSpin (true);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);

		}

		public void onBtnStartAutoSpin200() {
			m_selected_autospincount = 200;
			setAutospinRemainCnt (m_selected_autospincount);
			D.Log("onBtnAutoSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_AUTOSPIN);

			setAutoSpin (true);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);

		}

		public void onBtnStartAutoSpin500() {
			m_selected_autospincount = 500;
			setAutospinRemainCnt (m_selected_autospincount);
			D.Log("onBtnAutoSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_AUTOSPIN);

			setAutoSpin (true);
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);
        }

		/// <summary>
		/// Returns to the spin and auto buttons and leaves all three auto counts at zero.
		/// </summary>
		public void onBtnStopAutoSpin() {
			checkAutoSpinCountBtn ();
			D.Log("onBtnStopAutoSpin");
			setAutoSpin (false);
			m_nRemainAutoSpinCount = 0;
			m_nBeforeAutoSpinCount = 0;
			m_selected_autospincount = 0;
			SoundManager.PlayFX(AssetDefine.SFX_BTN_SPIN, false, false);
        }
		
		/// <summary>
		/// Raises the same BUTTON_SPIN event as onBtnSpin and sets the same reservation flag, but
		/// plays no button sound; onBtnAutoSpin below does the same.
		/// </summary>
		public void onBtnFreeSpin() {
			Set_reservationFastMode (true);
			checkAutoSpinCountBtn ();
			D.Log("onBtnFreeSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_SPIN);
		}
		public void onBtnAutoSpin() {
			Set_reservationFastMode (true);
			checkAutoSpinCountBtn ();
			D.Log("onBtnFreeSpin");
			JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_SPIN);
        }

		/// <summary>
		/// Only the button for the opposite state stays visible, so fast-on hides itself and shows
		/// fast-off.
		/// </summary>
		public void onBtnFastOn() {
			checkAutoSpinCountBtn ();
			m_bFastMode = true;
			m_ButtonFastOnGO.SetActive (!m_bFastMode);
			m_ButtonFastOffGO.SetActive (m_bFastMode);
		}

		public void onBtnFastOff() {
			checkAutoSpinCountBtn ();
			m_bFastMode = false;
			m_ButtonFastOnGO.SetActive (!m_bFastMode);
			m_ButtonFastOffGO.SetActive (m_bFastMode);
		}

		/// <summary>
		/// Most handlers call this first, so any other press closes an open count list.
		/// </summary>
		void checkAutoSpinCountBtn () {
			if (m_ButtonAutoSpinCountGO.activeInHierarchy) {
				m_ButtonAutoSpinCountGO.SetActive (false);
			}
		}

		/// <summary>
		/// Each getter caches its component on first use; Unity's null check also treats a
		/// destroyed component as null, so one is fetched again after it is destroyed.
		/// </summary>
		public Text getUI_WinMoneyText() {
			if (m_textWinMoney == null) {
				m_textWinMoney = m_WinMoneyGO.GetComponent<Text>();
			}
			return m_textWinMoney;
		}
		public Text getUI_FSRemainText() {
			if (m_textFSRemain == null) {
				m_textFSRemain = m_FSRemainCntGO.GetComponent<Text> ();
			}
			return m_textFSRemain;
		}
		public Text getUI_FSRemainText2() {
			if (m_textFSRemain2 == null) {
				m_textFSRemain2 = m_FSRemainCntGO2.GetComponent<Text> ();
			}
			return m_textFSRemain2;
		}
		public Text getUI_AutoSpinRemainText() {
			if (m_textAutospinRemain == null) {
				m_textAutospinRemain = m_AutoSpinRemainCntGO.GetComponent<Text> ();
			}
			return m_textAutospinRemain;
		}
		public Text getUI_AutoSpinRemainText2() {
			if (m_textAutospinRemain2 == null) {
				m_textAutospinRemain2 = m_AutoSpinRemainCntGO2.GetComponent<Text> ();
			}
			return m_textAutospinRemain2;
        }
		public Text getUI_NoticeText() {
			if (m_textNotice == null)
			{
				m_textNotice = m_NoticeText.GetComponent<Text> ();
			}
			return m_textNotice;
		}
		/// <summary>
		/// Converts the free-spin button's world position into main canvas coordinates using
		/// Camera.main.
		/// </summary>
		public Vector2 getFSRemainTxtLocalPos() {
			RectTransform canvasRectTr = SlotCanvasLayer.getMainCanvasRectTransform ();
			return CameraUtil.WorldToCanvasPosition (canvasRectTr, Camera.main, m_ButtonFreeSpinGO.transform.position);
		}
		/// <summary>
		/// Same conversion, using the auto button's position.
		/// </summary>
		public Vector2 getAutoSpinTxtLocalPos() {
			RectTransform canvasRectTr = SlotCanvasLayer.getMainCanvasRectTransform ();
			return CameraUtil.WorldToCanvasPosition (canvasRectTr, Camera.main, m_ButtonAutoGO.transform.position);
		}

		/// <summary>
		/// Unlike the other getters this one is not cached and calls GetComponent on every call.
		/// </summary>
		public Text getUI_TotalBetText() {
			return m_TotalBetGO.GetComponent<Text> ();
		}
		public Button getUI_ButtonPayTable() {
			if (m_PayTable == null) {
				m_PayTable = m_PayTableGO.GetComponent<Button>();
			}
			return m_PayTable;
		}
		public Button getUI_ButtonFreeSpin() {
			if (m_ButtonFreeSpin == null) {
				m_ButtonFreeSpin = m_ButtonFreeSpinGO.GetComponent<Button>();
			}
			return m_ButtonFreeSpin;
		}

		public Button getUI_ButtonAutoSpin() {
			if (m_ButtonAutoSpin == null) {
				m_ButtonAutoSpin = m_ButtonAutoSpinGO.GetComponent<Button>();
			}
			return m_ButtonAutoSpin;
		}

		public Button getUI_ButtonSpin() {
			if (m_ButtonSpin == null) {
				m_ButtonSpin = m_ButtonSpinGO.GetComponent<Button>();
			}
			return m_ButtonSpin;
		}
		public Button getUI_ButtonAuto() {
			if (m_ButtonAuto == null) {
				m_ButtonAuto = m_ButtonAutoGO.GetComponent<Button>();
			}
			return m_ButtonAuto;
		}
		public Button getUI_ButtonStop() {
			if (m_ButtonStop == null) {
				m_ButtonStop = m_ButtonAutoStopGO.GetComponent<Button>();
			}
			return m_ButtonStop;
		}
		public Button getUI_ButtonPlus() {
			if (m_ButtonPlus == null) {
				m_ButtonPlus = m_ButtonPlusGO.GetComponent<Button>();
			}
			return m_ButtonPlus;
		}
		public Button getUI_ButtonMinus() {
			if (m_ButtonMinus == null) {
				m_ButtonMinus = m_ButtonMinusGO.GetComponent<Button>();
			}
			return m_ButtonMinus;
		}
		/// <summary>
		/// Returns the button on the fast-on object; getUI_ButtonFast2 returns the one on the
		/// fast-off object.
		/// </summary>
		public Button getUI_ButtonFast() {
			if (m_fastbtn == null) {
				m_fastbtn = m_ButtonFastOnGO.GetComponent<Button> ();
			}
			return m_fastbtn;
		}
		public Button getUI_ButtonFast2() {
			if (m_fastbtn2 == null) {
				m_fastbtn2 = m_ButtonFastOffGO.GetComponent<Button> ();
			}
			return m_fastbtn2;
		}

		/// <summary>
		/// Formats the amount with CurrencyFormatter and writes it through the string overload.
		/// </summary>
		public void setTotalBetMoney(long totalBet) {
			setTotalBetMoneyWithString (CurrencyFormatter.formatNumber (totalBet, false));
		}
		public void setTotalBetMoneyWithString(string totalBet) {
			Text t = m_TotalBetGO.GetComponent<Text> ();
			t.text = totalBet;
		}

		/// <summary>
		/// Remembered so that setFSMode(false) can rebuild the normal button set.
		/// </summary>
		bool m_bAutoSpin = false;

		// ON: autospin on
		// OFF: autospin off
		public void setAutoSpin(bool bAutoSpin) {
			m_bAutoSpin = bAutoSpin;
			m_ButtonSpinGO.SetActive (!bAutoSpin);
			m_ButtonAutoGO.SetActive (!bAutoSpin);
			m_ButtonAutoStopGO.SetActive (bAutoSpin);

			m_ButtonAutoSpinGO.SetActive (bAutoSpin);
			// In free-spin mode the free-spin button is left as setFSMode set it.
			if (m_bFSMode == false) {
				m_ButtonFreeSpinGO.SetActive (false);
			}
			m_ButtonAutoSpinCountGO.SetActive (false);

			// off
			if (bAutoSpin == false) {
				m_selected_autospincount = 0;
				m_nRemainAutoSpinCount = 0;
				m_nBeforeAutoSpinCount = 0;
			}
		}

		// FreeSpin mode
		public void setFSMode(bool bFSMode) {
			m_bFSMode = bFSMode;
			refresBetButtons ();
			if (bFSMode) {
				m_ButtonSpinGO.SetActive (false);
				m_ButtonAutoSpinGO.SetActive (false);
				m_ButtonFreeSpinGO.SetActive (true);
			} else {
				setAutoSpin(m_bAutoSpin);
			}
			setSpinButtonOnOff(true);
		}

		/// <summary>
		/// true disables plus, minus and auto; false enables them again unless free-spin mode is
		/// on.
		/// </summary>
		public void setMoneyChangeButton_Block_Mode(bool Onoff) {
			m_bEnableBetBtn = Onoff;
			refresBetButtons ();
		}
		/// <summary>
		/// The block flag takes precedence over free-spin mode; only the enabling branch also sets
		/// interactable to true directly.
		/// </summary>
		void refresBetButtons() {
			if (m_bEnableBetBtn) {
				UIHelper.enableButton (getUI_ButtonPlus (), false);
				UIHelper.enableButton (getUI_ButtonMinus (), false);
				UIHelper.enableButton (getUI_ButtonAuto (), false);
			} else if (m_bFSMode) {
				UIHelper.enableButton (getUI_ButtonPlus (), false);
				UIHelper.enableButton (getUI_ButtonMinus (), false);
				UIHelper.enableButton (getUI_ButtonAuto (), false);
			} else {
				UIHelper.enableButton (getUI_ButtonPlus (), true);
				getUI_ButtonPlus ().interactable = true;
				UIHelper.enableButton (getUI_ButtonMinus (), true);
				getUI_ButtonMinus ().interactable = true;
				UIHelper.enableButton (getUI_ButtonAuto (), true);
				getUI_ButtonAuto ().interactable = true;
			}
		}

		// onoff
		public void setSpinButtonOnOff(bool onoff) {
			// Only buttons active in the hierarchy change, so a hidden button keeps its old
			// enabled state until a later call finds it visible. Fast buttons change only while
			// m_bEnablefastBtn is set.
			if (m_ButtonSpinGO.activeInHierarchy) {
				UIHelper.enableButton (getUI_ButtonSpin (), onoff);
			}
			if (m_ButtonFreeSpinGO.activeInHierarchy) {
				UIHelper.enableButton (getUI_ButtonFreeSpin (), onoff);
				SetFreeSpinNum (onoff);
			}
			if (m_ButtonAutoSpinGO.activeInHierarchy) {
				UIHelper.enableButton (getUI_ButtonAutoSpin (), onoff);
				SetAutoSpinNum (onoff);
			}
			if (m_ButtonAutoStopGO.activeInHierarchy) {
				UIHelper.enableButton (getUI_ButtonStop (), onoff);
			}

			if (m_bEnablefastBtn) {
				if (m_ButtonFastOnGO.activeInHierarchy) {
					UIHelper.enableButton (getUI_ButtonFast (), onoff);
				}
				if (m_ButtonFastOffGO.activeInHierarchy) {
					UIHelper.enableButton (getUI_ButtonFast2 (), onoff);
				}
			}
		}

		/// <summary>
		/// Enabled shows the graphics in white; disabled tints them 0.8 grey at 0.8 alpha. The
		/// second array is indexed with the first one's length.
		/// </summary>
		void SetAutoSpinNum(bool onoff) {
			for (int i = 0; i < m_AutoSpinTextGO.Length; i++) {
				if (onoff) {
					m_AutoSpinTextGO [i].GetComponent<Image> ().color = Color.white;
					m_AutoSpinTextGO2 [i].GetComponent<Image> ().color = Color.white;
                } else {
					m_AutoSpinTextGO [i].GetComponent<Image> ().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
					m_AutoSpinTextGO2 [i].GetComponent<Image> ().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
                }
			}
			if (onoff) {
				m_AutoSpinRemainCntGO.GetComponent<Text> ().color = Color.white;
				m_AutoSpinRemainCntGO2.GetComponent<Text> ().color = Color.white;
            } else {
				m_AutoSpinRemainCntGO.GetComponent<Text> ().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
				m_AutoSpinRemainCntGO2.GetComponent<Text> ().color =new Color(0.8f, 0.8f, 0.8f, 0.8f);
			}
		}

		/// <summary>
		/// Same tinting as SetAutoSpinNum, applied to the free-spin graphics and texts.
		/// </summary>
		void SetFreeSpinNum(bool onoff) {
			for (int i = 0; i < m_FreeSpinTextGO.Length; i++) {
				if (onoff) {
					m_FreeSpinTextGO [i].GetComponent<Image> ().color = Color.white;
					m_FreeSpinTextGO2 [i].GetComponent<Image>().color = Color.white;
				} else {
					m_FreeSpinTextGO [i].GetComponent<Image>().color = new Color (0.8f, 0.8f, 0.8f, 0.8f);
					m_FreeSpinTextGO2 [i].GetComponent<Image>().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
				}
			}

			if (onoff) {
				m_FSRemainCntGO.GetComponent<Text> ().color = Color.white;
				m_FSRemainCntGO2.GetComponent<Text> ().color = Color.white;
            } else {
				m_FSRemainCntGO.GetComponent<Text> ().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
				m_FSRemainCntGO2.GetComponent<Text> ().color = new Color(0.8f, 0.8f, 0.8f, 0.8f);
            }
		}

		/// <summary>
		/// Disabling while fast mode is on forces fast mode off and shows fast-on, so fast mode
		/// can't stay on behind disabled buttons. Both buttons are enabled or disabled whether or
		/// not they are visible.
		/// </summary>
		public void setFastButtonOnOff(bool onoff) {
            m_bEnablefastBtn = onoff;
			if (m_bFastMode) {
				if (m_bEnablefastBtn == false) {
					m_ButtonFastOnGO.SetActive (true);
					m_ButtonFastOffGO.SetActive (false);
					m_bFastMode = false;
				}
			}
			UIHelper.enableButton (getUI_ButtonFast (), onoff);
			UIHelper.enableButton (getUI_ButtonFast2 (), onoff);
		}

		public void setPayTableButtonOnOff(bool onoff) {
			UIHelper.enableButton (getUI_ButtonPayTable (), onoff);
		}

		public void setAutoButtonOnOff(bool onoff) {
			UIHelper.enableButton (getUI_ButtonAuto (), onoff);
		}
		public void setMaxCoin_Mode(bool Onoff) {
			m_bChkMaxCoin = Onoff;
		}
		/// <summary>
		/// Free spins left, mirrored into both free-spin texts.
		/// </summary>
		int m_nRemainSpinCount=0;
		public void setFSRemainCnt(int value) {
			m_nRemainSpinCount = value;
			updateRemainSpinCount ();
		}
		/// <summary>
		/// A count above 1 shows graphic index 1, and 0 or 1 shows index 0; for example 3 shows
		/// index 1 and 1 shows index 0, on both sets.
		/// </summary>
		void updateRemainSpinCount() {
			Text t = getUI_FSRemainText();
			t.text = m_nRemainSpinCount.ToString ();
			Text t2 = getUI_FSRemainText2 ();
			t2.text = m_nRemainSpinCount.ToString ();

            // 숫자변경
            if (m_nRemainSpinCount > 1) {
				m_FreeSpinTextGO [0].SetActive (false);
				m_FreeSpinTextGO2 [0].SetActive (false);
				m_FreeSpinTextGO [1].SetActive (true);
				m_FreeSpinTextGO2 [1].SetActive (true);
            } else {
				m_FreeSpinTextGO [0].SetActive (true);
				m_FreeSpinTextGO2 [0].SetActive (true);
				m_FreeSpinTextGO [1].SetActive (false);
				m_FreeSpinTextGO2 [1].SetActive (false);
            }
        }
		/// <summary>
		/// Never goes below 0; at 0 it only redraws.
		/// </summary>
		public void decFSRemainCnt() {
			if (m_nRemainSpinCount > 0) {
				m_nRemainSpinCount--;
			}
			updateRemainSpinCount ();
		}

		public bool isAutoSpin() {
			return m_bAutoSpin;
		}

		/// <summary>
		/// Showing max bet hides the total text and sets the max coin flag; it does nothing when
		/// m_MaxBetGO is unassigned.
		/// </summary>
		public void showMaxBet(bool bShow) {
			if (m_MaxBetGO != null) {
				setMaxCoin_Mode (bShow);
				m_MaxBetGO.SetActive (bShow);
				m_TotaltextGO.SetActive (!bShow);
			}
        }

		/// <summary>
		/// Only stores the values; Start applies them, so a call made after Start changes no UI.
		/// </summary>
		public void SetImpossibleBettoStart(IMPOSSIBLE_BET_TYPE eType, int level) {
			m_eBetimpossibleType = eType;
			m_betlv = level;
		}
		/// <summary>
		/// BY_LEVEL shows the level lock with the level number, and BY_LOUNGEONLY shows the lounge
		/// lock and ignores level. Any other value hides the lock and makes the total bet yellow,
		/// but leaves m_MaxBetGO and m_TotaltextGO as they are. Bet buttons are not touched here.
		/// </summary>
		public void SetImpossibleBet(IMPOSSIBLE_BET_TYPE eType, int level) {
            m_eBetimpossibleType = eType;
            if ( eType == IMPOSSIBLE_BET_TYPE.BY_LEVEL ) {
				m_MaxBetGO.SetActive(false);
				m_TotaltextGO.SetActive(false);
				// Lock
				m_BetLockGO.SetActive(true);
				m_LockbyLevelGO.SetActive(true);
				m_LockbyLoungeGO.SetActive(false);
				m_TxtLockLevelGO.GetComponent<Text>().text = level.ToString();
				m_TxtLockDescGO.GetComponent<Text>().text = "ALL BET LEVELS";
				m_TotalBetGO.GetComponent<Text>().color = Color.gray;
			}
			else if ( eType == IMPOSSIBLE_BET_TYPE.BY_LOUNGEONLY ) {
				m_MaxBetGO.SetActive(false);
				m_TotaltextGO.SetActive(false);
				// Lock
				m_BetLockGO.SetActive(true);
				m_LockbyLevelGO.SetActive(false);
				m_LockbyLoungeGO.SetActive(true);
				m_TxtLockDescGO.GetComponent<Text>().text =  "Total Bet 2M or more" ;	
				m_TotalBetGO.GetComponent<Text>().color = Color.gray;
            }
            else {
				m_BetLockGO.SetActive (false);
				m_TotalBetGO.GetComponent<Text> ().color = Color.yellow;
            }
		}

		public bool IsImpossibleBet() {
            return m_eBetimpossibleType != IMPOSSIBLE_BET_TYPE.NONE;
        }

		/// <summary>
		/// With a lounge pass it raises BUTTON_GNB_LOUNGE; otherwise it opens the coin shop FSM on
		/// the Coin_Auto tab with the scene data box, which setSceneDataBox should have set.
		/// </summary>
		public void onLoungeAlertButton() {
			bool bIsUsingLoungePass = JobMaker.globalDataBox.getData<HomeModel>().isUsingLoungePass();
			if (bIsUsingLoungePass)
			{
				JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_GNB_LOUNGE);
			}
			else
			{
				DisplayCoinShopFSM fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Coin_Auto, "loungepass_guide");
				fsm.setDataBox(m_sceneDataBox);
				fsm.startFSM();
			}
		}

		/// <summary>
		/// Exactly one of the two bet boards is shown.
		/// </summary>
		public void SetLoungeBetBoard(bool bShow) {
			m_NormalBetBoard.SetActive (!bShow);
			m_loungeBetBoard.SetActive (bShow);
        }

		/// <summary>
		/// Runs only when the popup is closed, so repeated calls don't stack touch hooks or timers.
		/// A touch or the three-second timer closes it, whichever comes first. The lounge button
		/// label is set again each time it opens, from the current lounge pass state.
		/// </summary>
		public void SetMaxBetPopup() {
			if (!m_MaxBetPopup.activeInHierarchy) {
				m_MaxBetPopup.SetActive (true);

				if (m_localtouchhook == null)
					m_localtouchhook = m_LocalTouchHook.GetComponent<LocalTouchHook>();
				m_localtouchhook.hook (CloseSetMaxBetPopup);
				
				// Nulling m_tween2 here keeps a later touch close from killing a tween that has
				// already finished.
				m_tween2 = DOVirtual.DelayedCall(3.0f, () =>
				{
					m_MaxBetPopup.SetActive (false);
					m_tween2 = null;
					m_localtouchhook.unhook();
				});
				
				Text takeMeLoungeText = _TxtTakeMeLoungeBtn.GetComponent<Text>();
				if (takeMeLoungeText != null)
				{
					bool bIsUsingLoungePass = JobMaker.globalDataBox.getData<HomeModel>().isUsingLoungePass();
					if (bIsUsingLoungePass)
					{
						takeMeLoungeText.text = "TAKE ME\nLOUNGE";
					}
					else
					{
						takeMeLoungeText.text = "GET\nLOUNGE PASS";
					}
				}
			}
		}
        /// <summary>
        /// Touch close: killing the pending timer keeps it from hiding or unhooking again later.
        /// </summary>
        void CloseSetMaxBetPopup() {
            m_MaxBetPopup.SetActive(false);
			if (m_tween2 != null) {
				m_tween2.Kill ();
				m_tween2 = null;
			}
			m_localtouchhook.unhook();
		}

		/// <summary>
		/// Same open-once, touch-or-three-second close pattern as SetMaxBetPopup, using m_tween3
		/// and without a label update.
		/// </summary>
		public void SetLoungeBetPopup() {
			if (!m_LoungeBetPopup.activeInHierarchy) {
				m_LoungeBetPopup.SetActive (true);

				if (m_localtouchhook == null)
					m_localtouchhook = m_LocalTouchHook.GetComponent<LocalTouchHook>();

				m_localtouchhook.hook (CloseLoungeBetPopup);

				m_tween3 = DOVirtual.DelayedCall(3.0f, () => 
				{
					m_LoungeBetPopup.SetActive (false);
					m_tween3 = null;
					m_localtouchhook.unhook();
				} );
			}
		}
		void CloseLoungeBetPopup() {
			m_LoungeBetPopup.SetActive(false);
			if (m_tween3 != null) {
				m_tween3.Kill ();
				m_tween3 = null;
			}
			m_localtouchhook.unhook();
		}

		/// <summary>
		/// True if the toggle is on or a spin press has set the reservation flag.
		/// </summary>
		public bool isFasMode() {
			return m_bFastMode ||  m_breservationFastMode;
		}

		public void Set_reservationFastMode(bool onoff) {
			m_breservationFastMode = onoff;
		}

		public void setWinMoney(long value) {
			Text t = getUI_WinMoneyText ();
			t.text = CurrencyFormatter.formatNumber (value, false);
		}
		// durationSec 초동안 from ~ to 까지 숫자변경
		public void incWinMoney(long from, long to, float durationSec, Action onComplete) {
			// The counter always starts, but the effects appear only when from < to; for example 0
			// to 5000 over 2 s shows them and hides them after 2 s, while an equal range only runs
			// the counter.
			m_moneyIncrease.start (from, to, durationSec, onComplete);
			if (from < to) {
				// cover on
				if (m_WinEffectGO.activeInHierarchy) {
					m_WinEffectGO.SetActive (false);
				}
				m_WinEffectGO.SetActive (true);
				m_WinEffect2GO.SetActive (true);
				m_WinEffectCoverGO.SetActive (true);

				m_tween = DOVirtual.DelayedCall(durationSec, () => 
				{
					m_WinEffectGO.SetActive (false);
					m_WinEffect2GO.SetActive (false);
					m_WinEffectCoverGO.SetActive (false);
					m_tween = null;
				} );
			}
		}

		/// <summary>
		/// The effects are always shown, even for None, and hidden after a delay set by the type:
		/// None 0, Big 5, Amazing 11 and Incredible 15 seconds; any other type keeps 0.
		/// </summary>
		public void BigwinincWinMoney(long to, long totalbet, BigWinType type, Action onComplete = null) {
			m_BigwinmoneyIncrease.BigwinStart (to, totalbet, type, onComplete);

			float cooloff = 0.0f;

			switch (type) {
			case BigWinType.None:
				cooloff = 0.0f;
				break;
			case BigWinType.Big:
				cooloff = 5.0f;
				break;
			case BigWinType.Incredible:
				cooloff = 15.0f;
				break;
			case BigWinType.Amazing:
				cooloff = 11.0f;
				break;
			}

			// cover on
			if (m_WinEffectGO.activeInHierarchy) {
				m_WinEffectGO.SetActive (false);
			}
			m_WinEffectGO.SetActive (true);
			m_WinEffect2GO.SetActive (true);
			m_WinEffectCoverGO.SetActive (true);

			m_tween = DOVirtual.DelayedCall(cooloff, () =>
			{
				m_WinEffectGO.SetActive (false);
				m_WinEffect2GO.SetActive (false);
				m_WinEffectCoverGO.SetActive (false);
				m_tween = null;
			});
		}

		/// <summary>
		/// Skips both counters and hides the second effect and cover; m_WinEffectGO stays on until
		/// the pending m_tween hides it.
		/// </summary>
		public void skipWinMoney() {
			m_moneyIncrease.skip (false);
			m_BigwinmoneyIncrease.skip (false);
			m_WinEffect2GO.SetActive (false);
			m_WinEffectCoverGO.SetActive (false);
		}

		// notice
		public void Set_NoticePopup(bool onoff) {
			m_NoticePopup.SetActive (onoff);
		}

		/// <summary>
		/// Writes into the first Text found on the popup or its children; if none is found, nothing
		/// changes.
		/// </summary>
		public void Set_NoticePopup_Text(string inputtext) {
			Text m_text = m_NoticePopup.GetComponentInChildren<Text> ();
			if (m_text != null) {
				m_text.text = inputtext;
			}
		}

		/// <summary>
		/// Everything is cleared first, so only 4 (index 0) or 5 (index 1) shows a multiplier; any
		/// other value, such as 3, leaves it all hidden.
		/// </summary>
		public void Set_multi(int multi) {

			m_MultiMainGO.SetActive (false);
			for (int i = 0; i < m_Multi_numberGO.Length; i++) {
				m_Multi_numberGO [i].SetActive (false);
			}

			switch (multi) {
			case 4:
				m_MultiMainGO.SetActive (true);
				m_Multi_numberGO [0].SetActive (true);
				break;
			case 5:
				m_MultiMainGO.SetActive (true);
				m_Multi_numberGO [1].SetActive (true);
				break;
			}
		}
		public void colorBet (Color color) {
			Text t = m_TotalBetGO.GetComponent<Text>();
			t.color = color;
		}

		#region AutospinCount

		/// <summary>
		/// The selected batch, the count left, and the count before the latest decrement; after a
		/// 25 batch and one decAutoSpinRemainCnt these are 25, 24 and 25.
		/// </summary>
		public int Get_Selected_AutospinCount() {
			return m_selected_autospincount;
		}
		public int Get_Remain_AutospinCount() {
			return m_nRemainAutoSpinCount;
		}
		public int Get_Before_AutospinCount() {
			return m_nBeforeAutoSpinCount;
		}
		public void setAutospinRemainCnt(int value) {
			m_nRemainAutoSpinCount = value;
			updateRemainAutoSpinCount ();
		}
		/// <summary>
		/// Same index rule as updateRemainSpinCount, applied to the auto-spin texts and graphics.
		/// </summary>
		void updateRemainAutoSpinCount() {
			Text t = getUI_AutoSpinRemainText();
			t.text = m_nRemainAutoSpinCount.ToString ();
			Text t2 = getUI_AutoSpinRemainText2 ();
			t2.text = m_nRemainAutoSpinCount.ToString ();

			// 숫자변경
			if (m_nRemainAutoSpinCount > 1) {
				m_AutoSpinTextGO [0].SetActive (false);
				m_AutoSpinTextGO2 [0].SetActive (false);
				m_AutoSpinTextGO [1].SetActive (true);
				m_AutoSpinTextGO2 [1].SetActive (true);
			} else {
				m_AutoSpinTextGO [0].SetActive (true);
				m_AutoSpinTextGO2 [0].SetActive (true);
				m_AutoSpinTextGO [1].SetActive (false);
				m_AutoSpinTextGO2 [1].SetActive (false);
			}
		}
		/// <summary>
		/// Records the old count before decrementing and never goes below 0; at 0 both the
		/// remaining and before counts read 0.
		/// </summary>
		public void decAutoSpinRemainCnt() {
			m_nBeforeAutoSpinCount = m_nRemainAutoSpinCount;
			if (m_nRemainAutoSpinCount > 0) {
				m_nRemainAutoSpinCount--;
			}
			updateRemainAutoSpinCount ();
		}

		#endregion
		/// <summary>
		/// Plays only when the tooltip object is not itself active, so calls made while it is
		/// showing don't restart it.
		/// </summary>
		public void showLoungeJackpotActivatedToolTip() {
			if (!_GoLoungeJackpotActivated.activeSelf)
				VfxHelper.Play(_GoLoungeJackpotActivated, true, 1, null, null);
		}
	} // end class

} // end namespace
