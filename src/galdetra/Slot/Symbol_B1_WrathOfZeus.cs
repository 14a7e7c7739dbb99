/*
 * Shows a symbol with a value label. Awake caches every Text child, inactive ones included, and
 * hooks status changes. Both spawn and a status change call refreshB1Text. With no symbol data it
 * hides all labels; otherwise it shows them, writing llParam3/100 for BONUS1 or nParam1 for either
 * scatter id. sethit swaps the idle image for the hit object, and OnSpawn swaps them back.
 */
using UnityEngine;
using SlotFramework;
using UnityEngine.UI;
namespace galdetra.Slot
{
	public class Symbol_B1_WrathOfZeus:Symbol
	{
		public GameObject m_img;
		public GameObject m_hit;

        Text[] m_arrMultiplierText;
        protected override void Awake()
		{
			base.Awake ();
            m_arrMultiplierText = GetComponentsInChildren<Text>(true);
            this.symbolTag.SetOnStatusChangeAction (onStatusChage);
        }
        void onStatusChage()
        {
            refreshB1Text();
        }
        protected override void OnSpawn()
		{
			m_img.SetActive (true);
			m_hit.SetActive (false);
            refreshB1Text();
        }

        void refreshB1Text()
        {
            for (int i = 0; i < m_arrMultiplierText.Length; ++i)
            {
                m_arrMultiplierText[i].gameObject.SetActive(false);
            }
            if (symbolTag.symbolData!=null)
            {
                string text = string.Empty;
                // Labels become visible for any symbol data, so an id matched by neither branch
                // below keeps whatever text it last had.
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
        public void sethit()
        {
            m_img.SetActive(false);
            m_hit.SetActive(true);
        }
    }
}
