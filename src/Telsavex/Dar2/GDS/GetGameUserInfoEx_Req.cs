/*
 * Carries a request for a user's game information in the GameUserEx form, identified by a UserKey
 * and sent with a sequence number and token. SaveJSON and the collection LoadJSON use the same
 * three keys, seqKey, token and userKey, and ToString and the string LoadJSON wrap them for text.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// GetGameUserInfo 랑 차이는 GameUserEx 직렬화 버전으로 Base64 인코딩 된 버전
	// 해당 정보로 게임의 유저 정보를 요청할 수 있다.
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetGameUserInfoEx_Req : IDarMsg 
	{
    	public static uint msgid_ = 2287187338; // "GDS::GetGameUserInfoEx_Req".GetUint
		public static string msgname_ = "GDS::GetGameUserInfoEx_Req";



    	public uint seqKey; // 시퀀스 번호
    	public string token;
    	public UserKey userKey = new UserKey(); // blog, google, ios

		public GetGameUserInfoEx_Req()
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
		/// Only the scalars are reset here; userKey keeps its contents until Clear is called.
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
			return new GetGameUserInfoEx_Req();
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

		    // The nested key saves into a separate collection, which is attached only if that save
		    // succeeds; otherwise the method returns false.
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

			// A null userKey entry is skipped without error, so a payload carrying just seqKey and
			// token still loads and returns true.
			if(Json_root["userKey"] != null) {
			  	if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
