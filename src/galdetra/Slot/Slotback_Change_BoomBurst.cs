/*
 * Controls the BoomBurst backgrounds and the payout score board. It toggles between normal and
 * free-spin backgrounds and writes each board entry as the total bet times a fixed multiplier.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
namespace galdetra.Slot
{
    public class Slotback_Change_BoomBurst : MonoBehaviour
    {
        public UnityEngine.GameObject m_normal_back;
        public UnityEngine.GameObject m_free_back;
        public UnityEngine.GameObject[] m_Scoreboard;

        private void Start()
        {
            Init_SlotBack();
        }

        public void Init_SlotBack()
        {
            m_normal_back.SetActive(true);
            m_free_back.SetActive(false);
        }

        public void Set_NormalSlotBack(bool onoff)
        {
            // The two backgrounds are always set opposite to each other.
            m_normal_back.SetActive(onoff);
            m_free_back.SetActive(!onoff);
        }

        /// <summary>
        /// Entries 0 to 6 use multipliers 2, 3, 5, 25, 100, 500 and 1000, and any later entry gets
        /// 0. Each entry needs a Text component. Example: a bet of 100 shows 200, 300, 500, 2500,
        /// 10000, 50000 and 100000, as formatted by CurrencyFormatter.
        /// </summary>
        public void Set_Scoreboard(long totalbet)
        {
            for (int i = 0; i < m_Scoreboard.Length; i++)
            {
                int plus = 0;
                switch (i)
                {
                    case 0:
                        plus = 2;
                        break;
                    case 1:
                        plus = 3;
                        break;
                    case 2:
                        plus = 5;
                        break;
                    case 3:
                        plus = 25;
                        break;
                    case 4:
                        plus = 100;
                        break;
                    case 5:
                        plus = 500;
                        break;
                    case 6:
                        plus = 1000;
                        break;
                }
                m_Scoreboard[i].GetComponent<Text>().text = CurrencyFormatter.formatNumber(totalbet * plus);
            }
        }
    }
}
