/*
 * Page indicator that shows either its normal page object or its current-page object, never both,
 * and exposes the normal object's Button if it has one.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlotPageitem : MonoBehaviour
{
    public GameObject m_page;
    public GameObject m_nowpage;
    public int m_page_index;

    public void Set_NowPage(bool onoff)
    {
        m_page.SetActive(!onoff);
        m_nowpage.SetActive(onoff);
    }

    public Button Get_Pagebtn()
    {
        Button btn = m_page.GetComponent<Button>();
        if (btn != null)
            return btn;
        return null;
    }
}
