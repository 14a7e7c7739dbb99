/*
 * Runs the treasure jackpot presentation for one result. playJackpotGame stores the money, type,
 * UI and callback, fills in the symbol and name, then activates the game and plays its VFX. When
 * the VFX ends the treasure reel spins. When the reel stops, a result popup opens and the win is
 * added to the bottom display; then everything closes and the stored callback runs. A separate
 * intro popup pairs Set_Jackpot_inPopup with Button_click, which has its own stored callback.
 */
using UnityEngine;
using System;
using DG.Tweening;
using SlotFramework;
using UnityEngine.UI;

namespace galdetra.Slot 
{
	public class Jackpot_EgyptianTreasure : MonoBehaviour
	{
		public GameObject jackpotGame;
		public GameObject goPopupLayer;
        public GameObject goPickLayer;
        public GameObject goDecoHit;
        public GameObject goTutankaInAni;
        public GameObject goPopupIn;
        public GameObject goPopupResult;
        public GameObject goPopupAni;

        public GameObject[] gosymbols;
        public GameObject goName;
		public GameObject goMoney;

		SlotUI m_ui;
		long			m_money;
		Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type m_eType;

		TreasureReel_EgyptianTreasure m_treasurePick;

		System.Action m_onGameComplete;
		System.Action m_onButtonComplete;

		/// <summary>
		/// Looked up on first use and cached. The true argument lets it find the reel even while
		/// that object is inactive.
		/// </summary>
		TreasureReel_EgyptianTreasure treasurePick
		{
			get
			{
				if (m_treasurePick == null)
				{
					m_treasurePick = GetComponentInChildren<TreasureReel_EgyptianTreasure>(true);
				}
				return m_treasurePick;
			}
		}

        // Use this for initialization
        void Start ()
		{
			// Every part starts hidden; playJackpotGame and the popup methods turn parts on as
			// needed.
			jackpotGame.SetActive (false);
			goPopupLayer.SetActive (false);
            goDecoHit.SetActive(false);
            goPopupIn.SetActive (false);
            goPopupResult.SetActive (false);
            goPopupAni.SetActive (false);
		}

        public void Set_Jackpot_inPopup(bool onoff, System.Action onComplete)
        {
            goPopupLayer.SetActive(onoff);
            goPopupIn.SetActive(onoff);
            goPopupAni.SetActive (onoff);

            // Stored for Button_click, which calls it 1.5 s after it hides the popup.
            m_onButtonComplete = onComplete;

            SoundManager.PlayFX("jackpotpopup", false);
        }

        public void Button_click()
        {
            goPopupLayer.SetActive(false);
            goPopupIn.SetActive(false);
            goPopupAni.SetActive(false);

            DOVirtual.DelayedCall(1.5f, () => {
                if (m_onButtonComplete != null)
                {
                    m_onButtonComplete();
                }
            });
        }

        public void playJackpotGame(Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type eType, long getmoney, SlotUI ui, System.Action onComplete)
		{
			if (goTutankaInAni != null) {
				// The intro animation object is reset to 0.2 scale so each run starts it from that
				// size.
				goTutankaInAni.transform.localScale = Vector3.one * 0.2f;
			}

			m_ui = ui;
			m_money = getmoney;
			m_eType = eType;

			Set_info (getmoney, eType);
            jackpotGame.SetActive(true);
            SoundManager.PlayFX("dust", false);

            // Both sound delays are timed from this call, so fire at 1.8 s plays before the door
            // at 2.0 s.
            DOVirtual.DelayedCall(2.0f, () => {
                SoundManager.PlayFX("door", false);
            });

            DOVirtual.DelayedCall(1.8f, () => {
                SoundManager.PlayFX("fire", false);
            });

            m_onGameComplete = onComplete;
			
			VfxHelper.Play (jackpotGame, false, 1, () =>
				{
					// The enum's numeric value becomes extra reel travel: the reel spins 40 plus
					// this value items, for example 43 for a value of 3.
					int nCount = (int)eType;

					treasurePick.play(nCount, onCompleteTreausrePick);

                    SoundManager.PlayFX("spin", false);
                });
        }

		private void Set_info(long money, Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type type)
		{
			// All symbols are hidden first, so only the one matching the type stays visible. A
			// type with no case leaves every symbol hidden and the name text unchanged.
			for(int i=0; i<gosymbols.Length; i++){
				gosymbols [i].SetActive (false);
            }

			switch (type) {

			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.ANGLERFISH:
				gosymbols [0].SetActive (true);
				goName.GetComponent<Text> ().text = "POT" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.SEABREAM:
				gosymbols [1].SetActive (true);
				goName.GetComponent<Text> ().text = "VASE" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.BASS:
				gosymbols [2].SetActive (true);
				goName.GetComponent<Text> ().text = "CAT STATUE" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.ROCKBREAM:
				gosymbols [3].SetActive (true);
				goName.GetComponent<Text> ().text = "NOBLE RING" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.OCTOPUS:
				gosymbols [4].SetActive (true);
				goName.GetComponent<Text> ().text = "ROSETTA STONE" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.SUNFISH:
				gosymbols [5].SetActive (true);
				goName.GetComponent<Text> ().text = "OBELISK" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.MARLIN:
				gosymbols [6].SetActive (true);
				goName.GetComponent<Text> ().text = "PHARAOH'S RING" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.SHARK:
				gosymbols [7].SetActive (true);
				goName.GetComponent<Text> ().text = "EYE OF HORUS" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.BLUEWHALE:
				gosymbols [8].SetActive (true);
				goName.GetComponent<Text> ().text = "ANKH" ;
				break;
			case Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.LEVIATHAN:
				gosymbols [9].SetActive (true);
				goName.GetComponent<Text> ().text = "TUTANCHAMUN'S MASK" ;
				break;

            default:
				break;
			}

            goMoney.GetComponent<Text>().text = CurrencyFormatter.formatNumber(money);

        }

		public void onCompleteTreausrePick()
		{
            SoundManager.PlayFX("jhit", false);

            goPopupLayer.SetActive(true);
			goDecoHit.SetActive(true);

			// Timeline after the reel stops: the hit decoration shows at once, the result popup
			// 1.5 s later, and the close 4.5 s after that, about 6 s in total.
			DOVirtual.DelayedCall(1.5f, () => 
				{
					treasurePick.popupEffect();
                    goPopupLayer.SetActive(true);
                    goPopupResult.SetActive(true);
                    goPopupAni.SetActive(true);
                    SoundManager.PlayFX("result", false);
                    // For LEVIATHAN the bottom win money is not animated here;
                    // SpinResultMan_EgyptianTreasure records that reward as the jackpot prize
                    // instead.
                    if (m_eType != Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.LEVIATHAN)
                    {
                        m_ui.incAniBottomWinMoney(m_money, 2.0f, null);
                    }

                    DOVirtual.DelayedCall(4.5f, () => 
						{
							goPopupLayer.SetActive(false);
                            goPopupResult.SetActive(false);
                            goPopupAni.SetActive (false);
							onPopupClose();
						});
				});
		}

		public void onPopupClose()
		{
			goPopupLayer.SetActive (false);
			jackpotGame.SetActive (false);
            goDecoHit.SetActive(false);

            // The callback given to playJackpotGame runs last, after the jackpot layers are
            // hidden.
            if (m_onGameComplete != null)
			{
				m_onGameComplete();
			}
		}
	}
}
