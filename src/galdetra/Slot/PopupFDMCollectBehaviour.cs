/*
 * Shows the result of collecting a day reward from an FDMRewardData: the reward total in three
 * text styles, the base coin, the formatted bp value and a booster marker chosen by the collect
 * day. Texts are cached in OnCreate, so setRewardData must run after it. The boomplier button
 * opens its own action through a RunActionFSM.
 */
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupFDMCollectBehaviour : PopupBehaviour
    {
        public GameObject[] _TxtCoinSuffix;
        public GameObject[] _TxtRewardCoin;
        public GameObject[] _TxtCoinPrefix;
        public GameObject _TxtBaseCoin;
        public GameObject _TxtBP;
        public GameObject[] _GoBooster;

        private Text m_txtMainCoin;
        private Text m_txtBaseCoin;
        private Text m_txtCoin;
        private Text m_txtBP;

        public override void OnCreate()
        {
            base.OnCreate();

            m_txtBaseCoin = _TxtBaseCoin.GetComponent<Text>();
            m_txtBP = _TxtBP.GetComponent<Text>();
        }

        public void setRewardData(FDMRewardData rewardData)
        {
            setRewardCoin(rewardData.rewardCoin);

            m_txtBaseCoin.text = CurrencyFormatter.formatNumber(rewardData.baseCoin);
            m_txtBP.text = JSDefine.formatBoomplier(rewardData.bp);

            setBooster(rewardData.nCollectDay);
        }

        public void onButtonBoomplier()
        {
            RunActionFSM<PopupMyBoomplierAction> fsm = JobMaker.createFSM<RunActionFSM<PopupMyBoomplierAction>>();
            fsm.startFSM();
        }

        /// <summary>
        /// The formatted amount goes to three groups: as is, with a trailing c, and with a leading
        /// equals sign. For example, a formatted X yields X, Xc and = X.
        /// </summary>
        private void setRewardCoin(long coin)
        {
            string strCoin = CurrencyFormatter.formatNumber(coin);
            for( int i = 0; i < _TxtRewardCoin.Length; i++)
            {
               Text tCoin = _TxtRewardCoin[i].GetComponent<Text>();
                if( tCoin != null)
                {
                    tCoin.text = strCoin;
                }
            }

            string srTextCoinSuffix = strCoin + "c";
            for (int i = 0; i < _TxtCoinSuffix.Length; i++)
            {
                Text tCoin = _TxtCoinSuffix[i].GetComponent<Text>();
                if (tCoin != null)
                {
                    tCoin.text = srTextCoinSuffix;
                }
            }

            string strTextCoinPrefix = "= " + strCoin;
            for (int i = 0; i < _TxtCoinPrefix.Length; i++)
            {
                Text tCoin = _TxtCoinPrefix[i].GetComponent<Text>();
                if (tCoin != null)
                {
                    tCoin.text = strTextCoinPrefix;
                }
            }
        }

        /// <summary>
        /// Days 2, 3 and 4 map to booster indexes 0, 1 and 2, so day 3 shows the second booster. A
        /// mapped day hides every booster, then shows the matching one if the array is long enough.
        /// Any other day leaves the boosters untouched.
        /// </summary>
        private void setBooster(int nCollectDay)
        {
            int nIndex = -1;
            if( nCollectDay == 2)
            {
                nIndex = 0;
            }
            else if (nCollectDay == 3)
            {
                nIndex = 1;
            }
            else if (nCollectDay == 4)
            {
                nIndex = 2;
            }

            if( _GoBooster != null &&
                nIndex >= 0)
            {
                for (int i = 0; i < _GoBooster.Length; i++)
                {
                    _GoBooster[i].SetActive(false);
                }

                if (nIndex < _GoBooster.Length)
                {
                    _GoBooster[nIndex].SetActive(true);
                }
            }
        }

    }
}
