/*
 * Deal popups. The shop deal and the current deal pick their prefab from the deal kind and product
 * count, and a declined flash deal can be followed by a confirm-close popup. The secret deal opens
 * only when its offer applies, and the FDM popup just shows its prefab. The shop, current and
 * secret deals record on close whether the behaviour reported a purchase.
 */
using UnityEngine;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupShopDealAction : PopupABAction
    {
		/// <summary>
		/// Set in onClosePopup from the behaviour and read by PopupNowDealAction when the popup
		/// action finishes.
		/// </summary>
		protected bool m_bPurchaseSucess;
		protected DealInfo m_dealInfo;

        public PopupShopDealAction()
			: base(string.Empty)
		{
		}

		/// <summary>
		/// This also caches the deal in m_dealInfo, which onEnter and initPopup use afterwards, so
		/// overrides must set it too.
		/// </summary>
		protected virtual DealGroupKind getDealKind()
		{
			m_dealInfo = globalDataBox.getData<HomeModel> ().getDealShop ();
			return (DealGroupKind)m_dealInfo.getDealKind ();
		}

        protected override void onEnter()
        {
			// Cleared first so an asset name from an earlier entry cannot remain when no branch
			// below matches.
			m_assetName = null;

			DealGroupKind eKind = getDealKind ();
			// This range relies on the enum order of DealGroupKind from FIRST_DEAL_1 to
			// FIRST_DEAL_3_FLASH2.
			if (eKind >= DealGroupKind.FIRST_DEAL_1 && eKind <= DealGroupKind.FIRST_DEAL_3_FLASH2)
				m_assetName = AssetDefine.PREFAB_POPUP_DEAL_FIRST;
			else if (eKind == DealGroupKind.REDEAL)
				m_assetName = AssetDefine.PREFAB_POPUP_DEAL_REDEAL;
			else if (eKind == DealGroupKind.REENGAGE_DEAL)
				m_assetName = AssetDefine.PREFAB_POPUP_DEAL_REENGAGE;
			else if (eKind == DealGroupKind.DEAL) {
				// Example: a DEAL with 1 product uses the single prefab and one with 3 products
				// the group prefab. One with 0 products leaves no asset, so the action finishes
				// without a popup.
				int productCount = m_dealInfo.getProductCount();
				if (productCount == 1)
					m_assetName = AssetDefine.PREFAB_POPUP_DEAL_SINGLE;
				else if (productCount >= 2)
					m_assetName = AssetDefine.PREFAB_POPUP_DEAL_GROUP;
			}

			if (!string.IsNullOrEmpty(m_assetName))
				base.onEnter();
			else
				finish();
        }

		protected override void initPopup()
		{
			PopupDealBaseBehaviour dealBaseBehaviour = popupBehaviour as PopupDealBaseBehaviour;
			if (dealBaseBehaviour != null)
			{
				dealBaseBehaviour.setDealInfo(m_dealInfo);
			}
		}

		protected override void onClosePopup ()
		{
			PopupDealBaseBehaviour dealBaseBehaviour = popupBehaviour as PopupDealBaseBehaviour;
			if (dealBaseBehaviour != null)
			{
				m_bPurchaseSucess = dealBaseBehaviour.isPurchaseSuccess();
			}

			base.onClosePopup ();
		}
    }

	public class PopupNowDealAction : PopupShopDealAction
	{
		public PopupNowDealAction()
		{
		}

		protected override DealGroupKind getDealKind()
		{
			m_dealInfo = globalDataBox.getData<HomeModel> ().getNowDeal ();
			return (DealGroupKind)m_dealInfo.getDealKind ();
		}

		protected override void onClosePopup ()
		{
			base.onClosePopup ();
		}

		protected override void onFinishPopupAction ()
		{
			// An unpurchased flash deal first runs a confirm-close popup FSM with the same
			// DealInfo. The now deal is cleared and the base finish is called only once that FSM
			// reports FSM_FINISHED. Every other case clears and finishes at once.
			if (!m_bPurchaseSucess && (m_dealInfo.isFlash1Deal() || m_dealInfo.isFlash2Deal())) 
			{
				RunActionFSM<PopupFirstDealConfirmCloseAction> fsmAction = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupFirstDealConfirmCloseAction>>(m_dealInfo);
				fsmAction.startFSM();
				fsmAction.endFSM.addEventListener(JMEvent.FSM_FINISHED, delegate(EventArg arg) 
				{
					globalDataBox.getData<HomeModel> ().getNowDeal ().clear();
					base.onFinishPopupAction();
				});
			}
			else 
			{
				globalDataBox.getData<HomeModel> ().getNowDeal ().clear();
				base.onFinishPopupAction ();
			}
		}
	}


	public class PopupFirstDealConfirmCloseAction : PopupABAction
	{
		protected DealInfo m_dealInfo;
	
		public PopupFirstDealConfirmCloseAction(DealInfo dealInfo)
			: base(AssetDefine.PREFAB_POPUP_FIRSTDEAL_CONFIRM_CLOSE)
		{
			m_dealInfo = dealInfo;
		}

		protected override void initPopup()
		{
			PopupDealBaseBehaviour dealBaseBehaviour = popupBehaviour as PopupDealBaseBehaviour;
			if (dealBaseBehaviour != null)
			{
				dealBaseBehaviour.setDealInfo(m_dealInfo);
			}
		}

	}


	public class PopupSecretDealAction : PopupABAction
	{
		private bool m_bPurchaseSuccess;
		private bool m_bLoginPopup;
		public PopupSecretDealAction() 
			: base(AssetDefine.PREFAB_POPUP_DEAL_SECRET) 
        {
		}

		public PopupSecretDealAction(bool bLoginPopup) 
			: base(AssetDefine.PREFAB_POPUP_DEAL_SECRET) 
		{
			m_bLoginPopup = bLoginPopup;
		}

		protected override void onEnter ()
		{
			bool bCheck = true;

			// A login-time popup is skipped for level-1 users without checking the offer; in all
			// other cases the popup opens only if the secret deal offer is valid.
			if (m_bLoginPopup && GlobalInfo.userinfo.level == 1) 
			{
				bCheck = false;
			} else
			{
				SecretDealInfo secretDealInfo = globalDataBox.getData<HomeModel> ().secretDeal;
				bCheck = secretDealInfo.isSecretDealOfferValid ();
			}
            
			if (bCheck) 
			{
				// Reset on each open so that a purchase from an earlier run is not reported again.
				m_bPurchaseSuccess = false;
				base.onEnter ();
			}
			else
				finish();
		}

		protected override void initPopup ()
		{
			PopupSecretDealBehaviour popupSecretDeal = popupBehaviour as PopupSecretDealBehaviour;
			if (popupSecretDeal != null)
			{
				SecretDealInfo secretDealInfo = globalDataBox.getData<HomeModel> ().secretDeal;
				popupSecretDeal.setDealInfo (secretDealInfo);
			}
		}

		protected override void onClosePopup ()
		{
			PopupSecretDealBehaviour popupSecretDeal = popupBehaviour as PopupSecretDealBehaviour;
			if (popupSecretDeal != null)
			{
				m_bPurchaseSuccess = popupSecretDeal.isPurchaseSuccess ();
			}

			base.onClosePopup ();
		}

		protected override void onFinishPopupAction ()
		{
			// SUCCESS_PURCHASE is raised only when the closed popup reported a purchase, and it is
			// raised before the base finish.
			if (m_bPurchaseSuccess)
				triggerEvent (CommonEvent.SUCCESS_PURCHASE);

			base.onFinishPopupAction ();
		}
	}

    public class PopupFDMAction : PopupABAction
    {
        public PopupFDMAction() : base(AssetDefine.PREFAB_POPUP_FDM)
        {
            
        }
    }
}
