using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 사용자 모바일 디바이스 테이블 KEY
	/// </summary>
	public class UserMobileDeviceMasterKey : IDarMsg
	{
		/// <summary>
		/// 유저번호
		/// </summary>
		public Int64 UID;
		/// <summary>
		/// 디바이스아이디
		/// </summary>
		public string UDID;
		/// <summary>
		/// 마켓타입(현재1,2,3,4,5)
		/// </summary>
		public int MarketType;

		/// <summary>
		/// This carries only UID, UDID and MarketType, the subset of UserMobileDeviceMaster fields
		/// used here as a key.
		/// </summary>
		public UserMobileDeviceMasterKey()
		{
			Init();
		}


		///ID를 가져온다.
		public uint GetMessageId()
		{
			return msgid_;
		}

		public string GetMessageName()
		{
			return msgname_;
		}


		/// 객체를 초기화한다.
        public void Init()
        {
            UID = 0;
            UDID = string.Empty;
            MarketType = 0;
        }
        /// <summary>
        /// 객체를 청소한다.
        /// </summary>
        public void Clear()
        {
            UID = 0;
            UDID = string.Empty;
            MarketType = 0;
        }

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserMobileDeviceMasterKey();
		}




		//String화 한다.
		public override String ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
				
			return Json_root.ToString();
		}
		
		//메시지를 Json_root에 저장한다.
		public bool SaveJSON(JsonCollection Json_root)
		{

			// UID is sent as a string, matching UserMobileDeviceMaster, so both messages encode
			// the same key the same way.
			Json_root.Add("UID", UID.ToString());
			Json_root.Add("UDID", UDID);
			Json_root.Add("MarketType", MarketType);
			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// All three key fields are required; a missing one returns false with earlier fields
			// already changed.
			if (!Json_root.TryGetValue("UID", out UID))
				return false;
			
			if (!Json_root.TryGetValue("UDID", out UDID))
				return false;
			
			if (!Json_root.TryGetValue("MarketType", out MarketType))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 3822752957;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserMobileDeviceMasterKey";
	}
}
