/*
 * Shows the purchase-complete popup for a timed boost item. OnCreate caches the VIP text and hides
 * every type and day-count marker, so setResult only has to switch on the matching ones. setResult
 * picks the item type from the display id and recolors the backgrounds to match. It then picks the
 * duration marker from the product id and fills in the VIP points and the lounge display.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    /// <summary>
    ///    아이템 결제 완료
    /// </summary>
    public class PopupItemBuyCompleteBehaviour : PopupBehaviour 
    {
        public GameObject[] _GoType;
        public GameObject[] _GoDays;
        public GameObject _GoPlural; //복수 S
        public GameObject[] _GoBG;

        public GameObject _GoTxtVip;
        public GameObject _GoLounge;

        private Text m_txtVip;

        public override void OnCreate()
        {
            base.OnCreate();
            setSoundType(PopupSoundType.Reward);

            m_txtVip = _GoTxtVip.GetComponent<Text>();

            // Everything starts hidden because setResult only ever activates markers and never
            // deactivates them.
            for(int i=0; i<_GoDays.Length; ++i)
            {
                _GoDays[i].SetActive(false);
            }

            for(int i=0; i<_GoType.Length; ++i)
            {
                _GoType[i].SetActive(false);
            }
        }

        /// <summary>
        /// Applies one background look for an item type to every _GoBG object that has an Image.
        /// Type 1 also clears the material before turning the Image white, while types 0 and 2 only
        /// change the color. Any other value leaves the backgrounds as they are.
        /// </summary>
        private void setBG(int nType)
        {
            for (int i = 0; i < _GoBG.Length; ++i)
            {
                Image bg = _GoBG[i].GetComponent<Image>();
                if (bg != null)
                {
                    if( nType == 0 )
                    {
                        bg.color = new Color32(72, 139,123, 255); //#488B7B
                    }
                    else if( nType == 1 )
                    {
                        bg.material = null;
                        bg.color = Color.white;
                    }
                    else if( nType == 2 )
                    {
                        bg.color = new Color32(41, 139,123, 255); //#298B7B
                    }
                }
            }
        }

        public void setResult( string dispId, string productId,int vipPoint, int loungeHour = 0 )
        {
            // A display id that matches none of the three constants leaves every type marker
            // hidden and the backgrounds untouched. Each branch needs _GoType to hold at least
            // that many entries.
            if (BillingModel.DISP_SPEED_BOOM == dispId)
            {
                this._GoType[0].SetActive(true);
                setBG(0);
            }
            else if (BillingModel.DISP_TOSS_BOOM == dispId)
            {
                this._GoType[1].SetActive(true);
                setBG(1);
            }
            else if (BillingModel.DISP_LEVEL_BOOM == dispId)
            {
                this._GoType[2].SetActive(true);
                setBG(2);
            }

            // IndexOf must be above zero, so the token has to appear after the first character.
            // For example, "boom_3d_x" finds "3d_" at index 4 and shows the three-day marker with
            // the plural object. An id that starts with "3d_" matches no branch and leaves
            // _GoPlural as it was.
            if( productId.IndexOf( "1d_") > 0 )
            {
                this._GoDays[0].SetActive(true);
                this._GoPlural.SetActive( false );
            }
            else if( productId.IndexOf( "3d_") > 0 )
            {
                this._GoDays[1].SetActive(true);
                this._GoPlural.SetActive( true );
            }
            else if( productId.IndexOf( "7d_") > 0 )
            {
                this._GoDays[2].SetActive(true);
                this._GoPlural.SetActive( true );
            }

            m_txtVip.text = vipPoint.ToString();

            //라운지
            JSDefine.setLoungeCommonDisplay( _GoLounge, loungeHour, 0 );

        }

        
    }
}
