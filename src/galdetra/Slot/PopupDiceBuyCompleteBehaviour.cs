/*
 * Dice purchase result popup. setResult maps the multiplier to a dice animation, plays it, and
 * reveals the matching result object when the animation ends. It also writes the paid coins, a
 * base amount derived from them, VIP points and lounge time. Sharing is enabled only for the top
 * multiplier.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupDiceBuyCompleteBehaviour : PopupShareBehaviour
    {
        public GameObject[] _GODicePlay;
        public GameObject[] _GODiceResult;

        public GameObject _GoTxtVip;
        public GameObject _GoLounge;

        public GameObject _GOResult;
        public GameObject _GOTxtResultCoin;
        public GameObject _GOTxtBaseCoin;
        public GameObject _GOTxtDiceResult;

        Text m_txtVip = null;
        Text m_txtResultCoin = null;
        Text m_txtBaseCoin = null;
        Text m_txtDiceResult = null;

        public PopupDiceBuyCompleteBehaviour()
            : base(JSDefine.SHARE_TYPE_DICE)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            this._GOResult.SetActive(false);
            for (int i = 0; i < _GODicePlay.Length; i++)
            {
                _GODicePlay[i].SetActive(false);
            }

            for (int i = 0; i < _GODiceResult.Length; i++)
            {
                _GODiceResult[i].SetActive(false);
            }   

            m_txtResultCoin = this._GOTxtResultCoin.GetComponent<Text>();
            m_txtBaseCoin = this._GOTxtBaseCoin.GetComponent<Text>();
            m_txtDiceResult = this._GOTxtDiceResult.GetComponent<Text>();

            m_txtVip = _GoTxtVip.GetComponent<Text>();
        }


        public void setResult(long money, int vipPoint, int loungeHour, float fMutiplier)
        {
            // A zero or negative multiplier becomes 1, which then falls through to the default
            // index 1.
            if (fMutiplier <= 0)
            {
                fMutiplier = 1;
            }

            // Exact float matches pick the index: 2.5→1, 3→2, 3.5→3, 4→4, 5→5, 10→0, and any other
            // value keeps 1. Both dice arrays need at least six entries.
            int nPlay = 1;
            if (fMutiplier == 2.5f)
            {
                nPlay = 1;
            }
            else if (fMutiplier == 3)
            {
                nPlay = 2;
            }
            else if (fMutiplier == 3.5f)
            {
                nPlay = 3;
            }
            else if (fMutiplier == 4)
            {
                nPlay = 4;
            }
            else if (fMutiplier == 5)
            {
                nPlay = 5;
            }
            else if (fMutiplier == 10)
            {
                nPlay = 0;
            }

            // Only index 0, that is multiplier 10, enables sharing and plays the max sound.
            bool bEnableShare = (nPlay == 0);

            // Drops a trailing zero: 3 shows as "3" and 3.5 as "3.5".
            string strMultiplier = string.Format("{0:0.#}", fMutiplier);

            Animator anim = this._GODicePlay[nPlay].GetComponentInChildren<Animator>(true);
            VfxHelper.Play(anim, true, 1, () =>
            {
                this._GOResult.SetActive(true);
                this._GODiceResult[nPlay].SetActive(true);
            });

            m_txtResultCoin.text = CurrencyFormatter.formatNumber(money) + "c";
            // Passes the multiplier in tenths alongside money and 10; for example, 3.5 becomes 35.
            long nBaseCoin = Util.calculateByFraction(money, 10, (int)(fMutiplier * 10));
            m_txtBaseCoin.text = "= " + CurrencyFormatter.formatNumber(nBaseCoin);
            m_txtDiceResult.text = "x " + strMultiplier;

            m_txtVip.text = vipPoint.ToString();
            JSDefine.setLoungeCommonDisplay(this._GoLounge, loungeHour);

            this.setShareParamMultiplier(strMultiplier);
            this.enableShare(bEnableShare);

            if (bEnableShare == true)
            {
                SoundManager.PlayFX("fx_bb_dice_max");
            }
            else
            {
                SoundManager.PlayFX("fx_bb_dice_play");
            }
        }
    }
}
