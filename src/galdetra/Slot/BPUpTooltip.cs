/*
 * Shows a current value and, when it has risen by at least 2 over a previous value, a plus label
 * with the increase. cacheObjects must run before setInfo, because setInfo writes through the
 * cached Text components.
 */
using UnityEngine;
using UnityEngine.UI;
namespace galdetra.Slot
{
	public class BPUpTooltip : MonoBehaviour
	{
        #region Variables
        public GameObject _TxtNowBP;
        public GameObject _TxtIncBP;
        public GameObject _GoPlusTooltip;
        private Text m_txtNowBP;
        private Text m_txtIncBP;
        #endregion

        #region Life Cycle
        public void cacheObjects()
        {
            m_txtNowBP = _TxtNowBP.GetComponent<Text>();
            m_txtIncBP = _TxtIncBP.GetComponent<Text>();
        }
        #endregion

        #region Public Functions
        public void setInfo(float nowBP, float wasBP)
        {
            m_txtNowBP.text = JSDefine.formatBoomplier(nowBP);

            // Example: now 6 and was 4 gives 2, so the plus label shows the formatted 2. Now 5 and
            // was 3.5 gives 1.5, which hides the label but still shows 5.
            if (nowBP - wasBP >= 2f)
            {
                _GoPlusTooltip.SetActive(true);
                m_txtIncBP.text = JSDefine.formatBoomplier(nowBP - wasBP);
            }
            else
            {
                _GoPlusTooltip.SetActive(false);
            }
        }
        #endregion
    }
}
