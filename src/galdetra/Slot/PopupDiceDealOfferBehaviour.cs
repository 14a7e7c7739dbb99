/*
 * Dice deal offer popup. setInfo takes the product and data box, writes the coin, VIP, lounge and
 * price texts, and stores the product id. onPurchaseProduct starts a purchase FSM for that id. The
 * close popup object starts hidden and is shown by onClickMainClose. The popup plays the alert
 * sound and floats the bankroll on show.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class PopupDiceDealOfferBehaviour : PopupBehaviour
    {
        public GameObject _GoTxtCoin;
        public GameObject _GoTxtVip;
        public GameObject _GoLounge;
        public GameObject _GoTxtPrice;
        public GameObject _GoTxtPrice2;
        public GameObject _GoClosePopup;

        Text m_txtCoin = null;
        Text m_txtPrice = null;
        Text m_txtPrice2 = null;
        Text m_txtVip = null;

        string m_prodId;

        public override void OnCreate()
        {
            base.OnCreate();
            m_txtCoin = this._GoTxtCoin.GetComponent<Text>();
            m_txtPrice = this._GoTxtPrice.GetComponent<Text>();
            m_txtPrice2 = this._GoTxtPrice2.GetComponent<Text>();

            m_txtVip = this._GoTxtVip.GetComponent<Text>();

            this._GoClosePopup.SetActive(false);
            this.setSoundType(PopupSoundType.Alert);
            this.setBankrollFloat(true);
        }

        public void setInfo(ProductMasterInfo diceProduct, JMDataBox sceneDataBox)
        {
            // Stored here so the purchase FSM, and onFloatBankroll when setInfo precedes
            // showPopup, have the data box.
            m_sceneDataBox = sceneDataBox;
            this.m_prodId = diceProduct.productId;
            this.m_txtCoin.text = "TOTAL COINS = " + CurrencyFormatter.formatNumber(diceProduct.totCnt) + " X DICE RESULT";
            m_txtVip.text = diceProduct.rewardVipPoint.ToString();
            JSDefine.setLoungeCommonDisplay(this._GoLounge, diceProduct.addLoungeHour, diceProduct.rewardVipPoint);

            // For example, money 4.99 gives "$4.99b" and 5 gives "$5b"; both price labels share
            // the text.
            string strprice = string.Format("${0:0.##}b", diceProduct.money);
            m_txtPrice.text = strprice;
            m_txtPrice2.text = strprice;
        }

        public void onPurchaseProduct()
        {
            // Does nothing until setInfo has stored a product id.
            if (string.IsNullOrEmpty(this.m_prodId) == false)
            {
                PurchaseFSM fsm = JobMaker.createFSM<PurchaseFSM>(this.m_prodId);
                fsm.setDataBox(m_sceneDataBox);
                fsm.startFSM();
            }
        }

        public void onClickMainClose()
        {
            this._GoClosePopup.SetActive(true);
        }
    }
}
