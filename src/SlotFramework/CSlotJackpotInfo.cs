using System;
using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// Per-slot-game jackpot state. Holds the current and previous amount per jackpot type, plus an
	/// optional table of amounts per coin size. Once any coin-size entry is set, the coin-size
	/// table drives every amount lookup.
	/// </summary>
	public class CSlotJackpotInfo
	{
		// 각 JackpotType 마다 가지고 있는 Jackpot상금
		private Dictionary<int, CSlotJackpotMoney> m_mapReserveMoeny;
		// 새로운 타입의 잭팟 (파라이선스 마다 잭팟 특성이 다름)
		private CNewTypeJackpotInfoDataMap m_newTypeJackpotInfo;
		private bool m_bNewTypeJackpot;

		// 릴그림, 피그림, 1*1 Jackpot Tease 일 때의 비율
		private int m_iInitialJackpotPercent = 100;
		// 잭팟 모드인지 플래그
		private bool m_bFixed;


		public CSlotJackpotInfo()
		{
			m_mapReserveMoeny = new Dictionary<int, CSlotJackpotMoney>();
			m_newTypeJackpotInfo = new CNewTypeJackpotInfoDataMap();
		}
		private void clear()
		{
			m_mapReserveMoeny.Clear();
		}
		protected CSlotJackpotMoney getData(int _iKey)
		{
			return m_mapReserveMoeny[_iKey];
		}

		/// <summary>
		///  잭팟의 상금을 무조건 100프로로 박제한다. (잭팟 모드로 갈때)
		/// </summary>
		public void setFixed(bool bFixed)
		{
			m_bFixed = bFixed;
			if (bFixed)
			{
				m_iInitialJackpotPercent = 100;
			}
		}
		/// <summary>
		///  초기 잭팟의 스톱비율 설정 (릴,피그림,1*1)
		/// </summary>
		/// <param name="iPercent"></param>
		public void setInitialJacpotPercent(int iPercent)
		{
			if (m_bFixed)
			{
				return;
			}
			m_iInitialJackpotPercent = iPercent;
		}
		/// <summary>
		///  잭팟 종류 갯수를 반환한다 (300 400 100 200)
		/// </summary>
		/// <returns></returns>
		public int getJackpotTypeCount()
		{
			return m_mapReserveMoeny.Count;
		}

		/// <summary>
		/// Returns llJackpot * llNumerator / llDenominator, truncated toward zero. The product is
		/// built in decimal so large amounts don't overflow long. A zero denominator returns the
		/// amount unchanged, e.g. (1000, 3, 0) gives 1000. Otherwise (1000, 3, 4) gives 750.
		/// </summary>
		protected long calculateByFraction(long llJackpot, long llNumerator, long llDenominator)
		{
			if (llDenominator == 0)
			{
				return llJackpot;
			}
			decimal calc = (decimal)llJackpot * llNumerator;
			return (long)((calc / llDenominator));
		}
		/// <summary>
		///  코인세팅값에 따른 내가 얻을 잭팟
		/// </summary>
		/// <returns></returns>
		public long getJackpotMoneyByCoinSize(int iJackpotType, long llCoinSize, long llMaxCoinSize)
		{
			long llMyJackpot = 0;
			// With the coin-size table, the share is this coin size's amount over the largest
			// amount. Each is the first nonzero entry found. For example, a display of 10000 with
			// 200/1000 gives 2000.
			if (m_bNewTypeJackpot)
			{
				long llCurNumerator = m_newTypeJackpotInfo.findAvailableJackpotAbove(llCoinSize, iJackpotType);
				long llCurDenominator = m_newTypeJackpotInfo.findMaxJackpot(iJackpotType);
				long llJackpot = GetJackpotForDisplayMoney(iJackpotType);
				llMyJackpot = calculateByFraction(llJackpot, llCurNumerator, llCurDenominator);
				return llMyJackpot;
			}

			long llBaseMoney = GetJackpotForDisplayMoney(iJackpotType);
			// Without the table, the share is coinSize / maxCoinSize of the displayed amount. For
			// example, 5000 at coin 2 of max 10 gives 1000.
			if (llBaseMoney == 0)
				return 0;
			llMyJackpot = calculateByFraction(llBaseMoney, llCoinSize, llMaxCoinSize);
			return llMyJackpot;
		}
		/// <summary>
		///  코인 세팅에 따른 발동 가능한 잭팟종류인지
		/// </summary>
		/// <returns></returns>
		public bool isEnableJackpot(int iJackpotType, long llCoinSize)
		{
			if (m_bNewTypeJackpot)
			{
				return m_newTypeJackpotInfo.isEnableJackpot(iJackpotType, llCoinSize);
			}
			return true;
		}
		/// <summary>
		///  this 잭팟이 0원이 아닌 최소의 코인사이즈 
		/// </summary>
		/// <returns></returns>
		public long getMinimumCoinSizeForJackpot(int iJackpotType)
		{
			if (m_bNewTypeJackpot)
			{
				return m_newTypeJackpotInfo.findMinimumCoinSizeForJackpot(iJackpotType);
			}

			return 0;
		}
		/// <summary>
		///  전광판에 표출될 금액
		/// </summary>
		/// <param name="_iJackpotType"></param>
		/// <returns></returns>
		public long GetJackpotForDisplayMoney(int _iJackpotType)
		{
			if (!m_mapReserveMoeny.ContainsKey(_iJackpotType))
			{
				return 0;
			}
			CSlotJackpotMoney money = m_mapReserveMoeny[_iJackpotType];
			return money.GetJackpotForDisplay();
		}
		/// <summary>
		///  Jackpot 100%의 금액
		/// </summary>
		/// <param name="_iJackpotType"></param>
		/// <returns></returns>
		public long getJackpotMoney(int _iJackpotType)
		{
			if (!m_mapReserveMoeny.ContainsKey(_iJackpotType))
			{
				return 0;
			}
			CSlotJackpotMoney money = m_mapReserveMoeny[_iJackpotType];
			return money.m_llJackpotMoney;
		}

		/// <summary>
		/// Sums only types 300, 400, 100 and 200. Any other type key is left out of the total.
		/// </summary>
		public long getTotalJackpotMoney()
		{
			long llTotal = 0;
			llTotal += getJackpotMoney(300);
			llTotal += getJackpotMoney(400);
			llTotal += getJackpotMoney(100);
			llTotal += getJackpotMoney(200);
			return llTotal;
		}
		public void setJackpotMoney(int _iJackpotType, long _llMoney)
		{
			if (!m_mapReserveMoeny.ContainsKey(_iJackpotType))
			{
				var newMoney = new CSlotJackpotMoney();
				m_mapReserveMoeny[_iJackpotType] = newMoney;
			}
			CSlotJackpotMoney money = m_mapReserveMoeny[_iJackpotType];
			// The initial percent only matters the first time a type is set, or when the amount
			// drops. In those cases the display starts from that percent of the new amount.
			money.setNowJackpot(_llMoney, m_iInitialJackpotPercent);
		}
		/// <summary>
		///  잔액의 최소, 최대 코인사이즈에 따른 잭팟 금액을 설정. (최소가 2코인 최대가100코인)
		/// </summary>
		/// <param name="llCoinSize"></param>
		/// <param name="iJackpotType"></param>
		/// <param name="llJackpotMoney"></param>
		public void setJackpotMoneyByCoinSize(long llCoinSize, int iJackpotType, long llJackpotMoney)
		{
			m_bNewTypeJackpot = true;
			m_newTypeJackpotInfo.setBetPerLineInfoByCoinSize(llCoinSize, iJackpotType, llJackpotMoney);
		}

		/// <summary>
		///  1 라인베팅인 상태에서의 잭팟상금 (* llMaxCoinSize)한 상금이 진짜 잭팟금액이 된다.
		/// </summary>
		/// <param name="iJackpotType"></param>
		/// <param name="llMoney"></param>
		public void setRealJackpotMoney(int iJackpotType, long llMoney)
		{
			if (!m_mapReserveMoeny.ContainsKey(iJackpotType))
			{
				var newMoney = new CSlotJackpotMoney();
				m_mapReserveMoeny[iJackpotType] = newMoney;
			}
			CSlotJackpotMoney money = m_mapReserveMoeny[iJackpotType];
			// Always uses 100 percent, so m_iInitialJackpotPercent does not affect this path.
			money.setNowJackpot(llMoney, 100); // 릴, 피 , 1*1 저지시에는 모두 100프로가 적용돼야 한다.
		}

		/// <summary>
		///  Jackpot 잭팟을 예상해서 보여줘야 하는 금액 someLarge * CoinSize / maxBet 
		/// </summary>
		public long getEstimatedTotalJackpotPool(int iJackpotType, long llMyJackpotMoney, long llCoinSize, long llMaxCoinSize)
		{
			long llPotentialJackpotMoney = 0;
			if (m_bNewTypeJackpot)
			{
				long llCurDenominator = m_newTypeJackpotInfo.findAvailableJackpotAbove(llCoinSize, iJackpotType);
				long llCurNumerator = m_newTypeJackpotInfo.findMaxJackpot(iJackpotType);
				llPotentialJackpotMoney = calculateByFraction(llMyJackpotMoney, llCurNumerator, llCurDenominator);
			}
			else
			{
				llPotentialJackpotMoney = calculateByFraction(llMyJackpotMoney, llMaxCoinSize, llCoinSize);
			}
			return llPotentialJackpotMoney;
		}

		/// <summary>
		/// Adds to the full target amount, not the displayed one. The display therefore keeps
		/// rising from the previous amount.
		/// </summary>
		public void increaseJackpotMoney(int _iJackpotType, long _llMoney)
		{
			long llMoney = getJackpotMoney(_iJackpotType);
			setJackpotMoney(_iJackpotType, llMoney + _llMoney);
		}

		/// <summary>
		/// One jackpot type's amount. The display rises linearly from m_llPrevJackpotMoney to
		/// m_llJackpotMoney over GlobalDefine.INTERVAL_JACKPOTINFO ms, counted from
		/// m_llSaveTimeTick.
		/// </summary>
		protected class CSlotJackpotMoney
		{
			// 상금정보가 설정된 TimeTick
			public long m_llSaveTimeTick;
			// 기존상금 from To
			public long m_llJackpotMoney;
			public long m_llPrevJackpotMoney;

			public CSlotJackpotMoney()
			{
			}

			public void clear()
			{
				m_llJackpotMoney = 0;
				m_llPrevJackpotMoney = 0;
			}

			/// <summary>
			/// 상금을 설정한다
			/// </summary>
			/// <param name="money"></param>
			/// <param name="nInitialPercent"></param>
			public void setNowJackpot(long money, int nInitialPercent = 100)
			{
				// First set, or a drop below the current amount, restarts the rise from
				// nInitialPercent of the new amount. For example, 2000 at 80 percent shows 1600
				// and rises to 2000.
				if (m_llJackpotMoney == 0)
				{
					decimal calp = (decimal)money * nInitialPercent;
					long init = (long)(calp / 100);
					m_llJackpotMoney = money;
					m_llPrevJackpotMoney = init;
				}
				else if (money < m_llJackpotMoney) // 잭팟종류가 진행중에 변경된 경우
				{
					decimal calp = (decimal)money * nInitialPercent;
					long init = (long)(calp / 100);
					m_llJackpotMoney = money;
					m_llPrevJackpotMoney = init;
				}
				else
				{
					// A rise keeps the old amount as the start, so the display animates up to the
					// new one.
					m_llPrevJackpotMoney = m_llJackpotMoney;
					m_llJackpotMoney = money;
				}
				// Ticks use Time.fixedTime in ms. GetJackpotForDisplay must use the same clock.
				m_llSaveTimeTick = (long)(Time.fixedTime * 1000);
			}
			/// <summary>
			/// 얼마의 상금을 표시해 줄 것인지 계산
			/// </summary>
			/// <returns></returns>
			public long GetJackpotForDisplay()
			{
				long llJackpotChangeTime = GlobalDefine.INTERVAL_JACKPOTINFO;
				long nowTimeTick = (long)(Time.fixedTime * 1000);
				long diffTime = nowTimeTick - m_llSaveTimeTick;
				// Clamping holds the display at the target once the interval has passed. For
				// example, a 1000 to 2000 change halfway through the interval shows 1500.
				if (diffTime > llJackpotChangeTime)
					diffTime = llJackpotChangeTime; // 잭팟변경시간 보다 작을 때 값을 쓴다.

				long dJackpot = m_llJackpotMoney - m_llPrevJackpotMoney;
				double doubleDJackpot = dJackpot;
				double fRatio = (double)diffTime / llJackpotChangeTime;
				long preciseJackpot = (long)(doubleDJackpot * fRatio);

				return m_llPrevJackpotMoney + preciseJackpot;
			}

		}

		/// <summary>
		/// Coin-size table, kept sorted ascending by coin size. The find methods rely on this order
		/// for "above" and "max".
		/// </summary>
		private class CNewTypeJackpotInfoDataMap
		{
			List<KeyValuePair<long, Dictionary<int, long>>> m_lstBetPerLineJackpotInfo; // (<코인사이즈, Dictionary<잭팟인덱스, 잭팟금액>>

			public CNewTypeJackpotInfoDataMap()
			{
				m_lstBetPerLineJackpotInfo = new List<KeyValuePair<long, Dictionary<int, long>>>();
			}

			/// <summary>
			///  코인사이즈별 잭팟의 금액을 세팅 (MAJOR잭팟 코인 1일 때 얼당 얼마 / 코인 2일 때 금액 얼마 ...)
			/// </summary>
			/// <param name="llCoinSize"></param>
			/// <param name="iJackpotType"></param>
			/// <param name="llJackpotMoney"></param>
			public void setBetPerLineInfoByCoinSize(long llCoinSize, int iJackpotType, long llJackpotMoney)
			{
				// Second Dictionary 
				var secondaryInfo = __getData(llCoinSize);
				secondaryInfo[iJackpotType] = llJackpotMoney;
			}

			private Dictionary<int, long> __getData(long llCoinSize)
			{
				KeyValuePair<long, Dictionary<int, long>> kp;
				kp = new KeyValuePair<long, Dictionary<int, long>>();

				kp = m_lstBetPerLineJackpotInfo.Find(e => e.Key == llCoinSize);
				// A found pair is told apart from "not found" by comparing with the default pair
				// (key 0, null value).
				if (!kp.Equals(new KeyValuePair<long, Dictionary<int, long>>()))
				{
					return kp.Value;
				}

				kp = new KeyValuePair<long, Dictionary<int, long>>(llCoinSize, new Dictionary<int, long>());
				m_lstBetPerLineJackpotInfo.Add(kp);
				// Sorting
				m_lstBetPerLineJackpotInfo.Sort((x, y) =>
				{
					if (x.Key == y.Key)	{ return 0; }
					else if (x.Key < y.Key) { return -1; }
					return 1;
				});
				return kp.Value;
			}

			private int __getDataIndex(long llCoinSize)
			{
				for (int i = 0; i < m_lstBetPerLineJackpotInfo.Count; i++)
				{
					if (m_lstBetPerLineJackpotInfo[i].Key == llCoinSize)
					{
						return i;
					}
				}
				return -1;
			}

			/// <summary>
			///  해당 jackpot Type 이 발동되는 용됭, iJackpotType은 전광판에 보이는 잭팟종류를 나타내는 [enum이 아니다.]
			/// </summary>
			/// <param name="iJackpotType"></param>
			/// <param name="llCoinSize"></param>
			/// <returns></returns>
			public bool isEnableJackpot(int iJackpotType, long llCoinSize)
			{
				KeyValuePair<long, Dictionary<int, long>> kp = m_lstBetPerLineJackpotInfo.Find(e => e.Key == llCoinSize);
				if (kp.Equals(new KeyValuePair<long, Dictionary<int, long>>()))
				{
					return false;
				}

				return kp.Value.ContainsKey(iJackpotType);
			}
			/// <summary>
			///  잭팟의 Value 가 0이 아닌 수중 가장 작은 코인사이즈를 반환
			/// </summary>
			/// <param name="iJackpotType"></param>
			/// <returns></returns>
			public long findMinimumCoinSizeForJackpot(int iJackpotType)
			{
				foreach (var kp in m_lstBetPerLineJackpotInfo)
				{
					long llJackpotValue = 0;
					if (kp.Value.TryGetValue(iJackpotType, out llJackpotValue))
					{
						if (llJackpotValue == 0)
						{
							continue;
						}
						return kp.Key;
					}
				}
				return 0;
			}
			/// <summary>
			///  coinsize 한 금액 위에서 0원 아닌 잭팟을 찾는다
			/// </summary>
			/// <returns></returns>
			public long findAvailableJackpotAbove(long llCoinSize, int iJackpotType)
			{
				int it = __getDataIndex(llCoinSize);
				if (it < 0)
				{
					// An unknown coin size starts the search at the smallest coin size.
					it = 0;
				}

				long llJackpotValue = 0;
				// Searches upward first for a nonzero value. If none is found, it searches
				// downward from the same index. Zero entries are skipped.
				for (int i = it; i < m_lstBetPerLineJackpotInfo.Count; i++)
				{
					if (m_lstBetPerLineJackpotInfo[i].Value.TryGetValue(iJackpotType, out llJackpotValue))
					{
						if (llJackpotValue == 0)
						{
							continue;
						}
						return llJackpotValue;
					}
				}

				// 없다면 아래쪽으로 찾아보자
				for (int i = it; i >= 0; i--)
				{
					if (m_lstBetPerLineJackpotInfo[i].Value.TryGetValue(iJackpotType, out llJackpotValue))
					{
						if (llJackpotValue == 0)
						{
							continue;
						}
						return llJackpotValue;
					}
				}

				return 0;
			}
			/// <summary>
			///  iJackpotType을 갖는 Jackpot 중 제일 큰놈을 0원이 아닌 놈을 찾는다.
			/// </summary>
			/// <param name="iJackpotType"></param>
			/// <returns></returns>
			public long findMaxJackpot(int iJackpotType)
			{
				int count = m_lstBetPerLineJackpotInfo.Count;
				if (count > 0)
				{
					long llJackpotValue = 0;

					// Scans from the largest coin size down. Because the list is sorted, the first
					// nonzero value found belongs to the largest coin size that has one.
					for (int i = count - 1; i >= 0; i--)
					{
						if (m_lstBetPerLineJackpotInfo[i].Value.TryGetValue(iJackpotType, out llJackpotValue))
						{
							if (llJackpotValue == 0)
							{
								continue;
							}
							return llJackpotValue;
						}
					}
				}

				return 0;
			}
			/// <summary>
			///  jackpot amount for coin size and jackpot type
			/// </summary>
			/// <param name="llCoinSize"></param>
			/// <param name="iJackpotType"></param>
			/// <returns></returns>
			public long getJackpotAmount(long llCoinSize, int iJackpotType)
			{
				KeyValuePair<long, Dictionary<int, long>> kp = m_lstBetPerLineJackpotInfo.Find(e => e.Key == llCoinSize);
				if (!kp.Equals(new KeyValuePair<long, Dictionary<int, long>>()))
				{
					long llJackpotValue = 0;
					if (kp.Value.TryGetValue(iJackpotType, out llJackpotValue))
					{
						return llJackpotValue;
					}
				}

				return 0;
			}
		}
	}
}
