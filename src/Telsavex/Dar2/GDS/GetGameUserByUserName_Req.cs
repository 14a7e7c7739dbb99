using Telsavex.Dar2.Odin.UserManager;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	// 유저네임으로 게임 유저 정보 가져오기
	// 오직 GDS 유니티에서만 사용하는 프로토콜이다.
	/// </summary>
	public class GetGameUserByUserName_Req : IDarMsg 
	{
    	/// <summary>
    	/// Wire id for this request; it must match the server's id for the same message name.
    	/// </summary>
    	public static uint msgid_ = 505409931; // "GDS::GetGameUserByUserName_Req".GetUint
		public static string msgname_ = "GDS::GetGameUserByUserName_Req";

        /// <summary>
        /// 시퀀스 번호
        /// </summary>
    	public uint seqKey;
        /// <summary>
        /// 정보를 요청한 유저
        /// </summary>
    	public string token;
        /// <summary>
        /// 조회할 타겟 유저ID
        /// 어카운트 사이트에서 끝에 숫자와ㅏ .@dar3 까지 붙인 string
        /// 예)XiAbCdFgE_@dar3
        /// 클라 : 가운데 문자열 부분만 string 으로 보낸다. account site 에서 알아서 붙인다.
        /// </summary>
    	public string targetUserId;

		public GetGameUserByUserName_Req()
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

			this.targetUserId = string.Empty;
		}
		public void Clear()
		{
			this.seqKey = 0;
			this.token = string.Empty;

			this.targetUserId = string.Empty;
		}
		public IDarMsg NewInstance()
		{
			return new GetGameUserByUserName_Req();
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
			// All three fields are plain values, so this save cannot fail and ToString always
			// yields the full object.
			Json_root.Add("seqKey", (long)this.seqKey);
			Json_root.Add("token", (string)this.token);

			Json_root.Add("targetUserId", (string)this.targetUserId);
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

			// targetUserId is required on load; a missing key fails the message even if seqKey and
			// token were read.
			if(!Json_root.TryGetValue("targetUserId", out this.targetUserId)) {
				return false;
			}
			return true;
		}
	};
} // end of namespace
