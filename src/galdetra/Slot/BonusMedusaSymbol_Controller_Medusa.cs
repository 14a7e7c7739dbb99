/*
 * Drives one multiplier symbol in the medusa bonus. It starts as a covered symbol and, when
 * revealed, shows one of three multiplier faces, with that face's label optionally tinted gray.
 * Change_Card_Status works once per Init_Card_Status, so the first reveal wins and later calls
 * return false.
 */
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class BonusMedusaSymbol_Controller_Medusa : MonoBehaviour
    {
        public GameObject m_symbol;
        public GameObject m_multi;
        public GameObject m_1x;
        public GameObject m_2x;
        public GameObject m_3x;

        public GameObject m_1txt;
        public GameObject m_2txt;
        public GameObject m_3txt;
        /// <summary>
        /// Public so the bonus controller can check which symbols were already revealed before it
        /// fills in the rest.
        /// </summary>
        public bool m_isChanged;

        /// <summary>
        /// Restores the covered look and resets all three label tints to white, undoing any gray
        /// from an earlier round.
        /// </summary>
        public void Init_Card_Status()
        {
            m_isChanged = false;
            m_symbol.SetActive(true);
            m_multi.SetActive(true);
            m_1x.SetActive(false);
            m_2x.SetActive(false);
            m_3x.SetActive(false);
            m_1txt.GetComponent<Image>().color = Color.white;
            m_2txt.GetComponent<Image>().color = Color.white;
            m_3txt.GetComponent<Image>().color = Color.white;
        }
        public void Close_Card_Status()
        {
            
        }
        /// <summary>
        /// A multi of 1, 2 or 3 picks the matching face and hides the cover, while m_multi stays
        /// active throughout. isgray tints only that face's label; the bonus controller passes true
        /// for the symbols it reveals itself rather than the one the player tapped. Any other multi
        /// only marks the symbol changed.
        /// </summary>
        public bool Change_Card_Status(int multi , bool isgray = false)
        {
            if (!m_isChanged)
            {
                m_isChanged = true;
                if (multi == 1)
                {
                    m_symbol.SetActive(false);
                    m_1x.SetActive(true);
                    m_2x.SetActive(false);
                    m_3x.SetActive(false);
                    if (isgray)
                    {
                        m_1txt.GetComponent<Image>().color = Color.gray;
                    }
                }
                else if(multi == 2)
                {
                    m_symbol.SetActive(false);
                    m_1x.SetActive(false);
                    m_2x.SetActive(true);
                    m_3x.SetActive(false);
                    if (isgray)
                    {
                        m_2txt.GetComponent<Image>().color = Color.gray;
                    }
                }
                else if(multi == 3)
                {
                    m_symbol.SetActive(false);
                    m_1x.SetActive(false);
                    m_2x.SetActive(false);
                    m_3x.SetActive(true);
                    if (isgray)
                    {
                        m_3txt.GetComponent<Image>().color = Color.gray;
                    }
                }
                return true;
            }
            return false;
        }
    }
}
