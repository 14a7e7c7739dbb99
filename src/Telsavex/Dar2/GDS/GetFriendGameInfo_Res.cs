/*
 * Carries the response to a friend game-info request: sequence number, error code, the UserId and
 * a UseAppFriendGameInfoList. SaveJSON writes the two numbers and then nests each object's own
 * collection under its field name. The collection LoadJSON requires both numbers but treats the
 * nested entries as optional. ToString and the string LoadJSON only wrap these two methods.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 게임내 친구 유저 리스트 응답
	/// </summary>
	public class GetFriendGameInfo_Res : IDarMsg 
	{
    	public static uint msgid_ = 2596306115; // "GDS::GetFriendGameInfo_Res".GetUint
		public static string msgname_ = "GDS::GetFriendGameInfo_Res";

    	public uint seqKey; // 시퀀스 번호
    	public uint errorcode; // DAR2 에러코드
    	public UserId userId = new UserId(); // 유저아이디
    	public UseAppFriendGameInfoList useAppFriendGameInfoList = new UseAppFriendGameInfoList(); // 클라이언트에서 보낸 친구UUID별 GameUserInfo 정보

		public GetFriendGameInfo_Res()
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
		/// Only the numbers are reset here. The constructor's nested instances come from field
		/// initializers, and Clear is what empties them on a reused object.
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
			this.userId.Clear();
			this.useAppFriendGameInfoList.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetFriendGameInfo_Res();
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
			// seqKey and errorcode are uint and widen to long on output, so values above
			// 2147483647 stay positive.
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("errorcode", (long)this.errorcode);

		    JsonCollection userIdJsonTemp = new JsonCollection();
		    if (!this.userId.SaveJSON(userIdJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("userId", userIdJsonTemp);

		    JsonCollection useAppFriendGameInfoListTemp = new JsonCollection();
		    if (!this.useAppFriendGameInfoList.SaveJSON(useAppFriendGameInfoListTemp)) {
		        return false;
		    }
		    Json_root.Add("useAppFriendGameInfoList", useAppFriendGameInfoListTemp);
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

			if(Json_root["userId"] != null) {
			  	if (!this.userId.LoadJSON((JsonCollection)Json_root["userId"])) {
					return false;
				}
			}

			// A present entry is cast to JsonCollection before loading, so an entry of another
			// JSON type makes the cast throw; otherwise the list's own LoadJSON decides whether
			// the load succeeds.
			if(Json_root["useAppFriendGameInfoList"] != null) {
			  	if (!this.useAppFriendGameInfoList.LoadJSON((JsonCollection)Json_root["useAppFriendGameInfoList"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
