/*
 * Carries a request for a user's currency and inventory information, keyed by a UserKey and sent
 * with a sequence number and token. SaveJSON and the collection LoadJSON round-trip the keys
 * seqKey, token and userKey, and ToString and the string LoadJSON wrap them for text.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 재화와 인벤토리 정보
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetGameUserAssetInfo_Req : IDarMsg 
	{
    	public static uint msgid_ = 1632404045; // "GDS::GetGameUserAssetInfo_Req".GetUint
		public static string msgname_ = "GDS::GetGameUserAssetInfo_Req";



    	public uint seqKey; // 시퀀스 번호
    	public string token;
    	public UserKey userKey = new UserKey(); // blog, google, ios

		public GetGameUserAssetInfo_Req()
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
		/// userKey is not touched here; call Clear when reusing an instance so the previous key
		/// does not carry over.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
			this.token = string.Empty;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.token = string.Empty;
			this.userKey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserAssetInfo_Req();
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
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("token", (string)this.token);

		    // userKey saves into its own collection first, so a failure there returns false before
		    // any userKey entry is added.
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

			if(!Json_root.TryGetValue("token", out this.token)) {
				return false;
			}

			// A missing userKey entry still counts as success and leaves userKey as it was.
			if(Json_root["userKey"] != null) {
			  	if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
