/*
 * Shows a reward popup with a total coin amount, a base coin amount and a boomplier value.
 * OnCreate turns on the floating bankroll, picks the reward sound and caches each label's Text
 * component. setInfo then formats numbers into those cached labels, so it only works after
 * OnCreate has run. The info button starts a separate FSM that runs PopupMyBoomplierAction.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupFreeCoinBehaviour : PopupBehaviour
    {
        public GameObject _TxtBoomplier1;
        public GameObject _TxtBoomplier2;
        public GameObject _TxtTotalCoin1;
        public GameObject _TxtTotalCoin2;
        public GameObject _TxtBaseCoin;
        
        private Text m_txtBP1;
        private Text m_txtBP2;
        private Text m_txtCoin1;
        private Text m_txtCoin2;
        private Text m_txtBaseCoin;

        public override void OnCreate()
        {
            base.OnCreate();
            setBankrollFloat(true);
            setSoundType(PopupSoundType.Reward);


            m_txtBP1 = this._TxtBoomplier1.GetComponent<Text>();
            m_txtBP2 = this._TxtBoomplier2.GetComponent<Text>();
            m_txtCoin1 = this._TxtTotalCoin1.GetComponent<Text>();
            m_txtCoin2 = this._TxtTotalCoin2.GetComponent<Text>();
            m_txtBaseCoin = this._TxtBaseCoin.GetComponent<Text>();
        }

        public void setInfo( long totalCoin, long basecoin, float bp ) 
        {
         
            // Chained assignment writes one formatted string into both labels of each pair, so the
            // duplicated texts always show the same value.
            m_txtCoin2.text = m_txtCoin1.text = CurrencyFormatter.formatNumber( totalCoin );
            m_txtBP2.text = m_txtBP1.text = JSDefine.formatBoomplier( bp );

            m_txtBaseCoin.text = CurrencyFormatter.formatNumber( basecoin );
        }

        public void onButtonInfo()
        {
            RunActionFSM<PopupMyBoomplierAction> fsm = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupMyBoomplierAction>>();
            fsm.startFSM();
        }
    }
}
