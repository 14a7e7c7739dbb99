/*
 * Drives the hit counter boards in normal and free spin modes. SetHitscatter2 queues steps as 1
 * flags in m_sethitList. Update calls PlayHitani every frame, which plays the first pending step
 * and clears its flag, so queued steps come out one per frame. In normal mode the first four
 * boards are revealed and pulse together, and later boards are highlighted one at a time; in free
 * spin mode the free boards move a single highlight along. Init_Hitscatter resets the queue and
 * every board.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using SlotFramework;
using DG.Tweening;
using System.Linq;

namespace galdetra.Slot
{
	public class HitDisplayBoard_GoldenCrown : MonoBehaviour
	{
        public GameObject[] m_hitscatter; // hit_display_board_gc 할당하기 위한 gameobject
        public GameObject[] m_hitscatter_freespin; // hit_display_board_gc_free 할당하기 위한 gameobject
		private int m_hitindex = 0;
		private List<Animator> m_hitboardcontroller = new List<Animator>();
        private List<Animator> m_freehitboardcontroller = new List<Animator>(); // hit_display_board_gc_free 제어를 위한 animator list 객체
		private List<int> m_sethitList = new List<int>();

        // 초기화 함수
        private void Start()
        {
            // The Animator lists keep the inspector array order, which PlayHitani and
            // SetHitaniscatter index by position.
            for (int i = 0; i < m_hitscatter.Length; i++)
			{
				m_hitboardcontroller.Add(m_hitscatter[i].GetComponent<Animator>());
			}
            for (int i = 0;i<m_hitscatter_freespin.Length;i++)
            {
				m_freehitboardcontroller.Add(m_hitscatter_freespin[i].GetComponent<Animator>()); 
            }
            Init_Hitscatter();
        }
        private void Update()
		{
			PlayHitani();
		}
		// hitdisplayboard_gc 초기화 
		public void Init_Hitscatter()
        {
			m_sethitList.Clear();
			m_hitindex = 0;
			// The first four boards are hidden by deactivating their parents; PlayHitani reveals
			// them again one at a time.
			for (int i = 0; i < m_hitboardcontroller.Count; i++)
			{
                // 4개 기본 설정
                if (i < 4)
                    m_hitboardcontroller[i].transform.parent.gameObject.SetActive(false);
                else
                    VfxHelper.Play(m_hitboardcontroller[i], false, -1, null, "non");
			}
            for (int i = 0;i< m_freehitboardcontroller.Count;i++)
            {
				VfxHelper.Play(m_freehitboardcontroller[i], false, -1, null, "non");
			}
		}
		// hit_display_board_gc 애니메이션 인덱스 셋팅 
		public void SetHitscatter2(int index)
		{
			m_hitindex = index;

			// This only grows the queue: entries are appended as 1 until the count reaches index,
			// and existing entries, including played ones reset to 0, are left alone. For example,
			// a count of 2 and an index of 5 append three flags for indices 2, 3 and 4, while an
			// index at or below the count adds nothing.
			for (int i = 0; i < index; i++)
			{
				if (m_sethitList.Count < index)
				{
					m_sethitList.Add(1);
				}
			}
		}
		// hit_display_board_gc 애니메이션 실행 
		public void PlayHitani()
		{
			if (!SlotFramework.MachineStatus.bFreeSpinMode)
			{
				// The break after the first pending flag limits playback to one step per frame.
				// Step a fires 0.02 × a seconds after it is taken from the queue, so index 5 fires
				// after 0.1 s.
				for (int i = 0; i < m_sethitList.Count; i++)
				{
					if (m_sethitList[i] == 1)
					{
						m_sethitList[i] = 0;
						var a = i;
                        DOVirtual.DelayedCall(0.02f * a, () =>
						{
							// Steps 0 to 3 reveal board a and replay "hit" on boards 0 through a
							// together.
							if (a == 0)
							{
								m_hitboardcontroller[0].transform.parent.gameObject.SetActive(true);
								VfxHelper.Play(m_hitboardcontroller[0], false, 1, null, "hit");
							}
                            else if (a == 1)
                            {
								m_hitboardcontroller[1].transform.parent.gameObject.SetActive(true);
								VfxHelper.Play(m_hitboardcontroller[0], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[1], false, 1, null, "hit");
							}
                            else if (a == 2)
                            {
								m_hitboardcontroller[2].transform.parent.gameObject.SetActive(true);
								VfxHelper.Play(m_hitboardcontroller[0], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[1], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[2], false, 1, null, "hit");
                            }
                            else if(a == 3)
                            {
								m_hitboardcontroller[3].transform.parent.gameObject.SetActive(true);
								VfxHelper.Play(m_hitboardcontroller[0], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[1], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[2], false, 1, null, "hit");
								VfxHelper.Play(m_hitboardcontroller[3], false, 1, null, "hit");
                            }
                            else{
								// From step 4 on, board a gets "sel", and the previous board
								// returns to "non" only when that board is also at index 4 or
								// above.
								VfxHelper.Play(m_hitboardcontroller[a], false, 1, null, "sel");
                                // 4개 기본 설정
                                if (a - 1 >= 4)
                                    VfxHelper.Play(m_hitboardcontroller[a - 1], false, -1, null, "non");
							}
						}, true);
						break;
					}
				}
			}
			else
			{
				for (int i = 0; i < m_sethitList.Count; i++)
				{
					if (m_sethitList[i] == 1)
					{
						m_sethitList[i] = 0;
						var a = i;
						DOVirtual.DelayedCall(0.02f * a, () =>
						{
							VfxHelper.Play(m_freehitboardcontroller[a], false, 1, null, "sel");
							// Free spin boards have no reveal stage: each step highlights board a
							// and resets the board before it.
							if(a-1>=0)
							VfxHelper.Play(m_freehitboardcontroller[a - 1], false, -1, null, "non");
						}, true);
						break;
					}
				}
			}
			
		}
		// hit_display_board_gc scatter 애니메이션 실행 
		public void SetHitaniscatter(int index)
		{
			// index is one-based: normal mode ignores values of 4 and below, so only boards at
			// position 4 and up loop "hit", and free mode ignores values of 0 and below.
			if(!SlotFramework.MachineStatus.bFreeSpinMode) {
				if (index <= 4) return;
				VfxHelper.Play(m_hitboardcontroller[index - 1], false, -1, null, "hit");
			} else {
				if(index <= 0) return;
				VfxHelper.Play(m_freehitboardcontroller[index - 1], false, -1, null, "hit");
			}
		}
	}
}
