/*
 * Runs the mega wheel bonus popup. onCollectBonusMega takes the purchase result, shows coins, VIP
 * and lounge rewards, and maps the multiplier to a wheel segment. PlayGame starts the main
 * animation and sound and asks BonusWheelSpinController to spin to that segment. Best-result
 * visuals are turned on in the spin's completion callback. Escape and close behave as in the other
 * mega bonus: a confirmation popup appears before the game starts, and the start delay is killed
 * on close.
 */
using Telsavex.Dar2.GDS;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
	public class PopupBonusmegawheelBehaviour : PopupBonusBaseBehaviour
	{
		/// <summary>
		/// Multiplier at or above which the result counts as best. It enables sharing, the best
		/// bomb, the tag and the max sound.
		/// </summary>
		const float MAX_MULTIPLE = 100.0f;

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
		public GameObject m_wheel;
		public GameObject m_bestbomb;
		public GameObject m_besttag;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;
		Animator m_mainani;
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

		/// <summary>
		/// Taken from m_wheel in OnCreate. That object must carry the component before PlayGame
		/// runs.
		/// </summary>
		BonusWheelSpinController m_spincontroller;

		private long m_money = 0;
		private int m_prize_num = 0;
		private float m_multi = 0.0f;

		Tween m_startdelay = null;

		public override void OnCreate()
		{
			base.OnCreate();


			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();
			m_Cointext = m_CoinGo.GetComponent<Text>();
			m_firstvptext = m_firstvpGo.GetComponent<Text>();
			m_firstlptext = m_firstlpGo.GetComponent<Text>();
			m_resultvptext = m_resultvpGo.GetComponent<Text>();
			m_resultlptext = m_resultlpGo.GetComponent<Text>();
			m_pricetext = m_megeballpriceGo.GetComponent<Text>();
			m_arrowpricetext = m_megeballarrowpriceGo.GetComponent<Text>();
			m_bestpointtext = m_bestpointGo.GetComponent<Text>();
			m_palybtn = m_playbtnGo.GetComponent<Button>();
			m_spincontroller = m_wheel.GetComponent<BonusWheelSpinController>();

			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);

			m_bestbomb.SetActive(false);
			m_besttag.SetActive(false);
			m_bestresult.SetActive(false);
		}

		public override void onInitGame()
		{
			base.onInitGame();

			// Keeps the play button disabled for two seconds after init.
			m_startdelay = DOVirtual.DelayedCall(2.0f, () =>
			{
				m_palybtn.interactable = true;
			});

			m_money = 0;
			m_prize_num = 0;
			m_multi = 0.0f;

			m_pricetext.text = getMegaGamePrice();
			m_firstvptext.text = getAddVpPoint();
			m_firstlptext.text = getAddLpHour();
			m_firstlpGo.SetActive(!(string.IsNullOrEmpty(m_firstlptext.text)));
			m_arrowpricetext.text = getMegaGamePrice();
		}

		protected override void onCollectBonusMega(PurchseData purchasData)
		{
			if (purchasData.bPurchaseSuccess)
			{
				m_palybtn.interactable = false;
				m_resultvptext.text = purchasData.addVIPPoint.ToString();
				m_resultlptext.text = JSDefine.getDaysFromHour(purchasData.addLoungeHour);
				m_resultlpGo.SetActive(purchasData.addLoungeHour > 0);

				long all_money = purchasData.addCoins;
				m_money = all_money;

				float multi = purchasData.megaGameResult;
				m_multi = multi;
				// With a multiplier below 1, the values are kept for getFinalAddCoin but the wheel
				// does not spin and the button stays disabled.
				if (multi < 1.0f)
					return;

				m_Cointext.text = SlotFramework.CurrencyFormatter.formatNumber(all_money);
				m_ballpointtext.text = multi.ToString();
				m_bestpointtext.text = multi.ToString();
				// Truncated base amount. For example, 7000 coins at 35x shows 200.
				long boompoint = (long)(all_money / multi);
				m_boomboompointtext.text = SlotFramework.CurrencyFormatter.formatNumber(boompoint);
				enableShare(multi >= MAX_MULTIPLE);

				m_bestresult.SetActive(multi >= MAX_MULTIPLE);

				m_prize_num = SetPrize(multi);
				PlayGame();

			}
			else
			{
				m_palybtn.interactable = true;
			}
		}

		private int SetPrize(float multple)
		{
			const int OTHER_MULTI = 8;

			// The float is truncated before matching, so 35.9 maps to the same segment as 35.
			int m_value = (int)multple;
			if (m_value == 100)
				return 0;
			if (m_value == 35)
				return 1;
			if (m_value == 25)
				return 2;

			if (m_value == 70)
				return 3;
			if (m_value == 32)
				return 4;
			if (m_value == 37)
				return 5;
			if (m_value == 30)
				return 6;
			if (m_value == 40)
				return 7;
			if (m_value == 20)
				return 8;

			// Unlisted multipliers land on segment 8, the same segment used for 20x.
			return OTHER_MULTI;
		}

		public override long getFinalAddCoin()
		{
			return m_money;
		}

		private void PlayGame()
		{
			if (m_mainani == null)
				m_mainani = m_mainaniGo.GetComponent<Animator>();

			m_mainani.Play("Wheel_m_ani_shuffle_result");

			// The max or normal sound is chosen before the spin, from m_multi set in
			// onCollectBonusMega.
			if (m_multi >= MAX_MULTIPLE)
				SlotFramework.SoundManager.PlayFX("fx_mega_wheel_max");
			else
				SlotFramework.SoundManager.PlayFX("fx_mega_wheel_normal");

			// The callback passed here turns the best bomb and tag on only for results at or above
			// MAX_MULTIPLE.
			m_spincontroller.Spin_Play(m_prize_num, 10, () =>
			{
				m_bestbomb.SetActive(m_multi >= MAX_MULTIPLE);
				m_besttag.SetActive(m_multi >= MAX_MULTIPLE);

				if (m_multi >= MAX_MULTIPLE)
					SlotFramework.SoundManager.PlayFX("bestfx");
			});
			SlotFramework.SoundManager.PlayFX("fx_mrbb_fly");
		}

		public void onButtonShuffle()
		{
			collectBonusMega();
		}
		public void onButtonPopUpShuffle()
		{
			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);
			collectBonusMega();
		}
		public void onButtonClose()
		{
			m_PopUpGo.SetActive(true);
			m_bombobjGo.SetActive(false);
			SlotFramework.SoundManager.PlayFX("fx_popup_alert");
		}

		/// <summary>
		/// Only the start delay is tracked here. It is killed so the button is not re-enabled after
		/// closing.
		/// </summary>
		public override void onCloseButton()
		{
			if (null != m_startdelay)
			{
				m_startdelay.Kill(false);
				m_startdelay = null;
			}
			base.onCloseButton();
		}

		public override void onEscapeKey()
		{
			// Before a game starts, Escape toggles the confirmation popup, or closes the bonus
			// when the popup is already up. During a game the base class handles it.
			if (m_palybtn.interactable)
			{
				if (m_PopUpGo.activeSelf)
				{
					onCloseButton();
				}
				else
				{
					onButtonClose();
				}
			}
			else
			{
				base.onEscapeKey();
			}
		}
	}
}
