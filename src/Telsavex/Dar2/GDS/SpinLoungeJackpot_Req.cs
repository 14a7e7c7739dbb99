/*
 * Represents a request to spin a lounge jackpot for a user. It carries a sequence key, a token,
 * the target uid and the jackpot type, and its JSON save and load match each other key for key.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::SpinLoungeJackpot_Req
	/// 
	//////////////////////////////////////////////////////////
	/// 라운지 잭팟 스핀 요청
	//////////////////////////////////////////////////////////
	public class SpinLoungeJackpot_Req: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 토큰.
		public string token;

		// 대상유저
		public long uid;

		// 종류
		public  LoungeJackpotType type;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public SpinLoungeJackpot_Req()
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
			// The type defaults to LJT_NONE, so a request that has not been filled in names no
			// jackpot kind, and Clear returns it to the same state.
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
		}
		
		public IDarMsg NewInstance()
		{
			return new SpinLoungeJackpot_Req();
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
			// uid is written as decimal text, seqKey stays a number, and the enum is written as
			// its integer value.
			Json_root.Add ("uid", uid.ToString ());
			Json_root.Add ("type", (int)type);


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
			if (false == Json_root.TryGetValue ("seqKey", out seqKey))
				return false;
			if (false == Json_root.TryGetValue ("token", out token))
				return false;
			// A missing key returns false immediately, and fields read before it keep their new
			// values.
			if (false == Json_root.TryGetValue ("uid", out uid))
				return false;
			// type is assigned only after its read succeeds, so a missing "type" key leaves the
			// previous value. The int is cast without a range check, so any integer in the input
			// becomes a LoungeJackpotType, even one with no named member.
			int tmptype = 0;
			if (false == Json_root.TryGetValue ("type", out tmptype))
				return false;
			type = (LoungeJackpotType)tmptype;
			return true;
		}
		
		public static uint msgid_ = 3252957394;
		public static string msgname_ = "GDS::SpinLoungeJackpot_Req";
		
	} // class SpinLoungeJackpot_Req

}
