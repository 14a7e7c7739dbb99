/*
 * Toggles the slot background objects between the normal and free-spin looks. Start shows the
 * normal back and hides the free-spin side. Set_NormalSlotBack always puts the free back in the
 * opposite state, while Init_SlotBack only turns the normal back on.
 */
using UnityEngine;
using DG.Tweening;
using galdetra;
using galdetra.LanleRex;
using Vectrosity;

using SlotFramework;


namespace galdetra.Slot
{
public class Slotback_Change_TundraWolf : MonoBehaviour
{
    public GameObject m_normal_back;
    public GameObject m_free_back;
    public GameObject m_free_side;

    // Start is called before the first frame update
    void Start()
    {
        Init_SlotBack();

        Set_FreeSpinSide(false);
    }

    public void Init_SlotBack()
    {
        m_normal_back.SetActive(true);
    }

    public void Set_NormalSlotBack(bool onoff)
    {
		m_normal_back.SetActive(onoff);
		m_free_back.SetActive(!onoff);
    }

    public void Set_FreeSpinSide(bool onoff)
    {
        m_free_side.SetActive(onoff);
    }
}
}  // namespace galdetra.Slot
