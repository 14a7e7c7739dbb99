/*
 * Carries the reply with a user's game information as a GameUserEx, along with the UserKey,
 * sequence number and error code. SaveJSON writes the two numbers as long values and then each
 * nested object as its own collection. The collection LoadJSON requires the numbers and loads each
 * nested object only when its entry is present.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// GetGameUserInfo 응답
	// @Quest (@seqKey , @system.UserKey , ...)
	/// </summary>
	public class GetGameUserInfoEx_Res : IDarMsg 
	{
    	public static uint msgid_ = 859720218; // "GDS::GetGameUserInfoEx_Res".GetUint
		public static string msgname_ = "GDS::GetGameUserInfoEx_Res";


    	public uint seqKey; // 시퀀스 번호
    	public uint errorcode; // DAR2 에러코드

    	public UserKey userKey = new UserKey();
    	public GameUserEx gameUserEx = new GameUserEx(); // 정보를 직렬화한 Byte와 인코딩한 Base64 결과

		public GetGameUserInfoEx_Res()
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
		/// Init leaves userKey and gameUserEx as they are; Clear empties both along with the
		/// numbers.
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
			this.gameUserEx.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserInfoEx_Res();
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
			Json_root.Add("errorcode", (long)this.errorcode);

		    JsonCollection userKeyJsonTemp = new JsonCollection();
		    if (!this.userKey.SaveJSON(userKeyJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("userKey", userKeyJsonTemp);

		    // gameUserEx is saved after userKey, so a failure here returns false with userKey
		    // already added to Json_root, and ToString then reports "{}".
		    JsonCollection gameUserExJsonTemp = new JsonCollection();
		    if (!this.gameUserEx.SaveJSON(gameUserExJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("gameUserEx", gameUserExJsonTemp);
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

			// Both nested entries are optional, but a present one that fails its own LoadJSON ends
			// the load with false. If userKey is the one that fails, gameUserEx is never read.
			if(Json_root["userKey"] != null) {
			  	if (!this.userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
					return false;
				}
			}

			if(Json_root["gameUserEx"] != null) {
			  	if (!this.gameUserEx.LoadJSON((JsonCollection)Json_root["gameUserEx"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
