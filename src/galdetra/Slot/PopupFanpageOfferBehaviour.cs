/*
 * Offer popup that shows a coin reward and a button that opens the fan page URL from GlobalInfo
 * and then closes the popup. It shows one of two layouts depending on whether the store platform
 * is Web.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupFanpageOfferBehaviour : PopupBehaviour
    {
        public GameObject _GrpCanvas;
        public GameObject _GrpMobile;

        public GameObject _BtnFanPage;
        public GameObject _TxtCoin;

        Text m_txtCoin;
        OpenURLButton m_btnFanPage;

        public override void OnCreate()
        {
            base.OnCreate();
            m_txtCoin = _TxtCoin.GetComponent<Text>();
            m_btnFanPage = _BtnFanPage.GetComponent<OpenURLButton>();
            // The URL and click callback are set only when the button has an OpenURLButton.
            if (m_btnFanPage != null)
            {
                m_btnFanPage.url = GlobalInfo.fanpage;
                m_btnFanPage.setClickCallback(this.onClickFanpage);
            }

            // Web gets the canvas group; every other platform gets the mobile group.
            if (PlatformBridge.xapi.getPlatformType() == StorePlatformType.Web)
            {
                _GrpCanvas.SetActive(true);
                _GrpMobile.SetActive(false);
            }
            else
            {
                _GrpCanvas.SetActive(false);
                _GrpMobile.SetActive(true);
            }
        }

        public void setCoin(long coin)
        {
            m_txtCoin.text = CurrencyFormatter.formatNumber(coin);
        }

        public void onClickFanpage()
        {
            this.closePopup();
        }
    }
}
