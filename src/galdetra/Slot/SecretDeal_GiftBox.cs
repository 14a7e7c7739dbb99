/*
 * Shows a two-product secret deal inside the gift box, with a countdown to the end of the deal.
 * setInfo stores the SecretDealInfo, fills both product slots and starts a one-second Repeater.
 * The Repeater reads remainSec, updates the minute and second text and turns on the warning
 * animator in the last three minutes. Each buy button starts a PurchaseFSM for the product in its
 * slot. On success the product is marked sold out on the deal, the slots are redrawn, and the
 * parent PopupGiftBoxBehaviour updates its gift list and closes. The Repeater stops itself once no
 * time remains, and OnDestroy clears it.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SecretDeal_GiftBox : MonoBehaviour 
	{
		Text m_txtPrice1;
		Text m_txtCoin1;
		Text m_txtSalePro1;
		Text m_txtVipPt1;

		Text m_txtPrice2;
		Text m_txtCoin2;
		Text m_txtSalePro2;
		Text m_txtVipPt2;

		Text m_txtTimeSec;
		Text m_txtTimeMin;


		public GameObject _TxtPrice1, _TxtCoin1, _TxtSalePro1, _GoBuyBtn1, _TxtVIPPt1, _GoLoungePass1;
		public GameObject _TxtPrice2, _TxtCoin2, _TxtSalePro2, _GoBuyBtn2, _TxtVIPPt2, _GoLoungePass2;
		public GameObject _TxtTimeMin, _TxtTimeSec;
		public GameObject _GoTimer;
		public GameObject _AniRemainTime;
		public GameObject _GoNodeSaleTag;

		string m_productId1, m_productId2;

		/// <summary>
		/// True from the start of a purchase until its state machine finishes, whether the purchase
		/// succeeded or not.
		/// </summary>
		bool m_bBuying = false;

		Repeater m_repeater;
		int m_nRemainSec = 0;

		Animator m_aniRemain;
		/// <summary>
		/// Holds the last state applied, so the animator is switched only when the state changes
		/// and not on every tick.
		/// </summary>
		bool m_bImminent = false;

		SecretDealInfo m_dealInfo;

		void Awake()
		{
			m_txtPrice1 = _TxtPrice1.GetComponent<Text>();
			m_txtCoin1 = _TxtCoin1.GetComponent<Text> ();
			m_txtSalePro1 = _TxtSalePro1.GetComponent<Text> ();
			m_txtVipPt1 = _TxtVIPPt1.GetComponent<Text>();

			m_txtPrice2 = _TxtPrice2.GetComponent<Text>();
			m_txtCoin2 = _TxtCoin2.GetComponent<Text> ();
			m_txtSalePro2 = _TxtSalePro2.GetComponent<Text> ();
			m_txtVipPt2 = _TxtVIPPt2.GetComponent<Text>();

			m_txtTimeSec = _TxtTimeSec.GetComponent<Text>();
			m_txtTimeMin = _TxtTimeMin.GetComponent<Text>();

			m_aniRemain = _AniRemainTime.GetComponent<Animator>();

			// The remaining-time animation stays off until setImminent turns it on.
			if(m_aniRemain != null)
			{
				m_aniRemain.enabled = false;
			}
		}

		public void setInfo(SecretDealInfo sdeal)
		{
			m_dealInfo = sdeal;

			refreshUI();

			enableCountDown ();
		}

		public void setSeasonTheme(string seasonId)
		{
			if(!string.IsNullOrEmpty(seasonId))
			{
				if(_GoNodeSaleTag != null)
				{
					// The prefab name is the sale-tag base name, an underscore and the season id.
					// It is attached only if that asset exists, and nothing happens when the
					// season id is empty or the tag node is missing.
					string strPrefab = AssetDefine.PREFAB_TAG_SECRETDEAL_SALE + "_" + seasonId;

					if(AssetDefine.existPrefabMainAsset(strPrefab) == true)
					{
						AttachPrefabABSkipErrorFSM fsm = JobMaker.createFSM<AttachPrefabABSkipErrorFSM>
							(new object[] { strPrefab, _GoNodeSaleTag.GetComponent<RectTransform>(), 0, 0, false } );

						fsm.startFSM();
					}
				}
			}
		}

		/// <summary>
		/// Slot 0 fills the first row and slot 1 the second. A missing product is treated as sold
		/// out. For a sold-out slot the buy button is hidden and the coin text filled above is
		/// overwritten. Prices format like 4.99 to "$4.99" and 5 to "$5", and a bonus rate of 150.7
		/// is cut to "150% MORE".
		/// </summary>
		void refreshUI()
		{
			ProductMasterInfo pro1 = m_dealInfo.getSecretProduct (0);
			bool bSoldOut1 = m_dealInfo.isProductSoldOut(0);
			if(pro1 != null)
			{
				m_productId1 = pro1.productId;
				m_txtCoin1.text = CurrencyFormatter.formatNumber(pro1.totCnt, false) + " coins";
				m_txtPrice1.text = string.Format("${0:0.##}",pro1.money);
				m_txtSalePro1.text = ((int)pro1.bonusRate).ToString() + "% MORE";
				m_txtVipPt1.text= pro1.rewardVipPoint.ToString();

				JSDefine.setLoungeCommonDisplay(_GoLoungePass1, pro1.addLoungeHour, pro1.rewardVipPoint);
			}
			else
			{
				bSoldOut1 = true;
			}

			ProductMasterInfo pro2 = m_dealInfo.getSecretProduct (1);
			bool bSoldOut2 = m_dealInfo.isProductSoldOut(1);
			if(pro2 != null)
			{
				m_productId2 = pro2.productId;
				m_txtCoin2.text = CurrencyFormatter.formatNumber(pro2.totCnt, false) + " coins";
				m_txtPrice2.text = string.Format("${0:0.##}",pro2.money);
				m_txtSalePro2.text = ((int)pro2.bonusRate).ToString() + "% MORE";
				m_txtVipPt2.text = pro2.rewardVipPoint.ToString();

				JSDefine.setLoungeCommonDisplay(_GoLoungePass2, pro2.addLoungeHour, pro2.rewardVipPoint);
			}
			else
			{
				bSoldOut2 = true;
			}

			_GoBuyBtn1.SetActive(!bSoldOut1);
			_GoBuyBtn2.SetActive(!bSoldOut2);

			if (bSoldOut1)
			{
				m_txtCoin1.text = "SOLD OUT";
			}

			if (bSoldOut2)
			{
				m_txtCoin2.text = "SOLD OUT";
			}
		}


		void OnDestroy()
		{
			if (m_repeater != null)
			{
				m_repeater.clear();
				m_repeater = null;
			}
		}

		public void onClickBuy1()
		{
			buyProudct(m_productId1);
		}

		public void onClickBuy2()
		{
			buyProudct(m_productId2);
		}

		/// <summary>
		/// For example, 185 seconds shows "03" and "05". A negative remainder shows 00:00. The
		/// warning starts at 180 seconds or less, which includes negative values.
		/// </summary>
		protected virtual void onTimeCountDown()
		{
			m_nRemainSec = m_dealInfo.remainSec;

			int nMin = m_nRemainSec/60;
			int nSec = m_nRemainSec%60;

			if(m_nRemainSec < 0)
			{
				nMin = 0;
				nSec = 0;
			}

			m_txtTimeMin.text = string.Format("{0:00}", nMin);
			m_txtTimeSec.text = string.Format("{0:00}", nSec);

			setImminent( m_nRemainSec <= 180 );
		}

		protected void enableCountDown()
		{
			// The null check keeps repeated setInfo calls from stacking a second Repeater on the
			// one already running.
			if (m_repeater == null)
			{
				m_repeater = new Repeater (1.0f, () => {

					onTimeCountDown();

					// Once time is up, the timer is hidden and the Repeater clears itself, so the
					// countdown stops until enableCountDown is called again.
					if (m_nRemainSec <= 0) {
						_GoTimer.SetActive (false);

						if (m_repeater != null) {
							m_repeater.clear ();
							m_repeater = null;
						}
					}

				});
			}
		}

		protected void buyProudct(string productId)
		{
			// An empty id, such as a slot whose product was never loaded, starts no purchase. The
			// id marked sold out is the one requested here, not the id reported back in
			// PurchseData.
			if (!string.IsNullOrEmpty (productId)) {
				
				PurchaseFSM m_fsm = JobMaker.createFSM<PurchaseFSM> (new object[] { productId });
				m_fsm.startFSM ();
				m_bBuying = true;

				string purchaseProductId = productId;

				m_fsm.endFSM.addEventListener (JMEvent.FSM_FINISHED, (EventArg arg) => {
					m_bBuying = false;
					PurchseData pData = m_fsm.dataBox.getData<PurchseData> ();					
					if(pData.bPurchaseSuccess)
					{
						D.Log("SecretDeal Sold Out on GiftBox : " + pData.productId);
						m_dealInfo.addSoldOut(purchaseProductId);
						onPurchaseSuccess ();
					}
					else
					{
						D.Log("Secret Deal Purchase Failed");
					}
				});
			}
		}

		void onPurchaseSuccess()
		{
			// The redraw runs before the popup closes so the bought slot is marked sold out if the
			// deal is shown again.
			refreshUI ();

			PopupGiftBoxBehaviour Popup = gameObject.GetComponentInParent<PopupGiftBoxBehaviour> ();
			if (Popup != null) {
				Popup.updateGiftCollectable ();
				Popup.closePopup ();
			}
		}

		void setImminent(bool bImminent)
		{
			if(m_bImminent != bImminent)
			{
				m_bImminent = bImminent;

				if(m_aniRemain != null)
				{
					m_aniRemain.enabled = bImminent;
				}
			}
		}
	}
}
