/*
 * Shows one booster's two purchase options and the time left on it. setBoosterInfo caches the Text
 * components and sorts the products by price, highest first, filling the 7-day slot from the first
 * and the 3-day slot from the second. It also stores the purchase callback that the buy buttons
 * invoke. refreshTimeBonus reschedules itself every second through a DOTween delayed call and
 * reads the booster's expiry from HomeModel. clearRefreshTimeBonus and OnDestroy kill the pending
 * call.
 */
namespace galdetra.Slot
{
	using UnityEngine;
	using UnityEngine.UI;
	using System;
	using System.Collections.Generic;
	using Telsavex.Dar2.SlotMachine;
	using SlotFramework;
	using galdetra.LanleRex;
    using DG.Tweening;

    //----------------------------------------------------------------
    public class CoinShopBoosterItem : MonoBehaviour 
	{
		public string _DisplayId;
		public GameObject _TimeLeft;
		public GameObject _TxtTimeLeft;

		public GameObject _Price7day;
		public GameObject _Price3day;

		Text m_txtTimeLeft;
		Text m_txtPrice7Day;
		Text m_txtPrice3Day;
		string m_product_7Day;
		string m_product_3Day;
        Action<string, bool> m_actionPurchase;

        /// <summary>
        /// Ensures the GetComponent lookups happen once, however often setBoosterInfo is called.
        /// </summary>
        bool m_bCache = false;

        Tween m_tweenRefresh;

        public void cacheObject()
        {
            if (!m_bCache)
            {
                if (_TxtTimeLeft != null)
                {
                    m_txtTimeLeft = _TxtTimeLeft.GetComponent<Text>();
                }
                m_txtPrice7Day = _Price7day.GetComponent<Text>();
                m_txtPrice3Day = _Price3day.GetComponent<Text>();

                m_bCache = true;
            }
        }

        public void setBoosterInfo(List<ProductMasterInfo> info, Action<string, bool> actionPurchase)
		{
            cacheObject();
            // A null list keeps the previous prices, product ids and callback and does not start
            // the timer.
            if ( info == null )
			{
				return;
			}

			m_actionPurchase = actionPurchase;

			// 가격 정렬
			info.Sort( (a, b) => { return b.money.CompareTo(a.money); } );

			// 가격
			if (info.Count > 0)
			{
				// Example: prices 9.99 and 4.99 sort to [9.99, 4.99], so 9.99 goes to the 7-day
				// text. With a single product, the 3-day text and id keep their earlier values.
				setBoosterPrice(m_txtPrice7Day, info[0].money);
				m_product_7Day = info[0].productId;
			}

			if (info.Count > 1)
			{
				setBoosterPrice(m_txtPrice3Day, info[1].money);
				m_product_3Day = info[1].productId;
			}

            refreshTimeBonus();
		}

		void setBoosterPrice(Text txtPrice, double money)
		{
            // Prints up to two decimals: 4.99 gives "$4.99", 5.0 gives "$5", and 4.999 rounds to
            // "$5".
            string moneyText = string.Format("${0:0.##}", money);
            txtPrice.text = moneyText;
		}

		public void onButtonBuy7Day()
		{
            if ( m_actionPurchase != null )
			{
				// The bool is the second callback argument; PopupTabViewBooster.onPurchaseBooster
				// does not use it.
				m_actionPurchase.Invoke(m_product_7Day, false);
			}
		}

		public void onButtonBuy3Day()
		{
            if ( m_actionPurchase != null )
			{
				m_actionPurchase.Invoke(m_product_3Day, false);
			}
		}
        
        public void refreshTimeBonus(){

            if(_TimeLeft == null){
                return;
            }

            // Killing the old tween first keeps repeated calls from chaining two timers. The next
            // call is scheduled before the expiry check, so refreshing continues after expiry.
            clearRefreshTimeBonus();

            m_tweenRefresh = DOVirtual.DelayedCall(1.0f, refreshTimeBonus);

            int leftSecond = 0;
            
            HomeModel home = JobMaker.globalDataBox.getData<HomeModel>();
            ItemInfo itemInfo = home.getItemInfo (getItemId());

            if (itemInfo != null)
            {
                // Seconds left are the expiry minus the server timestamp, truncated to int. A
                // missing item leaves 0, which hides the time box.
                leftSecond = (int)( itemInfo.expireDate - TimeUtil.getServerTimeStamp() );
            }

            if(leftSecond > 0){
                
                _TimeLeft.SetActive(true);
                if (m_txtTimeLeft != null)
                {
                    m_txtTimeLeft.text = UIHelper.timeHHMMSSOrDay(leftSecond) + " LEFT";
                }
            }else{
                _TimeLeft.SetActive(false);
            }
        }
        
        public void clearRefreshTimeBonus()
        {
            if(m_tweenRefresh != null){
                m_tweenRefresh.Kill();
                m_tweenRefresh = null;
            }
        }

        void OnDestroy()
        {
            clearRefreshTimeBonus();
        }

        /// <summary>
        /// Maps the display id to the item key used by HomeModel; any other id gives string.Empty.
        /// </summary>
        string getItemId()
        {
            if (_DisplayId == BillingModel.DISP_SPEED_BOOM)
            {
                return ItemInfo.SPEEDBOOM;
            }
            else if (_DisplayId == BillingModel.DISP_TOSS_BOOM)
            {
                return ItemInfo.TOSSBOOM;
            }
            else if (_DisplayId == BillingModel.DISP_LEVEL_BOOM)
            {
                return ItemInfo.LEVELBOOM;
            }

            return string.Empty;
        }
    }
}
