/*
 * Carries a request with a sequence number, a token and a numeric user id, and converts it to and
 * from a JSON collection. ToString and the string LoadJSON only wrap SaveJSON and the collection
 * LoadJSON, which write and read the same keys: seqKey, token and uid.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 무료충전 요청
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetFreeChargePopup_Req : IDarMsg 
	{
    	public static uint msgid_ = 271881860; // "GDS::GetFreeChargePopup_Req".GetUint
		public static string msgname_ = "GDS::GetFreeChargePopup_Req";

    	public uint seqKey; // 시퀀스 번호
    	public string token;
    	public long uid; // in case you sent the user id, values will filled in this part

		public GetFreeChargePopup_Req()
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
			this.seqKey = 0;
			this.token = string.Empty;
			this.uid = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.token = string.Empty;
			this.uid = 0;
		}
		public IDarMsg NewInstance()
		{
			return new GetFreeChargePopup_Req();
		}
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();

			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}

			return Json_root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// seqKey widens from uint to long, so 4294967295 is written as that number and not
			// wrapped negative; uid is written as decimal text instead, so 42 becomes "42".
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("token", (string)this.token);
			Json_root.Add("uid", this.uid.ToString());
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// A null parse result makes this overload return false; any other result is cast to
			// JsonCollection and handed to the collection overload.
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);

			JsonCollection json_root = (JsonCollection)Json_root;

			if (Json_root == null) {
				return false;
			}

			return LoadJSON(json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			// Fields are read in order, and the method returns false at the first key that fails,
			// with the fields read before it already overwritten.
			if(!Json_root.TryGetValue("seqKey", out this.seqKey)) {
				return false;
			}

			if(!Json_root.TryGetValue("token", out this.token)) {
				return false;
			}

			if(!Json_root.TryGetValue("uid", out this.uid)) {
				return false;
			}

			return true;
		}
	};
} // end of namespace
