/*
 * Writes four jackpot amounts, formatted by CurrencyFormatter, into whichever of four Text objects
 * are assigned in the inspector. Each setter works on its own, so any subset of the four can be
 * shown.
 */
using SlotFramework;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class JackpotBehaviour : MonoBehaviour
    {
        public GameObject m_MegaGO;
        public GameObject m_MajorGO;
        public GameObject m_MinorGO;
        public GameObject m_MiniGO;

        Text m_textMega;
        Text m_textMajor;
        Text m_textMinor;
        Text m_textMini;
        
        /// <summary>
        /// Caches the Text for each assigned object; an unassigned one leaves its field null, and
        /// its setter then does nothing.
        /// </summary>
        void Start()
        {
            if (m_MegaGO != null) m_textMega = m_MegaGO.GetComponent<Text>();
            if (m_MajorGO != null) m_textMajor = m_MajorGO.GetComponent<Text>();
            if (m_MinorGO != null) m_textMinor = m_MinorGO.GetComponent<Text>();
            if (m_MiniGO != null) m_textMini = m_MiniGO.GetComponent<Text>();
        }

        /// <summary>
        /// Like the other three setters, this one writes only after Start has cached the Text; a
        /// call made earlier stores nothing.
        /// </summary>
        public void setMegaMoney(Int64 totalBet)
        {
            if (m_textMega != null)
            {
                m_textMega.text = SlotFramework.CurrencyFormatter.formatNumber(totalBet);
            }
        }

        public void setMajorMoney(Int64 totalBet)
        {
            if (m_textMajor != null)
            {
                m_textMajor.text = SlotFramework.CurrencyFormatter.formatNumber(totalBet);
            }
        }

        public void setMinorMoney(Int64 totalBet)
        {
            if (m_textMinor != null)
            {
                m_textMinor.text = SlotFramework.CurrencyFormatter.formatNumber(totalBet);
            }
        }

        public void setMiniMoney(Int64 totalBet)
        {
            if (m_textMini != null)
            {
                m_textMini.text = SlotFramework.CurrencyFormatter.formatNumber(totalBet);
            }
        }
    }
}
