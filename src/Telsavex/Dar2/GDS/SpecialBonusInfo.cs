/*
 * Carries the state of a special bonus reward as a flat JSON message: remaining and waiting times,
 * two money amounts, a level multiplier and a receive count. Init and Clear set every field to
 * zero. SaveJSON and LoadJSON use the same six keys in the same order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SpecialBonusInfo
	/// 
	//////////////////////////////////////////////////////////
	/// SPECIAL BONUS 보상 정보
	//////////////////////////////////////////////////////////
	public class SpecialBonusInfo: IDarMsg
	{
		// 남은시간 (초)
		public int remainTime;

		// 스페셜 보너스 금액
		public long specialBonusMoney;

		// 레벨보너스 추가 금액
		public long addLevelBonusMoney;

		// 레벨 배수
		public float levelMultiple;

		// 현재 받은 스페셜 보너스 횟수
		public int receiveCount;

		// 다음 스페셜 보너스 까지 기다려야 하는 시간
		public int waitTime;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SpecialBonusInfo()
		{
			Init();
		}

		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}

		public void Init()
		{
			// Init and Clear assign identical values, so a newly built instance and a cleared one
			// cannot be told apart.
			remainTime = 0;
			specialBonusMoney = 0;
			addLevelBonusMoney = 0;
			levelMultiple = 0.0f;
			receiveCount = 0;
			waitTime = 0;
		}

		public void Clear()
		{
			remainTime = 0;
			specialBonusMoney = 0;
			addLevelBonusMoney = 0;
			levelMultiple = 0.0f;
			receiveCount = 0;
			waitTime = 0;
		}
		
		/// <summary>
		/// NewInstance returns a fresh, zeroed instance for callers that hold only an IDarMsg.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new SpecialBonusInfo();
		}

		public override string ToString()
		{
			JsonCollection tempJsonObject = new JsonCollection ();
			if (false == SaveJSON (tempJsonObject))
				return "{}";

			return tempJsonObject.ToString ();
		}

		//////////////////////////////////////////////////////////
		/// export & import
		//////////////////////////////////////////////////////////
		public bool SaveJSON(JsonCollection Json_root)
		{
			// The two long amounts are written as decimal text, so 1500000 becomes "1500000". The
			// int fields and the float multiplier are written as JSON numbers.
			Json_root.Add ("remainTime", remainTime);
			Json_root.Add ("specialBonusMoney", specialBonusMoney.ToString ());
			Json_root.Add ("addLevelBonusMoney", addLevelBonusMoney.ToString ());
			Json_root.Add ("levelMultiple", levelMultiple);
			Json_root.Add ("receiveCount", receiveCount);
			Json_root.Add ("waitTime", waitTime);


			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_tmpobj = JsonObject.Parse (strJsonFormat);
			JsonCollection Json_root = (JsonCollection)Json_tmpobj;

			if (null == Json_tmpobj)
				return false;

			return LoadJSON (Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Every key is required. The first missing or unreadable key returns false; fields
			// read before it are already overwritten and later ones are unchanged. For example,
			// input that lacks only "levelMultiple" updates remainTime and both amounts, then
			// stops.
			if (false == Json_root.TryGetValue ("remainTime", out remainTime))
				return false;
			if (false == Json_root.TryGetValue ("specialBonusMoney", out specialBonusMoney))
				return false;
			if (false == Json_root.TryGetValue ("addLevelBonusMoney", out addLevelBonusMoney))
				return false;
			if (false == Json_root.TryGetValue ("levelMultiple", out levelMultiple))
				return false;
			if (false == Json_root.TryGetValue ("receiveCount", out receiveCount))
				return false;
			if (false == Json_root.TryGetValue ("waitTime", out waitTime))
				return false;
			return true;
		}
		
		public static uint msgid_ = 3773276491;
		public static string msgname_ = "GDS::SpecialBonusInfo";
		
	} // class SpecialBonusInfo

}
