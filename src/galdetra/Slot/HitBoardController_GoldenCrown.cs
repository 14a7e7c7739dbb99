/*
 * Keeps one board's four visual states exclusive. Each Set_ call returns early if its own object
 * is already active; otherwise it deactivates all four objects and activates only its own. Any
 * state object left unassigned is skipped, so a missing one leaves the board with nothing shown
 * for that state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class HitBoardController_GoldenCrown : MonoBehaviour
	{
        public GameObject m_normal; // 이미지를 제어하기 위한 gameobject
        public GameObject m_hit;  // 이미지를 제어하기 위한 gameobject
		public GameObject m_hitani; // 이미지를 제어하기 위한 gameobject
        public GameObject m_dim; // 이미지를 제어하기 위한 gameobject
		private List<int> m_anilist = new List<int>();

		// 컨트롤러 초기화 함수 
		private void Init_Controller()
        {
			if(null != m_normal) {
				m_normal.SetActive(false);
			}
			if(null != m_hit) {
				m_hit.SetActive(false);
			}
			if(null != m_hitani) {
				m_hitani.SetActive(false);
			}
            if (null != m_dim)
            {
				m_dim.SetActive(false);
            }
		}

		public void Set_normal()
        {
			// The early return skips the hide-and-reshow when this state is already shown.
			if (m_normal != null && m_normal.activeSelf)
				return;
			Init_Controller();
            if (m_normal != null)
            {
				m_normal.SetActive(true);
            }
        }
		public void Set_hit()
		{
			if (m_hit != null && m_hit.activeSelf)
				return;
			Init_Controller();
			if (m_hit != null)
			{
				m_hit.SetActive(true);
			}
		}
		public void Set_hitani()
		{
			if (m_hitani != null && m_hitani.activeSelf)
				return;
			Init_Controller();
			if (m_hitani != null)
            {
				m_hitani.SetActive(true);
            }
		}
        public void Set_dim()
        {
			if (m_dim != null && m_dim.activeSelf)
				return;
			Init_Controller();
            if (m_dim != null)
            {
				m_dim.SetActive(true);
            }
        }
	}
}
