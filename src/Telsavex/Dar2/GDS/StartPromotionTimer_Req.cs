/*
 * Represents a request to start a promotion timer for a user, and can be written to and read from
 * JSON. It carries a sequence key, a token, a nested UserKey, and a house campaign main key and
 * sub key. The nested userKey is saved and loaded by UserKey's own SaveJSON and LoadJSON, after
 * the scalar fields in both directions.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::StartPromotionTimer_Req
	/// 
	//////////////////////////////////////////////////////////
	/// 프로모션 타이머 시작
	//////////////////////////////////////////////////////////
	public class StartPromotionTimer_Req: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 토큰.
		public string token;

		// 유저 키
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		// 하우스캠페인 메인키
		public string mainKey;

		// 하우스캠페인 서브키(=이벤트 아이템키)
		public int subKey;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public StartPromotionTimer_Req()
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
			// Init does not reset userKey, which comes from its field initializer. Clear does
			// reset it, so clearing a used request also empties its user key.
			seqKey = 0;
			token = string.Empty;
			mainKey = string.Empty;
			subKey = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			token = string.Empty;
			mainKey = string.Empty;
			subKey = 0;
			userKey.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new StartPromotionTimer_Req();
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
			// The four scalars are written as they are, and userKey is nested last as its own
			// object. If its save fails, the method returns false with the four scalars already on
			// the root.
			Json_root.Add ("seqKey", seqKey);
			Json_root.Add ("token", token);
			Json_root.Add ("mainKey", mainKey);
			Json_root.Add ("subKey", subKey);
			JsonCollection userKey_ = new JsonCollection();
			if (false == userKey.SaveJSON (userKey_))
				return false;

			Json_root.Add ("userKey", userKey_);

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
			// The four scalar keys are required and read first. userKey is optional, and when it
			// is absent the previous contents stay, so a reused request should be cleared before
			// loading.
			if (false == Json_root.TryGetValue ("seqKey", out seqKey))
				return false;
			if (false == Json_root.TryGetValue ("token", out token))
				return false;
			if (false == Json_root.TryGetValue ("mainKey", out mainKey))
				return false;
			if (false == Json_root.TryGetValue ("subKey", out subKey))
				return false;
			if (null != Json_root ["userKey"]) {
				if (false == userKey.LoadJSON ((JsonCollection)Json_root ["userKey"]))
					return false;
			}

			return true;
		}
		
		public static uint msgid_ = 3219157662;
		public static string msgname_ = "GDS::StartPromotionTimer_Req";
		
	} // class StartPromotionTimer_Req

}
