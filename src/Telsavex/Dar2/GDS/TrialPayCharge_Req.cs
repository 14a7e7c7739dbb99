/*
 * Represents a charge request for a user as a flat JSON message. It holds a sequence key, a token
 * and uid, the sid and oid, a reward amount, the connection location, two game ids kept for
 * logging, and a channel code. SaveJSON and LoadJSON handle all ten fields as flat keys in the
 * same order, with no nested objects.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::TrialPayCharge_Req
	/// 
	//////////////////////////////////////////////////////////
	/// 트라이얼페이
	//////////////////////////////////////////////////////////
	public class TrialPayCharge_Req: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 토큰.
		public string token;

		// 대상유저
		public long uid;

		// 오퍼 사인
		public string sid;

		// 오퍼 아이디
		public string oid;

		// 보상액
		public long reward_amount;

		// 접속 된 지역
		public string location;

		// 게임ID. 프로모션 로그 옵션(기록용)
		public string gameId;

		// 서브게임ID. 프로모션 로그 옵션(기록용)
		public string subGameId;

		// 채널 코드
		public int channelCode;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public TrialPayCharge_Req()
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
			// Every string starts empty instead of null, so SaveJSON writes "" for any string
			// field that was never set.
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			sid = string.Empty;
			oid = string.Empty;
			reward_amount = 0;
			location = string.Empty;
			gameId = string.Empty;
			subGameId = string.Empty;
			channelCode = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			sid = string.Empty;
			oid = string.Empty;
			reward_amount = 0;
			location = string.Empty;
			gameId = string.Empty;
			subGameId = string.Empty;
			channelCode = 0;
		}
		
		public IDarMsg NewInstance()
		{
			// NewInstance gives callers that hold only an IDarMsg an empty request of this type.
			return new TrialPayCharge_Req();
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
			Json_root.Add ("seqKey", seqKey);
			Json_root.Add ("token", token);
			// uid and reward_amount, the two longs, are written as decimal text, so a reward of
			// 5000 becomes "5000". seqKey and channelCode stay numbers, and the strings are
			// written as they are.
			Json_root.Add ("uid", uid.ToString ());
			Json_root.Add ("sid", sid);
			Json_root.Add ("oid", oid);
			Json_root.Add ("reward_amount", reward_amount.ToString ());
			Json_root.Add ("location", location);
			Json_root.Add ("gameId", gameId);
			Json_root.Add ("subGameId", subGameId);
			Json_root.Add ("channelCode", channelCode);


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
			// All ten keys are required, and the first missing one returns false with the fields
			// before it already replaced. For example, input without "location" updates only the
			// first six fields: seqKey, token, uid, sid, oid and reward_amount.
			if (false == Json_root.TryGetValue ("seqKey", out seqKey))
				return false;
			if (false == Json_root.TryGetValue ("token", out token))
				return false;
			if (false == Json_root.TryGetValue ("uid", out uid))
				return false;
			if (false == Json_root.TryGetValue ("sid", out sid))
				return false;
			if (false == Json_root.TryGetValue ("oid", out oid))
				return false;
			if (false == Json_root.TryGetValue ("reward_amount", out reward_amount))
				return false;
			if (false == Json_root.TryGetValue ("location", out location))
				return false;
			if (false == Json_root.TryGetValue ("gameId", out gameId))
				return false;
			if (false == Json_root.TryGetValue ("subGameId", out subGameId))
				return false;
			if (false == Json_root.TryGetValue ("channelCode", out channelCode))
				return false;
			return true;
		}
		
		public static uint msgid_ = 2566773321;
		public static string msgname_ = "GDS::TrialPayCharge_Req";
		
	} // class TrialPayCharge_Req

}
