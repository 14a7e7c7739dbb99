/*
 * Switches the LuckyTimesPay background objects during a spin and its result: spin reels, a
 * jackpot layer, per-column hit markers, the hit and big-win backgrounds, grayed reel backs and
 * the payline. The spin start and end actions toggle the spin reels, the result actions light the
 * hits, and ClearResultAction_LuckyTimesPay turns every hit effect off again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    //리플 뒷배경 교체
    public class Slotback_Change_LuckyTimesPay : MonoBehaviour
    {

        public GameObject[] m_spin_reel; // 가운데 릴들
        public GameObject m_spin_roll;  // 전체 릴 뒷장

        public GameObject m_jackpot_hit; // 잭팟히트 릴전체
        public GameObject m_jackpot_txt; // 잭팟히트~텍스트

        public GameObject m_hit_reel1;  // 1릴 히트
        public GameObject m_hit_reel2;  // 2릴 히트
        public GameObject m_hit_reel3;   // 3릴 히트
        public GameObject m_hit_back;   // 히트 뒛배경
        public GameObject m_hit_Bigwin; // 빅윈 뒷배경

        public GameObject[] m_reel_back;    //3릴 뒷배경 백색처리

        public GameObject[] m_normal_reel; // 평시 스핀릴다 사라짐처리

        public GameObject m_payline;    //페이라인 표시


        void Start()
        {
            Init_SlotBack();


        }


      

        //기본리플
        public void Init_SlotBack()
        {   
            // Start resets everything to the idle state: normal reels on, spin reels and roll off,
            // no jackpot, hit or payline effects, and white reel backs.
            for(int i=0; i< m_normal_reel.Length; i++)
            {
                m_normal_reel[i].SetActive(true);
            }

            for (int i = 0; i < m_spin_reel.Length; i++)
            {
                m_spin_reel[i].SetActive(false);
            }

            Set_SpinReel(false);

            Set_JackPotHit(false);

            Init_Hit_Reel();
            Set_Hit_Back(false);
            Set_Hit_BigWin(false);

            Init_Hit_Reelback();

            Set_PayLine(false);

        }

        //스핀 시 리플
        public void Set_SpinReel(bool onoff)
        {

            for (int i = 0; i< m_spin_reel.Length; i++)
            {
                m_spin_reel[i].SetActive(onoff);
            }

            for (int i = 0; i < m_normal_reel.Length; i++)
            {
                m_normal_reel[i].SetActive(!onoff);
            }

            m_spin_roll.SetActive(onoff);
        }


        //잭팟 리플
        public void Set_JackPotHit(bool onoff)
        {
            m_jackpot_hit.SetActive(onoff);
            m_jackpot_txt.SetActive(onoff);
        }



        //히트 릴
        public void Init_Hit_Reel()
        {
            m_hit_reel1.SetActive(false);
            m_hit_reel2.SetActive(false);
            m_hit_reel3.SetActive(false);
        }
        /// <summary>
        /// index is a reel column. 0, 1 and 2 each light one marker and any other value is ignored.
        /// Markers stay on until Init_Hit_Reel.
        /// </summary>
        public void Set_Hit_Reel(int index)
        {

            switch(index)
            {
                case 0:
                    m_hit_reel1.SetActive(true);
                    break;

                case 1:
                    m_hit_reel2.SetActive(true);
                    break;

                case 2:
                    m_hit_reel3.SetActive(true);
                    break;

                default: break;
            }
        }


        //히트 뒷배경
        public void Set_Hit_Back(bool onoff)
        {
            if(onoff)
            {
                // The hit background turns on only when neither it nor the big-win background is
                // active in the hierarchy, so a big win takes precedence. activeInHierarchy is
                // also false when a parent is inactive.
                if (!m_hit_Bigwin.activeInHierarchy && !m_hit_back.activeInHierarchy)
                {
                    m_hit_back.SetActive(onoff);
                }
            }
            else
            {
                m_hit_back.SetActive(onoff);
            }
            
           

        }

        public void Set_Hit_BigWin(bool onoff)
        {
            // The plain hit background is switched off whatever onoff is, so this call never
            // leaves both backgrounds showing.
            m_hit_back.SetActive(false);
            m_hit_Bigwin.SetActive(onoff);
        }


        //3릴 체인지
        public void Init_Hit_Reelback()
        {
            for (int i = 0; i < m_reel_back.Length; i++)
            {
                m_reel_back[i].GetComponent<Image>().color = Color.white;
            }
        }

        public void Set_Hit_Reelback()
        {
            for (int i=0; i< m_reel_back.Length; i++)
            {
                // The three-argument Color keeps alpha at 1, so the reel backs turn 90 percent
                // gray. Init_Hit_Reelback restores white.
                m_reel_back[i].GetComponent<Image>().color = new Color(0.9f, 0.9f, 0.9f);
            }
        }

        public void Set_PayLine(bool onoff)
        {
            m_payline.SetActive(onoff);
        }



    }
}
