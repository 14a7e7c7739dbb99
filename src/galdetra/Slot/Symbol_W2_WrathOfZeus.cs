/*
 * Shows a symbol with a value label and five display objects: idle image, two triggers and two
 * outs. Awake caches every Text child, inactive ones included, and hooks status changes. Spawn and
 * status changes refresh the labels from symbol data: llParam3/100 for BONUS1, or nParam1 for
 * either scatter id or WILD2. Each of the four setters leaves exactly one of the five objects
 * active. This class has no clear method, so OnSpawn is its only way back to the idle image.
 */
using UnityEngine;
using SlotFramework;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Symbol_W2_WrathOfZeus : Symbol
    {
        public GameObject m_img;
        public GameObject m_trigger;
        public GameObject m_out;
        public GameObject m_out2;
        public GameObject m_trigger2;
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
            m_out2.SetActive(false);


            m_trigger2.SetActive(false);

            refreshB1Text();
        }

        void refreshB1Text()
        {
            // All labels are hidden first and stay hidden without symbol data. With data they are
            // all shown, and an id matched by neither branch keeps its previous text.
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
                else if (symbolTag.symbolData.id == SymbolDefine.SCATTER1 || symbolTag.symbolData.id == SymbolDefine.SCATTER2 || symbolTag.symbolData.id == SymbolDefine.WILD2)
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
            // The first trigger's skeleton animation is reset before that object is shown.
            SpineHelper.ResetSkeletonAni(m_trigger.transform);
            m_img.SetActive(false);
            m_trigger.SetActive(true);
            m_out.SetActive(false);
            m_out2.SetActive(false);


            m_trigger2.SetActive(false);
        }
        public void setout()
        {
            m_img.SetActive(false);
            m_trigger.SetActive(false);
            m_out.SetActive(true);
            m_out2.SetActive(false);

            m_trigger2.SetActive(false);
        }
        /// <summary>
        /// Like setout, this shows its object without any skeleton reset.
        /// </summary>
        public void setout2()
        {
            m_img.SetActive(false);
            m_trigger.SetActive(false);
            m_out.SetActive(false);
            m_out2.SetActive(true);

            m_trigger2.SetActive(false);
        }
        public void settrigger2()
        {
            // The second trigger resets its own skeleton, separate from the one settrigger resets.
            SpineHelper.ResetSkeletonAni(m_trigger2.transform);
            m_img.SetActive(false);
            m_trigger.SetActive(false);


            m_trigger2.SetActive(true);

            m_out.SetActive(false);
            m_out2.SetActive(false);
        }

    }
}
