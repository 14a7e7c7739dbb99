/*
 * Carries the result of looking up a game user by name: sequence number, error code, the target
 * user id as text and the found GameUser. SaveJSON writes the three scalars and then the GameUser
 * as a nested collection under result. The collection LoadJSON reads them back in that order,
 * requiring the scalars and treating result as optional.
 */
using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 유저네임으로 게임 유저 정보 가져오기 결과
	// 오직 GDS 유니티에서만 사용하는 프로토콜이다.
	/// </summary>
	public class GetGameUserByUserName_Res : IDarMsg 
	{
    	public static uint msgid_ = 1926898332; // "GDS::GetGameUserByUserName_Res".GetUint
		public static string msgname_ = "GDS::GetGameUserByUserName_Res";




        /// <summary>
        /// client 에서 요허한 시퀀스넘버
        /// </summary>
    	public uint seqKey;
        /// <summary>
        /// dar2 server 에서 셋팅하는 에러 코드
        /// </summary>
    	public uint errorcode;
    	public string targetUserId; // 타겟 유저 아이디(UI 에서 보여주어야 하므로)
        /// <summary>
        /// 요청한 결과가 담김
        /// 타겟 유저의 게임유저 정보
        /// </summary>
    	public GameUser result = new GameUser();

		public GetGameUserByUserName_Res()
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
		/// Init leaves result untouched; Clear also empties it, so use Clear when reusing an
		/// instance.
		/// </summary>
		public void Init()
		{
			this.seqKey = 0;
			this.errorcode = 0;
			this.targetUserId = string.Empty;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.errorcode = 0;
			this.targetUserId = string.Empty;
			this.result.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserByUserName_Res();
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
			// SaveJSON writes targetUserId as a string even when it is empty, so the key is
			// present for the loader, which requires it.
			Json_root.Add("targetUserId", (string)this.targetUserId);

		    JsonCollection resultJsonTemp = new JsonCollection();
		    if (!this.result.SaveJSON(resultJsonTemp)) {
		        return false;
		    }
		    Json_root.Add("result", resultJsonTemp);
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

			// A missing targetUserId fails the whole load even if result could have been read,
			// because the method returns before reaching it.
			if(!Json_root.TryGetValue("targetUserId", out this.targetUserId)) {
				return false;
			}

			// If result is present but its own LoadJSON fails, the three scalars above are already
			// overwritten.
			if(Json_root["result"] != null) {
			  	if (!this.result.LoadJSON((JsonCollection)Json_root["result"])) {
					return false;
				}
			}
			return true;
		}
	};
} // end of namespace
