/*
 * Shows one of three booster info boxes per button. Each button also registers onCloseInfo with
 * the touch hook so that a later touch closes the box, and onCloseInfo hides all three boxes
 * together. Start hides the boxes and caches the hook.
 */
namespace galdetra.Slot
{
using UnityEngine;
using SlotFramework;

public class CoinShopBoosterInfo : MonoBehaviour {

    public GameObject _InfoBoxSB;
    public GameObject _InfoBoxTB;
    public GameObject _InfoBoxLB;

    public GameObject _LocalTouchHook;
    private LocalTouchHook m_localTouchHook;

    void Start(){
        
        _InfoBoxSB.SetActive(false);
        _InfoBoxTB.SetActive(false);
        _InfoBoxLB.SetActive(false);

        m_localTouchHook = _LocalTouchHook.GetComponent<LocalTouchHook>();
    }


    public void onButtonInfoSB(){
        
        _InfoBoxSB.SetActive(true);
        if(m_localTouchHook != null){
            // Without a LocalTouchHook on the referenced object no close is registered, and the
            // box stays open until onCloseInfo runs.
            m_localTouchHook.hook(onCloseInfo);
        }
    }

    public void onButtonInfoTB(){

        _InfoBoxTB.SetActive(true);
        if (m_localTouchHook != null)
        {
            m_localTouchHook.hook(onCloseInfo);
        }
    }
    public void onButtonInfoLB()
    {

        _InfoBoxLB.SetActive(true);
        if (m_localTouchHook != null)
        {
            m_localTouchHook.hook(onCloseInfo);
        }
    }

    /// <summary>
    /// Hides all three boxes regardless of which one was opened, so one handler serves every
    /// button.
    /// </summary>
    public void onCloseInfo(){

        _InfoBoxSB.SetActive(false);
        _InfoBoxTB.SetActive(false);
        _InfoBoxLB.SetActive(false);
    }
}
}
