/*
 * Shows jackpot amounts for one slot machine in UI Text labels, split into four regular and four
 * fixed tiers. Once setSlotId names the machine and setDisplayRatio stores the current and maximum
 * bet, Update calls updateJackpot every few frames. updateJackpot looks up the machine's jackpot
 * info, asks it for each tier's amount and hands that amount to the matching setter. Each setter
 * formats the amount into that tier's active labels.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
	public class JackpotDisplay : MonoBehaviour
	{
		/// <summary>
		/// Frames to wait between refreshes; Update refreshes once its counter goes past this
		/// value, so 10 means every 11th frame.
		/// </summary>
		[SerializeField]
		private int SkipFrame = 10;
		/// <summary>
		/// Any tier array may be left null in the Inspector; that tier is then neither queried nor
		/// written.
		/// </summary>
		[SerializeField]
		private Text[] m_Mega;
		[SerializeField]
		private Text[] m_Major;
		[SerializeField]
		private Text[] m_Minor;
		[SerializeField]
		private Text[] m_Mini;
		[SerializeField]
		private Text[] m_FixedMega;
		[SerializeField]
		private Text[] m_FixedMajor;
		[SerializeField]
		private Text[] m_FixedMinor;
		[SerializeField]
		private Text[] m_FixedMini;

		/// <summary>
		/// Set by setDisplayRatio and passed unchanged to getJackpotMoneyByCoinSize on every
		/// refresh; both stay 0 until setDisplayRatio is called.
		/// </summary>
		private long m_maxBet;
		private long m_curBet;
		private string m_slotId;
		/// <summary>
		/// Frames counted since the last refresh; reset to 0 whenever Update refreshes.
		/// </summary>
		private int m_skipFrameCnt;

		/// <summary>
		/// The id takes effect at the next refresh; while it is null or empty, Update never
		/// refreshes.
		/// </summary>
		public void setSlotId(string slotId)
		{
			m_slotId = slotId;
		}

		/// <summary>
		/// Refreshes once on the first frame, without the empty-id check that Update applies.
		/// </summary>
		void Start()
		{
			updateJackpot();
		}

		/// <summary>
		/// Writes the formatted amount only into labels active in the hierarchy; inactive labels
		/// keep their old text until a later refresh finds them active. The other seven setters
		/// follow the same pattern for their own arrays.
		/// </summary>
		public void setMegaMoney(long totalBet)
		{
			if (m_Mega != null)
			for(int a = 0; a < m_Mega.Length; a++)
			{
				if (m_Mega[a].gameObject.activeInHierarchy)
				{
					m_Mega[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setMajorMoney(long totalBet)
		{
			if (m_Major != null)
			for(int a = 0; a < m_Major.Length; a++)
			{
				if (m_Major[a].gameObject.activeInHierarchy)
				{
					m_Major[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setMinorMoney(long totalBet)
		{
			if (m_Minor != null)
			for(int a = 0; a < m_Minor.Length; a++)
			{
				if (m_Minor[a].gameObject.activeInHierarchy)
				{
					m_Minor[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setMiniMoney(long totalBet)
		{
			if (m_Mini != null)
			for(int a = 0; a < m_Mini.Length; a++)
			{
				if (m_Mini[a].gameObject.activeInHierarchy)
				{
					m_Mini[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}


		public void setFixedMegaMoney(long totalBet)
		{
			if (m_FixedMega != null)
			for(int a = 0; a < m_FixedMega.Length; a++)
			{
				if (m_FixedMega[a].gameObject.activeInHierarchy)
				{
					m_FixedMega[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setFixedMajorMoney(long totalBet)
		{
			if (m_FixedMajor != null)
			for(int a = 0; a < m_FixedMajor.Length; a++)
			{
				if (m_FixedMajor[a].gameObject.activeInHierarchy)
				{
					m_FixedMajor[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setFixedMinorMoney(long totalBet)
		{
			if (m_FixedMinor != null)
			for(int a = 0; a < m_FixedMinor.Length; a++)
			{
				if (m_FixedMinor[a].gameObject.activeInHierarchy)
				{
					m_FixedMinor[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		public void setFixedMiniMoney(long totalBet)
		{
			if (m_FixedMini != null)
			for(int a = 0; a < m_FixedMini.Length; a++)
			{
				if (m_FixedMini[a].gameObject.activeInHierarchy)
				{
					m_FixedMini[a].text = CurrencyFormatter.formatNumber(totalBet);
				}
			}
		}

		/// <summary>
		/// Virtual so a subclass can replace the refresh. When no info exists for m_slotId, nothing
		/// is written and the labels keep their previous amounts.
		/// </summary>
		protected virtual void updateJackpot()
		{
			CSlotJackpotInfo jackpotInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(m_slotId);
			if (jackpotInfo != null)
			{
				if (m_Mega != null)
				{
					// Each tier passes its own constant as the first argument, together with the
					// stored current and maximum bet.
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(400, m_curBet, m_maxBet);
					setMegaMoney(totalBet);
				}

				if (m_Major != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(300, m_curBet, m_maxBet);
					setMajorMoney(totalBet);
				}

				if (m_Minor != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(200, m_curBet, m_maxBet);
					setMinorMoney(totalBet);
				}

				if (m_Mini != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(100, m_curBet, m_maxBet);
					setMiniMoney(totalBet);
				}

				// The fixed tiers use a separate set of constants from the four regular tiers
				// above.
				if (m_FixedMega != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(1400, m_curBet, m_maxBet);
					setFixedMegaMoney(totalBet);
				}

				if (m_FixedMajor != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(1300, m_curBet, m_maxBet);
					setFixedMajorMoney(totalBet);
				}

				if (m_FixedMinor != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(1200, m_curBet, m_maxBet);
					setFixedMinorMoney(totalBet);
				}

				if (m_FixedMini != null)
				{
					long totalBet = jackpotInfo.getJackpotMoneyByCoinSize(1100, m_curBet, m_maxBet);
					setFixedMiniMoney(totalBet);
				}
			}
		}

		public void Update()
		{
			m_skipFrameCnt++;
			// Example with SkipFrame 10: the counter reaches 11 on the 11th frame, the labels
			// refresh, and counting starts again from 0.
			if (m_skipFrameCnt > SkipFrame)
			{
				m_skipFrameCnt = 0;
				if (!String.IsNullOrEmpty(m_slotId))
				{
					updateJackpot();
				}
			}
		}

		/// <summary>
		/// Only stores the bets; the labels change at the next refresh, up to SkipFrame+1 frames
		/// later.
		/// </summary>
		public void setDisplayRatio(long curBet, long maxBet)
		{
			m_maxBet = maxBet;
			m_curBet = curBet;
		}
	}
}
