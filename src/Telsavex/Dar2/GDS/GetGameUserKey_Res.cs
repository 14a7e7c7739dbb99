/*
 * Carries the GetGameUserKey reply: a sequence number, an error code and the found UserKey.
 * SaveJSON writes the numbers and nests the UserKey's collection under userKey, and the collection
 * LoadJSON reads them back in that order. ToString and the string LoadJSON wrap them for text.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// GetGameUserKey 응답
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetGameUserKey_Res : IDarMsg 
	{
    	public static uint msgid_ = 2296600734; // "GDS::GetGameUserKey_Res".GetUint
		public static string msgname_ = "GDS::GetGameUserKey_Res";

    	public uint seqKey; // 시퀀스 번호
    	public uint errorcode; // DAR2 에러코드


    	public UserKey userKey = new UserKey();

		public GetGameUserKey_Res()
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
		/// <summary>
		/// userKey is left as it is here; Clear is needed to reset it on a reused instance.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
			this.errorcode = 0;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.errorcode = 0;
			this.userKey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserKey_Res();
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
			// Both uint fields widen to long, so an errorcode of 4294967295 is written unchanged.
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);

		    JsonCollection userKeyJsonTemp = new JsonCollection();
		    if (!this.userKey.SaveJSON(userKeyJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("userKey", userKeyJsonTemp);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);

			JsonCollection json_root = (JsonCollection)Json_root;

			if (Json_root == null) {
				return false;
			}

			return LoadJSON(json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if(!Json_root.TryGetValue("seqKey", out this.seqKey)) {
				return false;
			}

			if(!Json_root.TryGetValue("errorcode", out this.errorcode)) {
				return false;
			}

			// The numbers must be present, but userKey may be absent, in which case the load
			// returns true with userKey unchanged.
			if(Json_root["userKey"] != null) {
			  	if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
