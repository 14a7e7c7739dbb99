/*
 * Mega ball bonus popup. onInitGame fills the price and reward labels and enables the play button
 * after two seconds. The play button, or the confirm button, then starts a mega purchase through
 * the base class. onCollectBonusMega fills the result labels from the purchase, picks a ball type
 * from the multiplier, and starts the result animation with timed sounds. m_palybtn.interactable
 * serves as the state flag: escape handling and the close confirmation depend on it, and
 * onCloseButton kills pending delayed calls before closing.
 */
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

using SlotFramework;
using galdetra.LanleRex;
using galdetra.Slot;

using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
	public class PopupBonusmegaballBehaviour : PopupBonusBaseBehaviour
	{
		/// <summary>
		/// A multiplier at or above this counts as best: it enables sharing, the best result
		/// object, the best sound and the best tag.
		/// </summary>
		const float MAX_MULTIPLE	= 500.0f;

		public GameObject m_mainaniGo;
		public GameObject m_boomboompointGo;
		public GameObject m_ballpointGo;

		public GameObject m_CoinGo;
		public GameObject m_PopUpGo;

		public GameObject m_firstvpGo;
		public GameObject m_firstlpGo;

		public GameObject m_resultvpGo;
		public GameObject m_resultlpGo;

		public GameObject m_playbtnGo;
		public GameObject m_bombobjGo;
		public GameObject m_megeballarrowpriceGo;
		public GameObject m_megeballpriceGo;

		public GameObject[] m_balltypeGo;

		//best 
		public GameObject m_besttag;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;

		private Animator m_mainani;

		private Text m_boomboompointtext;
		private Text m_ballpointtext;
		private Text m_Cointext;

		private Text m_firstvptext;
		private Text m_firstlptext;
		private Text m_resultvptext;
		private Text m_resultlptext;
		private Text m_pricetext;
		private Text m_arrowpricetext;
		private Text m_bestpointtext;
		private Button m_palybtn;

		private long m_money;
		private float m_multi;

		Tween m_delay;
		Tween m_delay2;

		private Tween m_startdelay;
		public PopupBonusmegaballBehaviour() {}

		//----------------------------------------------------------------------------------------------------
		// 버튼을 제외한 컨트롤로만 구성하기.
		public override void OnCreate() {
			base.OnCreate();

			//보이는 숫자 컨트롤
			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();

			m_Cointext = m_CoinGo.GetComponent<UnityEngine.UI.Text>();

			m_firstvptext = m_firstvpGo.GetComponent<UnityEngine.UI.Text>();
			m_firstlptext = m_firstlpGo.GetComponent<UnityEngine.UI.Text>();

			m_resultvptext = m_resultvpGo.GetComponent<UnityEngine.UI.Text>();
			m_resultlptext = m_resultlpGo.GetComponent<UnityEngine.UI.Text>();

			m_bestpointtext = m_bestpointGo.GetComponent<Text>();		

			m_pricetext = m_megeballpriceGo.GetComponent<Text>();
			m_arrowpricetext = m_megeballarrowpriceGo.GetComponent<Text>();

			m_palybtn = m_playbtnGo.GetComponent<Button>();

			// Starts with the close confirmation hidden, the bomb object shown and both best
			// markers hidden.
			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);
			m_besttag.SetActive(false);
			m_bestresult.SetActive(false);
		}

		//----------------------------------------------------------------------------------------------------
		public override void onInitGame() {
			base.onInitGame();

			// The play button becomes usable two seconds after init; onCloseButton kills this call
			// if the popup closes first.
			m_startdelay =  DOVirtual.DelayedCall(2.0f, () => {
				m_palybtn.interactable = true;
			});

			m_money = 0;
			m_multi = 0.0f;

			//텍스트
			m_pricetext.text = getMegaGamePrice();
			m_firstvptext.text = getAddVpPoint();
			m_firstlptext.text = getAddLpHour();
			// The lounge-hour label is hidden when getAddLpHour found no product and returned an
			// empty string.
			m_firstlpGo.SetActive(!string.IsNullOrEmpty(m_firstlptext.text));

			m_arrowpricetext.text = getMegaGamePrice();
		}


		protected override void onCollectBonusMega(PurchseData purchasData) {
			if (purchasData.bPurchaseSuccess == true) {
				// Disabling the button blocks repeat purchases and hands escape over to base
				// handling while the result plays.
				m_palybtn.interactable = false;

				//텍스트 적용
				m_resultvptext.text = purchasData.addVIPPoint.ToString();
				m_resultlptext.text = JSDefine.getDaysFromHour(purchasData.addLoungeHour);
				m_resultlpGo.SetActive(purchasData.addLoungeHour > 0 ? true : false);


				long sendbonus = purchasData.addCoins;
				// Stored before the multiplier check, so getFinalAddCoin reports the coins even
				// when no animation runs.
				m_money = sendbonus;

			float multi = purchasData.megaGameResult;
			m_multi = multi;
			// A multiplier below 1 returns here: only the reward labels are filled, no animation
			// runs, and the play button stays disabled.
			if (multi < 1.0f) {
				return;
			}

				//숫자 컨트롤 적용

				// 1. 타입적용
				int index = Get_Multiindex(multi);
				// Picks the ball type from the multiplier.
				SetBallType(index);

				// 2. 금액 보여주기
				m_Cointext.text = CurrencyFormatter.formatNumber(sendbonus);

				// 3. 부스터 보여주기.
				m_ballpointtext.text = multi.ToString();
				m_bestpointtext.text = multi.ToString();

				// 4. 붐 적용
				long boombonus = (long)(sendbonus / multi);
				// Shows the amount before the multiplier: 1,000,000 coins at 50x shows 20,000, and
				// the cast drops any fraction.
				m_boomboompointtext.text = CurrencyFormatter.formatNumber(boombonus);

				// 5. 공유용 텍스트 최고 보상
				enableShare(multi >= MAX_MULTIPLE ? true : false);

				// 5. 최고 보상여부
				m_bestresult.SetActive(multi >= MAX_MULTIPLE ? true:false);

				// 최종 애니계산
				PlayGame();
			} else {
				// A failed purchase re-enables the play button so the player can try again.
				m_palybtn.interactable = true;
			}
		}

		//현재 돌림판 인덱스 가져오기
		private int Get_Multiindex(float multi) {
			// Compares the float exactly against the nine prize multipliers, 30 through 500, to
			// give ball indexes 0 to 8; any other value falls back to 0.
			if (multi == 30.0f) {
				return 0;
			} else if (multi == 40.0f) {
				return 1;
			} else if (multi == 50.0f) {
				return 2;
			} else if (multi == 60.0f) {
				return 3;
			} else if (multi == 70.0f) {
				return 4;
			} else if (multi == 80.0f) {
				return 5;
			} else if (multi == 100.0f) {
				return 6;
			} else if (multi == 200.0f) {
				return 7;
			} else if (multi == 500.0f) {
				return 8;
			}
			return 0;
		}

		//해당 애니 확인하고 적용하기.
		private void SetBallType(int index) {
			// Hides every ball type and shows only the chosen one, so m_balltypeGo must hold at
			// least nine entries to reach index 8.
			for (int ii = 0; ii < m_balltypeGo.Length; ++ii) {
				m_balltypeGo[ii].SetActive(false);
			}
			m_balltypeGo[index].SetActive(true);
		}

		//animator로 플레이 적용하기(호출 되면 곧바로 바로 실행)
		private void PlayGame() {
			if (m_mainani == null) {
				// The Animator is fetched on the first play and then cached.
				m_mainani = m_mainaniGo.GetComponent<Animator>();
			}
			m_mainani.Play("ball_m_ani_shuffle_result");

			if (m_multi >= MAX_MULTIPLE) {
                SoundManager.PlayFX("fx_mega_ball_max");
            } else {
                SoundManager.PlayFX("fx_mega_ball_normal");
            }

            // The best sound plays 8 seconds in and the best tag appears 10 seconds in;
            // onCloseButton kills both if the popup closes sooner.
            m_delay2 =  DOVirtual.DelayedCall(8.0f, () => {
				if (m_multi >= MAX_MULTIPLE) {
					SoundManager.PlayFX("bestfx");
				}
			});

			m_delay = DOVirtual.DelayedCall(10.0f, () => {
				m_besttag.SetActive(m_multi >= MAX_MULTIPLE ? true : false);
			});

			SoundManager.PlayFX("fx_mrbb_fly");
		}

		public override long getFinalAddCoin() {
			return m_money;
		}

		public void onButtonShuffle() {
			// Both play paths go through collectBonusMega, which looks up the product and starts
			// the purchase.
			collectBonusMega();
		}

		public void onButtonPopUpShuffle() {
			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);

			collectBonusMega();
		}

		public void onButtonClose() {
			// Shows the close confirmation in place of the bomb object instead of closing right
			// away.
			m_PopUpGo.SetActive(true);
			m_bombobjGo.SetActive(false);
            SoundManager.PlayFX("fx_popup_alert");
		}

		public override void onCloseButton() {
			// Kills the pending delayed calls so none of them runs after the popup has closed.
			if (m_delay != null) {
				m_delay.Kill();
				m_delay = null;
			}


			if (m_delay2 != null) {
				m_delay2.Kill();
				m_delay2 = null;
			}

			if (m_startdelay != null) {
				m_startdelay.Kill();
				m_startdelay = null;
			}

			base.onCloseButton();
		}

		public override void onEscapeKey() {

			// While the play button is usable, a first escape opens the close confirmation and a
			// second one closes the popup. During a purchase result, or in the first two seconds,
			// the base class handles escape.
			if (m_palybtn.interactable == true) {
				if (m_PopUpGo.activeSelf == true) {
					onCloseButton();
				} else {
					onButtonClose();
				}
			} else {
				base.onEscapeKey();
			}
		}
	}
}
