/*
 * Carries a request to find a user's game key from account-site information, holding a sequence
 * number, a token and an AccountSiteKey. SaveJSON writes the scalars and nests the
 * AccountSiteKey's own collection, and the collection LoadJSON reads them back. ToString and the
 * string LoadJSON wrap both for text.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 어카운트 사이트 정보로 게임 유저 키를 찾는다.
	/// </summary>
	public class GetGameUserKeyByAccountSiteKey_Req : IDarMsg 
	{
    	public static uint msgid_ = 2729992380; // "GDS::GetGameUserKeyByAccountSiteKey_Req".GetUint
		public static string msgname_ = "GDS::GetGameUserKeyByAccountSiteKey_Req";

        /// <summary>
        /// client 에서 요허한 시퀀스넘버
        /// </summary>
    	public uint seqKey;
        /// <summary>
        /// 인증토큰
        /// </summary>
    	public string token;
        /// <summary>
        /// 어카운트 사이트로 게임 서버 footprint 를
        /// 조회할 유저 정보
        /// </summary>
    	public AccountSiteKey accountSitekey = new AccountSiteKey();

		public GetGameUserKeyByAccountSiteKey_Req()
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
		/// accountSitekey is not reset here; Clear resets it together with the scalars.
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
			this.accountSitekey.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserKeyByAccountSiteKey_Req();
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

		    JsonCollection accountSitekeyJsonTemp = new JsonCollection();
		    if (!this.accountSitekey.SaveJSON(accountSitekeyJsonTemp)) {
		        return false;
		    }
		    // The key is spelled accountSitekey with a lowercase k, and LoadJSON looks it up by
		    // the same spelling, so both must change together.
		    Json_root.Add("accountSitekey", accountSitekeyJsonTemp);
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

			// A null accountSitekey entry is skipped and the load still returns true, so a payload
			// without it yields an object whose key is whatever it held before.
			if(Json_root["accountSitekey"] != null) {
			  	if (!this.accountSitekey.LoadJSON((JsonCollection)Json_root["accountSitekey"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
