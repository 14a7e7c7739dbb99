/*
 * Drives one face-down bonus pick card that can turn into a money face, a medusa face or a pegasus
 * face, each a child object toggled together with the card back. Change_Card_Status reveals a card
 * from a picked value only once per reset. SetType forces a face without that guard and jumps its
 * open animation to the end, so a duplicate card can show a face that is already open. GetCardType
 * reports the last face recorded as 0, 1 or 2, or -1 before any reveal.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class BonusGameCard_Controller_Medusa : MonoBehaviour
    {
        public GameObject m_card;
        public GameObject m_money;
        public GameObject m_medusa;
        public GameObject m_pegasus;
        /// <summary>
        /// Set once the card has been revealed or closed; while it is true, Change_Card_Status does
        /// nothing and returns false.
        /// </summary>
        bool m_isChanged = false;
        /// <summary>
        /// Face code read by GetCardType: 0 money, 1 medusa, 2 pegasus, and -1 when nothing has
        /// been revealed since Init_Card_Status.
        /// </summary>
        int istype = -1;
        
        public void Init_Card_Status()
        {
            m_isChanged = false;
            m_card.SetActive(true);
            m_money.SetActive(false);
            m_medusa.SetActive(false);
            m_pegasus.SetActive(false);
            istype = -1;
        }
        /// <summary>
        /// Locks the card on its back: marking it changed makes later Change_Card_Status calls
        /// fail, and istype keeps whatever face was last recorded.
        /// </summary>
        public void Close_Card_Status()
        {
            m_isChanged = true;
            m_card.SetActive(true);
            m_money.SetActive(false);
            m_medusa.SetActive(false);
            m_pegasus.SetActive(false);
        }
        /// <summary>
        /// Values of 100 or more show the money face, 1 the medusa face and 2 the pegasus face; for
        /// example 300 gives istype 0. Any other value still marks the card changed and returns
        /// true, but leaves its objects as they were. It returns false only when the card was
        /// already changed.
        /// </summary>
        public bool Change_Card_Status(long number)
        {
            if(!m_isChanged)
            {
                m_isChanged = true;
                if (number >= 100)
                {
                    m_card.SetActive(false);
                    m_money.SetActive(true);
                    m_medusa.SetActive(false);
                    m_pegasus.SetActive(false);
                    istype = 0;
                }
                else if (number == 1)
                {
                    m_card.SetActive(false);
                    m_money.SetActive(false);
                    m_medusa.SetActive(true);
                    m_pegasus.SetActive(false);
                    istype = 1;
                }
                else if (number == 2)
                {
                    m_card.SetActive(false);
                    m_money.SetActive(false);
                    m_medusa.SetActive(false);
                    m_pegasus.SetActive(true);
                    istype = 2;
                }
                return true;
            }
            return false;
        }
        public int GetCardType()
        {
            return istype;
        }
        /// <summary>
        /// Unlike Change_Card_Status, this ignores m_isChanged, so it can overwrite a card at any
        /// time. Play with layer -1 and normalized time 1 starts the open clip at its end, so the
        /// card shows as already flipped without replaying the flip. A type outside 0 to 2, such as
        /// -1, only marks the card changed.
        /// </summary>
        public void SetType(int type)
        {
            m_isChanged = true;
            if(type == 0)
            {
                m_card.SetActive(false);
                m_money.SetActive(true);
                m_medusa.SetActive(false);
                m_pegasus.SetActive(false);
                Animator anim = m_money.GetComponentInChildren<Animator>(true);
                if (anim != null)
                {
                    anim.Play("g_card_open_ani", -1,1);
                }
                istype = 0;
            }
            else if (type == 1)
            {
                m_card.SetActive(false);
                m_money.SetActive(false);
                m_medusa.SetActive(true);
                m_pegasus.SetActive(false);
                Animator anim = m_medusa.GetComponentInChildren<Animator>(true);
                if (anim != null)
                {
                    anim.Play("m_card_open_ani", -1, 1);
                }
                istype = 1;
            }
            else if (type == 2)
            {
                m_card.SetActive(false);
                m_money.SetActive(false);
                m_medusa.SetActive(false);
                m_pegasus.SetActive(true);
                Animator anim = m_pegasus.GetComponentInChildren<Animator>(true);
                if (anim != null)
                {
                    anim.Play("f_card_open_ani", -1, 1);
                }
                istype = 2;
            }
        }
    }
}
