/*
 * Switches the Slot100 background effect objects on and off. m_SlotEffect is used by index: 0 is
 * the one left on at start, 1 is hit, 2 is free spin, and 3 to 5 are alternative coin effects. One
 * coin effect is picked at random when coins turn on, and m_now_coinani remembers which. Turning
 * coins off plays the off animation on that one.
 */
using galdetra;
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class Slotback_Change_Slot100 : MonoBehaviour
    {

        public GameObject m_respineffect;
        public GameObject[] m_SlotEffect;
        private int m_now_coinani; 

        void Start()
        {
            Set_RespinEffect(false);
            Init_SlotEffect();
			
           m_now_coinani = 0;
        }

        public void Set_RespinEffect(bool onoff)
        {
            m_respineffect.SetActive(onoff);
        }

        public void Init_SlotEffect()
        {
            for (int i = 0; i < m_SlotEffect.Length; i++)
            {
                m_SlotEffect[i].SetActive(false);
            }
            // Index 0 is the only effect left on after this call, and the array must hold at least
            // six objects for the other setters.
            m_SlotEffect[0].SetActive(true);
        }

        public void Set_HitEffect(bool onoff)
        {
            m_SlotEffect[1].SetActive(onoff);
        }

        public void Set_freespinEffect(bool onoff)
        {
            m_SlotEffect[2].SetActive(onoff);
        }

        public void Set_CoinEffect(bool onoff) // 코인 최대 3개까지.
        {
			if(onoff == true)
			{
				int rnd = SlotFramework.RandomUtil.numberBetween(0, 2);
				if(rnd == 0)
				{
					m_SlotEffect[3].SetActive(true);
				}
				else if(rnd == 1)
				{
					m_SlotEffect[4].SetActive(true);
				}
				else if(rnd == 2)
				{
					m_SlotEffect[5].SetActive(true);
				}
			    m_now_coinani = rnd;
			}
			else
			{
			    // The remembered index selects which coin object plays its off animation, and is
			    // then reset to 0.
			    if(m_now_coinani == 0)
				{
					m_SlotEffect[3].GetComponent<Animator>().Play("100_LED__bonuswin_hit_off_eff");
				}
				else if(m_now_coinani == 1)
				{
					m_SlotEffect[4].GetComponent<Animator>().Play("100_LED__bonuswin_hit_off_eff");
				}
				else if(m_now_coinani == 2)
				{
					m_SlotEffect[5].GetComponent<Animator>().Play("100_LED__bonuswin_hit_off_eff");
				}
				m_now_coinani = 0;
				
				// After 0.5 s all three coin objects are hidden, not only the one that played the
				// off animation.
				DOVirtual.DelayedCall(0.5f, ()=>{	
				m_SlotEffect[3].SetActive(false);
				m_SlotEffect[4].SetActive(false);
				m_SlotEffect[5].SetActive(false);
						});
			}
        }
    }
}
