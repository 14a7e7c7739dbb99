/*
 * Deal popup for a single product. refreshUI overrides PopupDealBaseBehaviour: it reads the first
 * product of the inherited deal info, fills the coin, was-coin, VIP, lounge, bonus percent and
 * price texts, and then enables the countdown. The buy button passes the stored product id to the
 * base buy method; that id is null when the deal had no product.
 */
using UnityEngine;
using UnityEngine.UI;

using galdetra.LanleRex;

using SlotFramework;

namespace galdetra.Slot
{
    public class PopupSingleDealBehaviour : PopupDealBaseBehaviour
    {
        public GameObject _TxtWasCoin;
        public GameObject _TxtCoin;
        public GameObject _TxtPrice;
        public GameObject _TxtVip;
        public GameObject _GoLounge;
        public GameObject _TxtSalePro;
        public GameObject _GoTxtReamin;


        private Text m_txtCoin;
        private Text m_txtWasCoin;
        private Text m_txtPrice;
        private Text m_txtVip;
        private Text m_txtSalePro;

        private string m_productId;

        public override void OnCreate()
        {
            base.OnCreate();

            // m_txtReaminSec is inherited from the base class and is filled here.
            m_txtReaminSec = _GoTxtReamin.GetComponent<Text>();
            m_txtWasCoin = _TxtWasCoin.GetComponent<Text>();
            m_txtCoin = _TxtCoin.GetComponent<Text>();
            m_txtPrice = _TxtPrice.GetComponent<Text>();
            m_txtVip = _TxtVip.GetComponent<Text>();
            m_txtSalePro = _TxtSalePro.GetComponent<Text>();
        }

        protected override void refreshUI()
        {
            Telsavex.Dar2.SlotMachine.ProductMasterInfo product = m_dealInfo.getProduct(0);
            if( product != null)
            {
                m_productId = product.productId;
                m_txtCoin.text = CurrencyFormatter.formatNumber(product.totCnt);
                m_txtWasCoin.text = "WAS " + CurrencyFormatter.formatNumber(product.baseCnt);

                m_txtVip.text = product.rewardVipPoint.ToString();

                JSDefine.setLoungeCommonDisplay(_GoLounge, product.addLoungeHour, product.rewardVipPoint);

                // The bonus rate is truncated to an int, so 45.7 shows as 45 followed by two
                // spaces and %.
                int nRate = (int)product.bonusRate;
                m_txtSalePro.text = nRate.ToString() + "  %";

                // The price shows up to two decimals with no trailing zeros: 4.99 gives $4.99, 4.5
                // gives $4.5 and 5 gives $5.
                string strFormat = string.Format("${0:0.##}", product.money);
                m_txtPrice.text = strFormat;

            }
            else
            {
                m_productId = null;
            }

            enableCountDown();
        }
        public override void onButtonBuy()
        {
            buyProudct(m_productId);
        }



    }

}
