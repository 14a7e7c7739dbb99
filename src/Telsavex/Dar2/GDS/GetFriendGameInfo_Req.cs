/*
 * Carries a request listing a user's app-registered friends, with a sequence number, a token, the
 * requesting UserId and a UserIdList. Scalars are written directly, while each nested object saves
 * into its own new collection that is then added under its field name. Loading reverses this and
 * hands each nested entry to that object's own LoadJSON.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 게임내 친구 유저 리스트 요청
	/// </summary>
	public class GetFriendGameInfo_Req : IDarMsg 
	{
    	public static uint msgid_ = 3449911481; // "GDS::GetFriendGameInfo_Req".GetUint
		public static string msgname_ = "GDS::GetFriendGameInfo_Req";



    	public uint seqKey; // 시퀀스 번호
    	public string token; // 인증용 토큰
    	public UserId userId = new UserId(); // 전송할 userId

    	public UserIdList useAppFriendList = new UserIdList(); // 유저앱에 등록한 플랫폼별 친구

		public GetFriendGameInfo_Req()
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
		/// Init resets only the two scalars. The nested objects get fresh instances from their
		/// field initializers at construction, so a reused instance needs Clear to empty them as
		/// well.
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
			this.userId.Clear();
			this.useAppFriendList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFriendGameInfo_Req();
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

		    // If a nested save fails, the method returns false with the earlier keys already
		    // added, and ToString then falls back to "{}".
		    JsonCollection userIdJsonTemp = new JsonCollection();
		    if (!this.userId.SaveJSON(userIdJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("userId", userIdJsonTemp);

		    JsonCollection useAppFriendListTemp = new JsonCollection();
		    if (!this.useAppFriendList.SaveJSON(useAppFriendListTemp)) {
		        return false;
		    }
		    Json_root.Add("useAppFriendList", useAppFriendListTemp);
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

			// A null userId entry is skipped and leaves userId with its previous contents, whereas
			// a missing seqKey or token fails the load.
			if(Json_root["userId"] != null) {
			  	if (!this.userId.LoadJSON((JsonCollection)Json_root["userId"])) {
					return false;
				}
			}

			if(Json_root["useAppFriendList"] != null) {
			  	if (!this.useAppFriendList.LoadJSON((JsonCollection)Json_root["useAppFriendList"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
