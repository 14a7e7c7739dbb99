/*
 * Carries a user's uid, the job sequence number of a received notification and a state value as a
 * flat JSON message. Save and load use the same three keys, with uid written as decimal text and
 * the two ints as numbers.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	//////////////////////////////////////////////////////////
	/// GDS::UpdateNotificationUserHist_Dlv
	/// 
	//////////////////////////////////////////////////////////
	/// 푸시 확인 갱신 (DLV)
	//////////////////////////////////////////////////////////
	public class UpdateNotificationUserHist_Dlv: IDarMsg
	{
		// 유저 UID
		public long uid;

		// 수신한 job 고유번호
		public int jobSeq;

		// 상태
		public int state;

		//////////////////////////////////////////////////////////
		/// public method
		//////////////////////////////////////////////////////////
		public UpdateNotificationUserHist_Dlv()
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
			uid = 0;
			jobSeq = 0;
			state = 0;
		}

		public void Clear()
		{
			uid = 0;
			jobSeq = 0;
			state = 0;
		}
		
		public IDarMsg NewInstance()
		{
			// NewInstance returns a zeroed message for callers that hold only an IDarMsg.
			return new UpdateNotificationUserHist_Dlv();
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
			// state is passed through as a plain int, and this class checks no set of allowed
			// values.
			Json_root.Add ("uid", uid.ToString ());
			Json_root.Add ("jobSeq", jobSeq);
			Json_root.Add ("state", state);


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
			// Each key is required, so a missing "state" returns false after uid and jobSeq have
			// already been set.
			if (false == Json_root.TryGetValue ("uid", out uid))
				return false;
			if (false == Json_root.TryGetValue ("jobSeq", out jobSeq))
				return false;
			if (false == Json_root.TryGetValue ("state", out state))
				return false;
			return true;
		}
		
		public static uint msgid_ = 2385910105;
		public static string msgname_ = "GDS::UpdateNotificationUserHist_Dlv";
		
	} // class UpdateNotificationUserHist_Dlv

}
