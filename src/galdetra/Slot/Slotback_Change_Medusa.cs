using UnityEngine;
namespace galdetra.Slot
{
	/// <summary>
	/// 일반/프리 백판 변경 
	/// </summary>
	public class Slotback_Change_Medusa : MonoBehaviour
	{
		public GameObject m_normal_back;
		public GameObject m_free_back;
		// Start is called before the first frame update
		void Start()
		{
			Init_SlotBack();
		}
		public void Init_SlotBack()
        {
			m_normal_back.SetActive(true);
			m_free_back.SetActive(false);
        }
		/// <summary>
		/// Passing true shows the normal background and false shows the free one. Exactly one of
		/// the two is ever active.
		/// </summary>
		public void Set_NormalSlotBack(bool onoff)
        {
			m_normal_back.SetActive(onoff);
			m_free_back.SetActive(!onoff);
		}
	}
}
