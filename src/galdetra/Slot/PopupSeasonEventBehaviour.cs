/*
 * Shows a season event popup whose end-time label is filled in Start from the event season in the
 * promotion model. The label is hidden when no event season is valid. onClickCheckItOut records
 * the click and closes the popup, and isClickCheckItOut reports that choice.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class PopupSeasonEventBehaviour : PopupBehaviour 
    {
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
                    // Reads the event season, not the sale season, and shows its end time
                    // converted to local time after "ENDS".
                    SeasonInfo info = galdetra.LanleRex.JobMaker.globalDataBox.getData<PromotionModel>().lstSeasonInfo.getValidSeasonForEvent();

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
