/*
 * Carries the result of a charge request as a flat JSON message. It echoes the sequence key, uid,
 * sid and oid alongside an error code, and its five keys are written and read in the same order.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::TrialPayCharge_Res
	/// 
	//////////////////////////////////////////////////////////
	/// 트라이얼페이 결과
	//////////////////////////////////////////////////////////
	public class TrialPayCharge_Res: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 에러코드
		public uint errorcode;

		// 대상유저
		public long uid;

		// 보내졌던 sid
		public string sid;

		// 보내졌던 oid
		public string oid;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public TrialPayCharge_Res()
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
			// Strings start empty instead of null, so an unset sid or oid is saved as "".
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			sid = string.Empty;
			oid = string.Empty;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			sid = string.Empty;
			oid = string.Empty;
		}
		
		public IDarMsg NewInstance()
		{
			return new TrialPayCharge_Res();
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
			Json_root.Add ("errorcode", errorcode);
			// uid is the only field written as decimal text; seqKey and errorcode are written as
			// numbers.
			Json_root.Add ("uid", uid.ToString ());
			Json_root.Add ("sid", sid);
			Json_root.Add ("oid", oid);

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
			// All five keys are required. A missing key stops reading, and the fields before it
			// have already been updated.
			if (false == Json_root.TryGetValue ("seqKey", out seqKey))
				return false;
			if (false == Json_root.TryGetValue ("errorcode", out errorcode))
				return false;
			if (false == Json_root.TryGetValue ("uid", out uid))
				return false;
			if (false == Json_root.TryGetValue ("sid", out sid))
				return false;
			if (false == Json_root.TryGetValue ("oid", out oid))
				return false;
			return true;
		}
		
		public static uint msgid_ = 3233713546;
		public static string msgname_ = "GDS::TrialPayCharge_Res";
		
	} // class TrialPayCharge_Res

}
