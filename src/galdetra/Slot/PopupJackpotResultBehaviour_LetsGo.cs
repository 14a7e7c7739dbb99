/*
 * Drives the LetsGo jackpot result popup from a label Animator. OnCreate points the base animator
 * field at that Animator, and setJackpot stores the prize and tier and decides sharing. Set_tb
 * then picks a clip by tier, counts the prize up over the clip's length and plays it. Set_tb reads
 * the tier and money that setJackpot stores, so setJackpot has to be called first.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class PopupJackpotResultBehaviour_LetsGo : PopupJackpotResultBehaviour
    {
        public GameObject m_tblabel;

        public GameObject m_tbimg;

        public GameObject m_labelobj; //포탈 축하 텍스트 

        protected Animator m_Labelani; // 포탈 축하 애니메이션

        public override void OnCreate()
        {            
            base.OnCreate();
             m_Labelani = m_labelobj.GetComponent<Animator>();

            // Set_tb reads m_ani for both the clip length and the playback, so after this line
            // both use the label Animator.
            m_ani = m_Labelani;    
        }

        public override void setJackpot(long jackpotMoney, Jackpot.Type eJackpotType)
        {
            m_jackpotMoney = jackpotMoney;
            m_eJackpotType = eJackpotType;

            // && binds before ||, so the positive-money test applies only to the NORMAL clause.
            // The normal range, and any type from FIXED_START upward, qualify regardless of money.
            bool bEnableShare = (eJackpotType >= Jackpot.Type.NORMAL_START &&
                eJackpotType < Jackpot.Type.NORMAL_END) ||
                eJackpotType >= Jackpot.Type.FIXED_START ||
                eJackpotType == Jackpot.Type.NORMAL && m_jackpotMoney > 0;
            enableShare(bEnableShare);

            StartSound();
        }

        public override void Set_tb(int num)
        {

            string aniname = string.Empty;

            // A positive num is written to the label and selects the +nTB clip variant, while zero
            // or a negative num selects the plain clip. The fixed and non-fixed versions of a tier
            // share one clip, and any other type leaves the name empty.
            if (num > 0)
            {
              m_tblabel.GetComponent<Text>().text = num.ToString();
              m_Labelani.Rebind();

                switch (m_eJackpotType)
                {
                    case Jackpot.Type.MINI:
                    case Jackpot.Type.FIXED_MINI:
                        aniname = "LG_JackpotMode_pop_MINI+nTB_ani";
                        break;
                    case Jackpot.Type.MINOR:
                    case Jackpot.Type.FIXED_MINOR:
                        aniname = "LG_JackpotMode_pop_MINOR+nTB_ani";
                        break;
                    case Jackpot.Type.MAJOR:
                    case Jackpot.Type.FIXED_MAJOR:
                        aniname = "LG_JackpotMode_pop_MAJOR+nTB_ani";
                        break;
                    case Jackpot.Type.MEGA:
                    case Jackpot.Type.FIXED_MEGA:
                        aniname = "LG_JackpotMode_pop_MEGA+nTB_ani";
                        break;
                }
            }
            else
            {
                m_Labelani.Rebind();

                switch (m_eJackpotType)
                {
                    case Jackpot.Type.MINI:
                    case Jackpot.Type.FIXED_MINI:
                        aniname = "LG_JackpotMode_pop_MINI_ani";
                        break;
                    case Jackpot.Type.MINOR:
                    case Jackpot.Type.FIXED_MINOR:
                        aniname = "LG_JackpotMode_pop_MINOR_ani";
                        break;
                    case Jackpot.Type.MAJOR:
                    case Jackpot.Type.FIXED_MAJOR:
                        aniname = "LG_JackpotMode_pop_MAJOR_ani";
                        break;
                    case Jackpot.Type.MEGA:
                    case Jackpot.Type.FIXED_MEGA:
                        aniname = "LG_JackpotMode_pop_MEGA_ani";
                        break;
                    
                }
            }

          

            // The clip length sets the count-up time, so the prize rises from 0 to m_jackpotMoney
            // over the clip, and onCompletePlay runs when the count ends.
            m_fTotalDuration = SlotFramework.VfxHelper.GetLengthOfClip(m_ani, aniname);
            m_fDuration = m_fTotalDuration;
            m_bPlaying = true;
            m_increse.start(0, m_jackpotMoney, m_fDuration, onCompletePlay);

            if (m_ani != null)
            {
                m_ani.speed = 1f;
                m_ani.Play(aniname, -1, 0f);
            }
            
        }

        

    }
}
