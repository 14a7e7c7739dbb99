/*
 * Keeps one CSlotJackpotInfo per slot game ID, created on first request and reused afterward; a
 * null or empty ID returns null, so callers must check.
 */
using System.Collections.Generic;

namespace SlotFramework
{
	public class JackpotInfo
	{
		private Dictionary<string, CSlotJackpotInfo> m_mapSlotmachineInfo = new Dictionary<string, CSlotJackpotInfo>();

		public JackpotInfo()
		{
		}
		public CSlotJackpotInfo getSlotmachineInfo(string strSlotGameID)
		{
			// 이 메서드 사용자는 null check 해줘야 합니다!!
			if (string.IsNullOrEmpty(strSlotGameID))
			{
				return null;
			}

			if (m_mapSlotmachineInfo != null)
			{
				if (!m_mapSlotmachineInfo.ContainsKey(strSlotGameID))
				{
					m_mapSlotmachineInfo[strSlotGameID] = new CSlotJackpotInfo();
				}
				return m_mapSlotmachineInfo[strSlotGameID];
			}

			return null;
		}
	}
}
