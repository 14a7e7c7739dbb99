/*
 * Carries the result of starting a promotion timer as a JSON message: a sequence key, an error
 * code, the nested UserKey, the campaign main and sub keys, and the remaining time in seconds.
 * Save and load follow the same key order, with userKey handled by UserKey's own methods.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::StartPromotionTimer_Res
	/// 
	//////////////////////////////////////////////////////////
	/// 프로모션 타이머 시작 결과
	//////////////////////////////////////////////////////////
	public class StartPromotionTimer_Res: IDarMsg
	{
		// 시퀀스번호
		public uint seqKey;

		// 에러코드
		public uint errorcode;

		// 유저 키
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

		// 하우스캠페인 메인키
		public string mainKey;

		// 하우스캠페인 서브키(=이벤트 아이템키)
		public int subKey;

		// 남아있는 시간
		public int remainTimeInSec;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public StartPromotionTimer_Res()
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
			// userKey is left to its field initializer here, and only Clear empties it.
			seqKey = 0;
			errorcode = 0;
			mainKey = string.Empty;
			subKey = 0;
			remainTimeInSec = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			mainKey = string.Empty;
			subKey = 0;
			userKey.Clear();
			remainTimeInSec = 0;
		}
		
		public IDarMsg NewInstance()
		{
			// NewInstance gives callers that hold only an IDarMsg a fresh response with every
			// field at its initial value.
			return new StartPromotionTimer_Res();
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
			// remainTimeInSec is written after the nested userKey, so a userKey save failure
			// returns false before the remaining time is added.
			Json_root.Add ("seqKey", seqKey);
			Json_root.Add ("errorcode", errorcode);
			Json_root.Add ("mainKey", mainKey);
			Json_root.Add ("subKey", subKey);
			JsonCollection userKey_ = new JsonCollection();
			if (false == userKey.SaveJSON (userKey_))
				return false;

			Json_root.Add ("userKey", userKey_);
			Json_root.Add ("remainTimeInSec", remainTimeInSec);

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
			if (false == Json_root.TryGetValue ("errorcode", out errorcode))
				return false;
			if (false == Json_root.TryGetValue ("mainKey", out mainKey))
				return false;
			if (false == Json_root.TryGetValue ("subKey", out subKey))
				return false;
			// userKey is optional on load, but remainTimeInSec after it is required. A message
			// that lacks the remaining time therefore fails even after the other fields and
			// userKey have been loaded.
			if (null != Json_root ["userKey"]) {
				if (false == userKey.LoadJSON ((JsonCollection)Json_root ["userKey"]))
					return false;
			}

			if (false == Json_root.TryGetValue ("remainTimeInSec", out remainTimeInSec))
				return false;
			return true;
		}
		
		public static uint msgid_ = 210780827;
		public static string msgname_ = "GDS::StartPromotionTimer_Res";
		
	} // class StartPromotionTimer_Res

}
