/*
 * Runs a pick-the-coin jackpot game. startJackpot fixes the target type (0 mini to 3 mega) and a
 * predetermined draw order, and each button click reveals the next drawn type on that coin. When a
 * type reaches two picks before the target has three, paired coins animate; when the target
 * reaches three, its coins play the hit clip, every unpicked coin is revealed from the rest of the
 * draw order and the completion action runs 3.5 s later. m_ChkTouch blocks clicks while a reveal's
 * delayed callbacks run; clear resets counts, coins and lists.
 */
using UnityEngine;

using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using DG.Tweening;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

namespace galdetra.Slot
{
	//슬롯 새마을
	public class JackpotGameManager_FortunePotDeluxe : MonoBehaviour {
		/// <summary>
		/// Iterated by clear, AllPump and the final reveal; components are null-checked there.
		/// </summary>
		public GameObject[] m_coins;
		public GameObject m_coinlist;

		Button[] btns;
		bool m_ChkTouch = true;
		/// <summary>
		/// Clicked coins grouped by drawn type, used to animate pairs and the winning triple.
		/// </summary>
		List<GameObject> m_megaobj = new List<GameObject>();
		List<GameObject> m_majorobj = new List<GameObject>();
		List<GameObject> m_minorobj = new List<GameObject>();
		List<GameObject> m_miniobj = new List<GameObject>();
		/// <summary>
		/// Filled by startJackpot; drawLot reads it from m_indexSelection onward, so clicks before
		/// startJackpot fail.
		/// </summary>
		int[] m_decidedSelection;

		/// <summary>
		/// Picks per type index 0 to 3; indexed by both drawn type and target type.
		/// </summary>
		int[] m_selectCount = new int[4];
		int m_indexSelection;
		int m_nTargetJackpoType = -1; // 동전 세게 모아서 당첨 시킬 잭팟타입
		/// <summary>
		/// While true, OnClick ignores clicks; set by a win and by clear, reset by startJackpot.
		/// </summary>
		bool m_bGameComplete;
		Action m_actionComplete;

		void Start()
		{
			cacheObj();
		}

		void cacheObj()
		{
			btns = m_coinlist.GetComponentsInChildren<Button>();
			for (int i = 0; i < btns.Length; i++)
			{
				// Copies i per iteration so each listener keeps its own button index.
				int index = i;
				btns[i].onClick.AddListener(() => { OnClick(btns[index].gameObject); });
			}
		}

		//잭팟추천동전 (0:mini, 1:minor, 2:major, 3:mega)
		int drawLot()
		{
			// After the whole order is consumed every draw returns -1.
			if (m_indexSelection >= m_decidedSelection.Length)
			{
				return -1;
			}
			return m_decidedSelection[m_indexSelection++];
		}

		//방향종류구하기 0mini ,1minor ,2major ,3mega
		int getJackpotType(Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType)
		{
			// Any type other than MEGA, MAJOR or MINOR maps to 0.
			if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA)
				return 3;
			if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MAJOR)
				return 2;
			if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MINOR)
				return 1;
			return 0;
		}

		public void startJackpot(Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType,System.Action actionComplete)
		{
			m_actionComplete = actionComplete;
			m_nTargetJackpoType = getJackpotType(eJackpotType);
			// For target 2 this yields 12 entries in which types 0 to 3 each appear exactly three
			// times overall.
			m_decidedSelection = makeSelectionList(4, m_nTargetJackpoType, 3);
			m_indexSelection = 0;
			m_bGameComplete = false;
			m_ChkTouch = true;
		}

		//슬롯새마을 잭팟 코인 구성
		public int[] makeSelectionList(int nTypeCount,int nTargetType,int nMatchCount)
		{
			List<int> resultList = new List<int>();
			System.Random rand = new System.Random();

			// With 4 types and nMatchCount 3 each type is added twice, 0,0,1,1,2,2,3,3, and the
			// target once more, 9 entries, so only the target can reach three within the first
			// nine picks and the game ends by the ninth pick.
			for (int type = 0; type < nTypeCount; type++)
			{
				for (int n = 0; n < nMatchCount - 1; n++)
				{
					resultList.Add(type);
				}
			}
			resultList.Add(nTargetType);

			// 1차 섞기
			int left = resultList.Count;
			// Fisher-Yates over the 9 entries: each step swaps position left with a random index
			// from 0 to left.
			while (left > 1)
			{
				left--;
				int randIndex = rand.Next(left + 1);
				int temp = resultList[randIndex];
				resultList[randIndex] = resultList[left];
				resultList[left] = temp;
			}

			// 2차 비타겟 타입만 셔플
			List<int> nonTargetList = new List<int>();
			// The remaining types, shuffled, go after the first block and are used by the
			// end-of-game reveal.
			for (int i = 0; i < nTypeCount; i++)
			{
				if (i != nTargetType)
					nonTargetList.Add(i);
			}
			ShuffleList(nonTargetList);

			// 섞인 비타겟 타입을 뒤에 추가
			for (int i = 0; i < nonTargetList.Count; i++)
			{
				resultList.Add(nonTargetList[i]);
			}

			return resultList.ToArray();
		}

		//Fisher-Yates
		private void ShuffleList(List<int> list)
		{
			System.Random random = new System.Random();
			int n = list.Count;
			while (n > 1)
			{
				n--;
				int k = random.Next(n + 1);
				int temp = list[k];
				list[k] = list[n];
				list[n] = temp;
			}
		}

		public void clear()
		{
			// Leaves the game complete, so clicks stay ignored until the next startJackpot.
			m_bGameComplete = true;
			m_ChkTouch = true;
			for (int i = 0; i < m_selectCount.Length; ++i)
			{
				m_selectCount[i] = 0;
			}

			for (int i = 0; i < m_coins.Length; i++)
			{
				JPCoin_FortunePotDeluxe jcoin = m_coins[i].GetComponent<JPCoin_FortunePotDeluxe>();
				if (jcoin != null)
				{
					jcoin.Init_Coin();
				}
			}

			m_megaobj.Clear();
			m_majorobj.Clear();
			m_minorobj.Clear();
			m_miniobj.Clear();
		}

		/// <summary>
		/// Relies on Init_Coin having cached each coin's Animator.
		/// </summary>
		public void AllPump()
		{
			for (int i = 0; i < m_coins.Length; i++)
			{
				JPCoin_FortunePotDeluxe jcoin = m_coins[i].GetComponent<JPCoin_FortunePotDeluxe>();
				if (jcoin != null)
				{
					jcoin.SetPump();
				}
			}
		}

		public void OnClick(GameObject obj)
		{
			if (m_bGameComplete == true)
				return;

			if (m_ChkTouch == true)
			{
				JPCoin_FortunePotDeluxe jcoin = obj.GetComponent<JPCoin_FortunePotDeluxe>();
				// A coin already revealed cannot be picked again.
				if (jcoin.IsSetCoin() == true)
					return;

				SoundManager.PlayFX("touch", false, false);

				// Cleared again only by the delayed evaluation below when no win occurred.
				m_ChkTouch = false;
				float waitTime = 0;
				int type = drawLot();

				if (type >= 0)
				{
					//들어온 동전 방향별 관리
					if (type == 3)
					{
						m_megaobj.Add(obj);
					}
					else if (type == 2)
					{
						m_majorobj.Add(obj);
					}
					else if (type == 1)
					{
						m_minorobj.Add(obj);
					}
					else if (type == 0)
					{
						m_miniobj.Add(obj);
					}

					m_selectCount[type]++;

					jcoin.SetClick(type);

					DOVirtual.DelayedCall(0.1f, () => {
						SoundManager.PlayFX("coinspin", false, false);
					});
					DOVirtual.DelayedCall(0.6f, () => {
						SoundManager.PlayFX("coincomplete", false, false);
					});

					//2개 모은 방향이 타겟 방향이 아닐 경우 그방향 2개 일단 잭팟 작동
					if (m_selectCount[m_nTargetJackpoType] < 3 && m_selectCount[type] == 2)
					{
						waitTime = 0.5f;

						DOVirtual.DelayedCall(1.0f, () =>
						{
							if (m_megaobj.Count == 2)
								for (int i = 0; i < m_megaobj.Count; i++)
									m_megaobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(2);

							if (m_majorobj.Count == 2)
								for (int i = 0; i < m_majorobj.Count; i++)
									m_majorobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(2);

							if (m_minorobj.Count == 2)
								for (int i = 0; i < m_minorobj.Count; i++)
									m_minorobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(2);

							if (m_miniobj.Count == 2)
								for (int i = 0; i < m_miniobj.Count; i++)
									m_miniobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(2);
						});
					}

					DOVirtual.DelayedCall(1.0f + waitTime, () => {
						// Example: target 1 and the third type-1 pick makes m_selectCount[1] 3, so
						// the m_minorobj coins play the hit clip.
						if (m_selectCount[m_nTargetJackpoType] >= 3)
						{
							if (m_nTargetJackpoType == 3)
								for (int i = 0; i < m_megaobj.Count; i++)
									m_megaobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(3);

							if (m_nTargetJackpoType == 2)
								for (int i = 0; i < m_majorobj.Count; i++)
									m_majorobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(3);

							if (m_nTargetJackpoType == 1)
								for (int i = 0; i < m_minorobj.Count; i++)
									m_minorobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(3);

							if (m_nTargetJackpoType == 0)
								for (int i = 0; i < m_miniobj.Count; i++)
									m_miniobj[i].GetComponent<JPCoin_FortunePotDeluxe>().SetAni(3);

							SoundManager.PlayFX("jackpotchoose", false, false);

							DOVirtual.DelayedCall(0.2f, () =>
							{
								SoundManager.PlayFX("jackpotcomplete", false, false);
							});

							// One second later each unpicked coin takes the next entry from the
							// draw order.
							DOVirtual.DelayedCall(1.0f, () => {
								for (int i = 0; i < m_coins.Length; i++)
								{
									JPCoin_FortunePotDeluxe coin = m_coins[i].GetComponent<JPCoin_FortunePotDeluxe>();
									if (coin != null && coin.IsSetCoin() == false)
									{
										int t = drawLot();

										coin.SetClick(t);
									}
								}
							});

							// Set at once so clicks during the 3.5 s wait are ignored.
							m_bGameComplete = true;
							DOVirtual.DelayedCall(3.5f, () => {
								if (m_actionComplete != null)
								{
									m_actionComplete();
								}
							});
						}
						else
						{
							// No win yet, so the next pick is allowed.
							m_ChkTouch = true;
						}
					});
				}
			}
		}
	}
}
