/*
 * Shows a symbol with a value label and three display objects: idle image, trigger and out. Awake
 * caches every Text child, inactive ones included, and hooks status changes. Spawn and status
 * changes both refresh the labels from symbol data, using llParam3/100 for BONUS1 or nParam1 for
 * either scatter id. Each of settrigger, setout and clear leaves exactly one of the three objects
 * active, and OnSpawn starts from the idle image.
 */
using UnityEngine;
using SlotFramework;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Symbol_S1_WrathOfZeus : Symbol
    {
        public GameObject m_img;
        public GameObject m_trigger;
        public GameObject m_out;
        Text[] m_arrMultiplierText;
        protected override void Awake()
        {
            base.Awake();
            m_arrMultiplierText = GetComponentsInChildren<Text>(true);
            this.symbolTag.SetOnStatusChangeAction(onStatusChage);
        }
        void onStatusChage()
        {
            refreshB1Text();
        }
        protected override void OnSpawn()
        {
            m_img.SetActive(true);
            m_trigger.SetActive(false);
            m_out.SetActive(false);
            refreshB1Text();
        }

        void refreshB1Text()
        {
            // All labels are hidden first; without symbol data they stay hidden. With data they
            // are all shown again, and an id matched by neither branch keeps its previous text.
            for (int i = 0; i < m_arrMultiplierText.Length; ++i)
            {
                m_arrMultiplierText[i].gameObject.SetActive(false);
            }
            if (symbolTag.symbolData != null)
            {
                string text = string.Empty;
                for (int i = 0; i < m_arrMultiplierText.Length; ++i)
                {
                    m_arrMultiplierText[i].gameObject.SetActive(true);
                }
                if (symbolTag.symbolData.id == SymbolDefine.BONUS1)
                {
                    // Integer division drops the remainder: 12345 gives 123 before formatting.
                    long value = symbolTag.symbolData.llParam3 / 100;
                    text = CurrencyFormatter.MoneyEllipsis(value, true);

                    setMultiplier(text);
                }
                else if (symbolTag.symbolData.id == SymbolDefine.SCATTER1 || symbolTag.symbolData.id == SymbolDefine.SCATTER2)
                {

                    setMultiplier(symbolTag.symbolData.nParam1.ToString());


                }
            }
        }
        public void setMultiplier(string text)
        {
            if (this.m_arrMultiplierText != null)
            {
                for (int i = 0; i < m_arrMultiplierText.Length; ++i)
                {
                    m_arrMultiplierText[i].text = text;
                }
            }
        }
        public void settrigger()
        {
            // The trigger object's skeleton animation is reset before that object is shown.
            SpineHelper.ResetSkeletonAni(m_trigger.transform);
            m_img.SetActive(false);
            m_trigger.SetActive(true);
            m_out.SetActive(false);
        }
        public void setout()
        {
            m_img.SetActive(false);
            m_trigger.SetActive(false);
            m_out.SetActive(true);
        }
        /// <summary>
        /// Gives the same display state as OnSpawn, but leaves the labels as they are.
        /// </summary>
        public void clear()
        {
            m_img.SetActive(true);
            m_trigger.SetActive(false);
            m_out.SetActive(false);
        }
    }
}
