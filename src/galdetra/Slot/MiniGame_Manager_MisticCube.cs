/*
 * Runs the hammer mini game laid over the reel grid. Start collects the symbol controllers,
 * including inactive ones, and wires each one's button to Touch_Symbol. Set_MiniGame takes the
 * result list, whose length is the hammer count, and positions each piece over its reel cell.
 * Start_MiniGame then swaps the slot view for the mini game and keeps the end callback. Each touch
 * reveals the next result in touch order. After the last hammer every piece is flipped and the
 * callback runs a few seconds later.
 */
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class MiniGame_Manager_MisticCube : MonoBehaviour
	{
		public GameObject m_minigame_obj;
		private MiniGameSymbol_Controller_MisticCube[] m_minigame_jewelry_obj;
		public GameObject m_minigame_breakobj;
		public GameObject[] m_minigame_jewelrybreak_obj;
		public GameObject m_slot_obj;
		public GameObject m_jewelrycount_obj;
		public GameObject m_hammercnt_obj;
		public GameObject m_hammereffect_obj;
		private SlotMachine m_machine;
		private int m_sel_count = 0;
		private int m_touch_count = 0;
		private long m_betperline = 0;
		private long m_getmoney = 0;
		private SlotUI_MisticCube m_slotui;
		private List<long> m_minigame_result;
		private System.Action m_endgame;

		// Use this for initialization
		void Start ()
		{
			m_minigame_jewelry_obj = m_minigame_obj.GetComponentsInChildren<MiniGameSymbol_Controller_MisticCube>(true);
			List<Button> btns = new List<Button>();

			for (int i = 0; i < m_minigame_jewelry_obj.Length; i++)
			{
				btns.Add(m_minigame_jewelry_obj[i].GetComponentInChildren<Button>());
			}

			for (int i =0; i < btns.Count; i++)
			{
				// Copies the loop index so each listener passes its own button's parent object.
				int tmp = i;

				btns[i].onClick.AddListener(()=>
				{
					Touch_Symbol(btns[tmp].transform.parent.gameObject);
				});
			}

			Init_MiniGame();
		}

		public void Init_MiniGame()
		{
			for(int i = 0; i < m_minigame_jewelry_obj.Length; i++)
			{
				m_minigame_jewelry_obj[i].Init_MiniGame();
			}

			m_minigame_obj.SetActive(false);
			m_minigame_breakobj.SetActive(false);
			m_slot_obj.SetActive(true);
			m_jewelrycount_obj.SetActive(true);
			m_hammereffect_obj.SetActive(false);
			m_sel_count = 0;
			m_touch_count = 0;
			m_betperline = 0;
		}

		public void Set_MiniGame(SlotUI_MisticCube slotui, List<long> minigame_result, long betperline)
		{
			m_slotui = slotui;
			m_machine = slotui.machine;

			// One hammer per result; an empty list gives zero hammers, so every touch is ignored.
			m_sel_count = minigame_result.Count;
			m_minigame_result = minigame_result;
			m_betperline = betperline;
			m_hammercnt_obj.GetComponent<Text>().text = m_sel_count.ToString();

			for(int i = 0; i < m_machine.reelCount; i++)
			{
				for (int j = 0; j < m_machine.reelRowCount; j++)
				{
					Rect renewPos = m_machine.getSymbolRectInParent(m_minigame_obj.GetComponent<RectTransform>(), i, j);
					Rect renewBreakPos = m_machine.getSymbolRectInParent(m_minigame_breakobj.GetComponent<RectTransform>(), i, j);

					// Pieces are indexed row by row as j*reelCount + i, since i%reelCount equals i
					// for i below reelCount; with 5 reels, reel 2 row 1 uses index 7. Each
					// position is the symbol cell's center in that parent's own space.
					m_minigame_jewelrybreak_obj[j*m_machine.reelCount+i%m_machine.reelCount].transform.localScale = Vector3.one;
					m_minigame_jewelrybreak_obj[j*m_machine.reelCount+i%m_machine.reelCount].transform.localRotation = Quaternion.identity;
					m_minigame_jewelrybreak_obj[j*m_machine.reelCount+i%m_machine.reelCount].transform.localPosition = renewBreakPos.center;


					m_minigame_jewelry_obj[j * m_machine.reelCount+ i%m_machine.reelCount].transform.localScale = Vector3.one;
					m_minigame_jewelry_obj[j * m_machine.reelCount+ i%m_machine.reelCount].transform.localRotation = Quaternion.identity;
					m_minigame_jewelry_obj[j * m_machine.reelCount+ i%m_machine.reelCount].transform.localPosition = renewPos.center;

					m_minigame_jewelry_obj[j * m_machine.reelCount+ i%m_machine.reelCount].Set_btn_symbol();
				}
			}
		}

		public void Start_MiniGame(System.Action endgame)
		{
			m_endgame = endgame;

			m_minigame_obj.SetActive(true);
			m_minigame_breakobj.SetActive(true);
			m_slot_obj.SetActive(false);
			m_jewelrycount_obj.SetActive(false);
			m_hammereffect_obj.SetActive(true);
		}

		void SetSound()
		{
			SoundManager.PlayFX("bswing");

			DOVirtual.DelayedCall(0.3f, () => SoundManager.PlayFX("bbreak"));
		}

		public void Touch_Symbol(GameObject obj)
		{
			if (m_touch_count < m_sel_count)
			{
				if (!obj.GetComponentInChildren<MiniGameSymbol_Controller_MisticCube>().Get_istouch())
				{
					SetSound();
					m_touch_count += obj.GetComponentInChildren<MiniGameSymbol_Controller_MisticCube>().Change_Symbol();

					m_hammercnt_obj.GetComponent<Text>().text = (m_sel_count - m_touch_count).ToString();

					// Captures the touch count now so the delayed reveal uses this touch's result:
					// the first touch shows m_minigame_result[0], the third m_minigame_result[2].
					int count = m_touch_count;

					DOVirtual.DelayedCall(0.5f, () =>
					{
						obj.GetComponentInChildren<MiniGameSymbol_Controller_MisticCube>().Set_Back_Price(
							m_minigame_result[count - 1]);
					});
				}
				
				
				// Once the count equals m_sel_count the outer check fails, so only the touch that
				// used the last hammer schedules this finish. 1.5 seconds later all pieces flip
				// and get random prices from m_betperline, and 4 seconds after that m_endgame runs
				// if set.
				if (m_touch_count == m_sel_count)
				{
					DOVirtual.DelayedCall(1.5f, () =>
					{
						for (int i = 0; i < m_minigame_jewelry_obj.Length; i++)
						{
							m_minigame_jewelry_obj[i].Change_Symbol();
							SetSound();
							int idx = i;
							DOVirtual.DelayedCall(0.5f, () => m_minigame_jewelry_obj[idx].Set_Random_Back_Price(m_betperline));
						}

						DOVirtual.DelayedCall(4.0f, () =>
						{
							if (m_endgame != null)
							{
								m_endgame();
							}
						});
					});
				}
			}
		}
	}
}
