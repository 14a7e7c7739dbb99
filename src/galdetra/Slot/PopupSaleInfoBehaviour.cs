/*
 * Shows a sale popup with an end-time label and one of several sale banners. In Start it looks up
 * the current sale season in the promotion model to fill the label or hide it when there is none.
 * It then picks a banner from the first-purchase state and the platform type. onClickCheckItOut
 * records the click and closes the popup, which isClickCheckItOut reports.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupSaleInfoBehaviour : PopupBehaviour 
    {
        public GameObject[] _GoSaleNo;
        public GameObject _TxtExpireTime;

        private bool m_bClickCheckItOut = false;
        
        protected override void Start()
        {
            base.Start();

            if( _TxtExpireTime != null )
            {
                Text txt = _TxtExpireTime.GetComponent<Text>();
                if( txt != null )
                {
                    SeasonInfo info = galdetra.LanleRex.JobMaker.globalDataBox.getData<PromotionModel>().lstSeasonInfo.getValidSeasonForSale();

                    // With no valid sale season the label is hidden rather than left with stale
                    // text.
                    if( info != null )
                    {
                        _TxtExpireTime.SetActive( true );
                        txt.text = "ENDS " + UIHelper.svrTimeToLocalTimeString(info.tSeasonEnd, false);
                    }
                    else
                    {
                        _TxtExpireTime.SetActive( false );
                    }
                
                }
            }
            
            
            BillingModel model = JobMaker.globalDataBox.getData<BillingModel>();
            bool bFirst = model.isFirstPurchase();

            // bAos is true only when the platform type is 1; every other value takes the second
            // choice of each pair below.
            bool bAos = ( PlatformBridge.xapi.getPlatformType() == 1 );
            
            // Index mapping: first purchase gives 2 when bAos and 3 otherwise; a repeat purchase
            // gives 0 when bAos and 1 otherwise.
            int nIndex = 0;

            if (bFirst)
            {
                nIndex = bAos ? 2 : 3;
            }
            else
            {
                nIndex = bAos ? 0 : 1;
            }
            
            setSaleIndex(nIndex);
        }

        /// <summary>
        /// Activates only the banner at idx and hides all others. If idx is past the end of the
        /// array, every banner ends up hidden.
        /// </summary>
        private void setSaleIndex(int idx)
        {
            if( _GoSaleNo != null )
            {
                for( int i=0; i<_GoSaleNo.Length; ++i )
                {
                    _GoSaleNo[i].SetActive( i == idx );
                }
            }
        }
        

        public void onClickCheckItOut()
        {
            m_bClickCheckItOut = true;
            closePopup();
        }

        public bool isClickCheckItOut()
        {
            return m_bClickCheckItOut;
        }

    }
}
