/*
 * Popup that shows the level and coins, plus the profile name and picture for a logged-in user,
 * and records whether it was closed through OK. The picture request id is kept so the request is
 * cancelled on destroy.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class PopupFBSaveBehaviour : PopupBehaviour
    {
        public GameObject _TxtLevel;
        public GameObject _TxtCoin;
        public GameObject _TxtFBName;
        public GameObject _FBPic;

        Text m_txtLevel = null;
        Text m_txtCoin = null;
        Text m_txtFBName = null;

        bool m_bClickOK = false;
        /// <summary>
        /// -1 means no request; only positive ids are cancelled on destroy.
        /// </summary>
        int m_picWorkId = -1;

        public override void OnCreate() 
        {
            base.OnCreate();
            m_txtLevel = _TxtLevel.GetComponent<Text>();
            m_txtCoin = _TxtCoin.GetComponent<Text>();
            m_txtFBName = _TxtFBName.GetComponent<Text>();
        }

        protected override void onPopupDestroy() 
        {
            base.onPopupDestroy();

            if (m_picWorkId > 0)
            {
                UserPictureManager.gs_oInstance.CancelWork(m_picWorkId);
                m_picWorkId = -1;
            }
        }

        public void setInfo(int level, long coin)
        {
            m_txtLevel.text = level.ToString();
            m_txtCoin.text = CurrencyFormatter.formatNumber(coin);
            
            this.refreshFB();
        }

        void refreshFB()
        {
            // When not logged in, nothing is requested and the name and picture stay as they are.
            bool bFBLogin = FBManager.gs_bInLoggedIn;
            if (bFBLogin == true && this.m_txtFBName != null)
            {
                if (FBManager.gs_oMyFBInfo != null)
                {
                    this.m_txtFBName.text = (FBManager.gs_oMyFBInfo.gs_strName);
                }
                // The callback sets the sprite only when both _FBPic and its Image exist.
                m_picWorkId = UserPictureManager.gs_oInstance.GetFBPicture("me", (Sprite spr) =>
                {
                    if (_FBPic != null)
                    {
                        Image img = _FBPic.GetComponent<Image>();
                        if (img != null)
                        {
                            img.sprite = spr;
                        }
                    }
                });
            }
        }

        public void onClickOK()
        {
            this.m_bClickOK = true;
            this.closePopup();
        }

        /// <summary>
        /// True only after onClickOK, so callers can tell an OK close from other closes.
        /// </summary>
        public bool isClickOK()
        {
            return m_bClickOK;
        }
    }
}
