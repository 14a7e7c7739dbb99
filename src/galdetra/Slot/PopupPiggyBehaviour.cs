/*
 * Piggy-bank purchase popup. OnCreate reads the user's deposit step, deposited coins and tier, and
 * looks up the tier's product for its price and VIP points. Set_PiggyStatus then activates the
 * piggy visual for that step and binds that step's texts and button. Click_light starts a purchase
 * FSM whose completion action calls onPiggyBuyComplete. That method fills the result texts,
 * records the added coins and plays the burst animation. onPopupDestroy finishes any pending
 * completion action and refreshes the top bar's piggy when coins were added.
 */
namespace galdetra.Slot
{
	using UnityEngine;
	using UnityEngine.UI;
	using SlotFramework;
	using galdetra.LanleRex;

    public class PopupPiggyBehaviour : PopupBehaviour
    {
		/// <summary>
		/// These arrays are indexed in parallel by m_selpiggy, so each needs an element at every
		/// step value in use.
		/// </summary>
		public GameObject[] m_mainaniGo;	
		public GameObject[] m_coinGo;	
		public GameObject[] m_resultcoinGo;	
		public GameObject[] m_startvpGo;
		public GameObject[] m_resultvpGo;	
		public GameObject[] m_lightbtnGo;
		public GameObject[] m_lightmoneyGo;
        public GameObject[] m_arrow;
        public GameObject m_closebth;
        public GameObject m_collectbth;
		
		/// <summary>
		/// Deposit step used as the array index; a value outside the arrays throws
		/// IndexOutOfRangeException.
		/// </summary>
		int m_selpiggy;       
		Animator m_mainani;    
		Text m_cointext;	
		Text m_resultcointext;	
		Text m_startvptext;
		Text m_resultvptext;
		Button m_btn;	
		Text m_lightmoneytext;  
        string m_piggyporduct_name;
        /// <summary>
        /// Formatted price; stays null when the tier's product is not found.
        /// </summary>
        string m_piggyporduct_money;
        int m_product_vp;           
        int m_product_lp;           
        JMAction m_actionPiggyBuyComplete;

        long m_depositCoin;
        long m_coinAdd;

        public override void OnCreate()
        {
            base.OnCreate();
            m_closebth.SetActive(true);
            refreshPiggy();
			setBankrollFloat(true);
        }


        void refreshPiggy(){
           
            m_selpiggy = GlobalInfo.userinfo.getPiggyDepositStep();
            m_depositCoin = GlobalInfo.userinfo.piggyNowDeposit;
            m_piggyporduct_name = Get_ProductName(GlobalInfo.userinfo.piggyTier);
			BillingModel billing = JobMaker.globalDataBox.getData<BillingModel>();
            Telsavex.Dar2.SlotMachine.ProductMasterInfo product = billing.getProductinfoByType(m_piggyporduct_name);
            // Without a product, the price, VIP and lounge values keep their previous or default
            // values.
            if(product != null) {
                m_piggyporduct_money = string.Format("${0:0.##}", product.money);
                m_product_vp = product.rewardVipPoint;
                m_product_lp = product.addLoungeHour;
            }

			Set_PiggyStatus();
		}

		string Get_ProductName(int tier)
        {
            // Tiers 1 to 3 map to a product type; any other tier gives string.Empty.
            switch (tier)
            {
                case 1:
                    return JSDefine.PRD_TYPE_PIGGY1;
                case 2:
                    return JSDefine.PRD_TYPE_PIGGY2;
                case 3:
                    return JSDefine.PRD_TYPE_PIGGY3;
            }
            return string.Empty;
        }
		//초기화

		public void Set_InitPiggy()
		{
			m_selpiggy = 0;
			// Resets to step 0, shows only that visual and rebinds its texts.
			for (int i = 0; i < m_mainaniGo.Length; i++)
			{
				m_mainaniGo[i].SetActive(false);
			}
			m_mainaniGo[m_selpiggy].SetActive(true);
			
			Set_Text();
			m_mainani = m_mainaniGo[m_selpiggy].GetComponent<Animator>();

		}

		//돼지저금통 상태세팅

		public void Set_PiggyStatus()
		{
            for (int i = 0; i < m_mainaniGo.Length; i++)
            {
                m_mainaniGo[i].SetActive(false);
            }
            
            // Only the current step's visual stays active.
            m_mainaniGo[m_selpiggy].SetActive(true);
            
            Set_Text();
            
            // Set_Text must run first, because these fields are rebound to the current step's
            // objects.
            m_cointext.text = CurrencyFormatter.formatNumber(m_depositCoin, false);
            m_startvptext.text = m_product_vp.ToString();
            m_lightmoneytext.text = m_piggyporduct_money;
            m_mainani = m_mainaniGo[m_selpiggy].GetComponent<Animator>();
        }
		
		void Set_Text()
		{
			m_cointext = m_coinGo[m_selpiggy].GetComponent<Text>();	
			m_resultcointext = m_resultcoinGo[m_selpiggy].GetComponent<Text>();
			m_startvptext = m_startvpGo[m_selpiggy].GetComponent<Text>();
			m_resultvptext = m_resultvpGo[m_selpiggy].GetComponent<Text>();
			m_btn = m_lightbtnGo[m_selpiggy].GetComponent<Button>();
			m_lightmoneytext = m_lightmoneyGo[m_selpiggy].GetComponent<Text>();
		}

        void Play_Piggy()
        {
            // Relies on m_mainani having been bound by Set_PiggyStatus or Set_InitPiggy.
            m_mainani.Play("boom_step_boom");
            SoundManager.PlayFX("fx_piggyboom", false);
        }


        protected override void onPopupDestroy()
        {
            if (m_actionPiggyBuyComplete != null)
            {
                // Finishes the pending completion action so it does not outlive the popup.
                m_actionPiggyBuyComplete.finish();
                m_actionPiggyBuyComplete = null;
            }

            if(m_sceneDataBox != null){
                // The top bar is refreshed only after a successful purchase has added coins.
                if(m_coinAdd > 0){
                    CommonUI ui = m_sceneDataBox.getData<CommonUI>();
                    if(ui.gnb != null){
                        ui.gnb.refreshPiggy();
                    }
                }
            }
        }

        public long getCoinAdd()
        {
            return m_coinAdd;
        }

        public void Click_light()
        {
	        BillingModel billing = JobMaker.globalDataBox.getData<BillingModel>();
            Telsavex.Dar2.SlotMachine.ProductMasterInfo info = billing.getProductinfoByType(m_piggyporduct_name);
            // With no product, a message is shown and no purchase starts.
            if (info == null) {
                JobMaker.createFSM<MessageFSM>(
                    "Cannot buy this product at this moment.\nSorry for the inconvenience!\nTry Layer!", null).startFSM();
                D.Log("cannot find piggy game product id");
                return;
            }
	        
	        string id_pigginess_1 = info.productId;
            
            // The completion action is created once and reused by later clicks.
            if (m_actionPiggyBuyComplete == null) {
                m_actionPiggyBuyComplete = new DelegateNoFinishAction(() => {
                        if (m_actionPiggyBuyComplete != null) {
                            ((DelegateNoFinishAction)m_actionPiggyBuyComplete).removeWaitRes();
                    
                            // The purchase result is read from the completion action's own data
                            // box.
                            PurchseData data = m_actionPiggyBuyComplete.dataBox.getData<PurchseData>();
                            onPiggyBuyComplete(data);
                        }
                        });
            }

			PurchaseFSM fsmPurchase = JobMaker.createFSM<PurchaseFSM>(id_pigginess_1, m_actionPiggyBuyComplete);
			fsmPurchase.setDataBox(m_sceneDataBox);
			fsmPurchase.startFSM();
		}

        public void onPiggyBuyComplete(PurchseData purchasData)
        {

            // On failure nothing changes and the close button stays visible.
            if (purchasData.bPurchaseSuccess)
            {
                m_closebth.SetActive(false);

                long iCoin = purchasData.addCoins;
                m_resultcointext.text = CurrencyFormatter.formatNumber(purchasData.addCoins, false);
                m_resultvptext.text = purchasData.addVIPPoint.ToString();
                m_coinAdd = purchasData.addCoins;
                // The result VP text takes the start text's position and size so that it appears
                // in the same spot.
                m_resultvptext.gameObject.transform.localPosition = m_startvptext.gameObject.transform.localPosition;
                m_resultvptext.gameObject.GetComponent<RectTransform>().sizeDelta = m_startvptext.gameObject.GetComponent<RectTransform>().sizeDelta;
                Play_Piggy();//흔들기 시작
            }
        }

    }
}
