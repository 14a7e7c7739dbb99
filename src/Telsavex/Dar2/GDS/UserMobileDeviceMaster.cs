/*
 * Holds one user's mobile device record and converts it to and from JSON for the message layer.
 * The constructor runs Init, so every string field starts as an empty string and every number as
 * zero. SaveJSON writes all 15 fields, each under a key equal to its field name. LoadJSON reads
 * those same keys back and stops at the first key it cannot read. ToString and the string overload
 * of LoadJSON wrap SaveJSON and LoadJSON for plain text.
 */
using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 사용자 모바일 디바이스 테이블
	/// </summary>
	public class UserMobileDeviceMaster : IDarMsg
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
		/// 디바이스 OS 타입
		/// </summary>
		public int DeviceOSType;
		/// <summary>
		/// 디바이스 OS 정보
		/// </summary>
		public string DeviceOS;
		/// <summary>
		/// 디바이스 Version
		/// </summary>
		public string DeviceVersion;
		/// <summary>
		/// 디바이스 언어
		/// </summary>
		public string DeviceLang;
		/// <summary>
		/// 디바이스 모델
		/// </summary>
		public string DeviceModel;
		/// <summary>
		/// 디바이스 명
		/// </summary>
		public string DeviceName;
		/// <summary>
		/// 앱 버전
		/// </summary>
		public int AppVersion;
		/// <summary>
		/// 생성일
		/// </summary>
		public Int64 CreateDate;
		/// <summary>
		/// 수정일
		/// </summary>
		public Int64 UpdateDate;
		/// <summary>
		/// 파이어베이스 클라우드 메시지 토큰(PUSH ID)
		/// </summary>
		public string push_id;
		/// <summary>
		/// 플랫폼에서 발행한 일회용 토큰
		/// </summary>
		public string push_token;
		/// <summary>
		/// Appsflyer ID
		/// </summary>
		public string appsFlyerId;

		public UserMobileDeviceMaster()
		{
			// Running Init here means an instance from NewInstance writes empty strings, not
			// nulls, if it is saved before any field is set.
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
            DeviceOSType = 0;
            DeviceOS = string.Empty;
            DeviceVersion = string.Empty;
            DeviceLang = string.Empty;
            DeviceModel = string.Empty;
            DeviceName = string.Empty;
            AppVersion = 0;
            CreateDate = 0;
            UpdateDate = 0;
            push_id = string.Empty;
            push_token = string.Empty;
            appsFlyerId = string.Empty;
        }
        /// <summary>
        /// 객체를 청소한다.
        /// </summary>
        public void Clear()
        {
            // Clear repeats Init's values field by field. A field added to one of them must be
            // added to the other as well, or a cleared object would keep its old value where a new
            // one has the default.
            UID = 0;
            UDID = string.Empty;
            MarketType = 0;
            DeviceOSType = 0;
            DeviceOS = string.Empty;
            DeviceVersion = string.Empty;
            DeviceLang = string.Empty;
            DeviceModel = string.Empty;
            DeviceName = string.Empty;
            AppVersion = 0;
            CreateDate = 0;
            UpdateDate = 0;
            push_id = string.Empty;
            push_token = string.Empty;
            appsFlyerId = string.Empty;
        }

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserMobileDeviceMaster();
		}




		//String화 한다.
		public override String ToString()
		{
			// A new collection is built on every call. The SaveJSON below always returns true, so
			// with it the "{}" branch is never taken.
			JsonCollection Json_root = new JsonCollection();
			if (!SaveJSON(Json_root))
				return "{}";
				
			return Json_root.ToString();
		}
		
		//메시지를 Json_root에 저장한다.
		public bool SaveJSON(JsonCollection Json_root)
		{

			// The three Int64 fields (UID, CreateDate, UpdateDate) are written as decimal strings,
			// while the int fields go out as JSON numbers. For example, UID 9007199254740993 is
			// one above 2^53, which a double cannot hold exactly, and it survives intact as text.
			Json_root.Add("UID", UID.ToString());
			Json_root.Add("UDID", UDID);
			Json_root.Add("MarketType", MarketType);
			Json_root.Add("DeviceOSType", DeviceOSType);
			Json_root.Add("DeviceOS", DeviceOS);
			Json_root.Add("DeviceVersion", DeviceVersion);
			Json_root.Add("DeviceLang", DeviceLang);
			Json_root.Add("DeviceModel", DeviceModel);
			Json_root.Add("DeviceName", DeviceName);
			Json_root.Add("AppVersion", AppVersion);
			Json_root.Add("CreateDate", CreateDate.ToString());
			Json_root.Add("UpdateDate", UpdateDate.ToString());
			Json_root.Add("push_id", push_id);
			Json_root.Add("push_token", push_token);
			Json_root.Add("appsFlyerId", appsFlyerId);
			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			// If Parse returns null, the cast passes it through unchanged and the check below
			// catches it. A non-null result that is not a JsonCollection would make the cast throw
			// instead.
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// On a false return, the fields read before the missing key have already been
			// overwritten, so the object is left partly loaded. Call Clear before reusing it.
			if (!Json_root.TryGetValue("UID", out UID))
				return false;
			
			if (!Json_root.TryGetValue("UDID", out UDID))
				return false;
			
			if (!Json_root.TryGetValue("MarketType", out MarketType))
				return false;
			
			if (!Json_root.TryGetValue("DeviceOSType", out DeviceOSType))
				return false;
			
			if (!Json_root.TryGetValue("DeviceOS", out DeviceOS))
				return false;
			
			if (!Json_root.TryGetValue("DeviceVersion", out DeviceVersion))
				return false;
			
			if (!Json_root.TryGetValue("DeviceLang", out DeviceLang))
				return false;
			
			if (!Json_root.TryGetValue("DeviceModel", out DeviceModel))
				return false;
			
			if (!Json_root.TryGetValue("DeviceName", out DeviceName))
				return false;
			
			if (!Json_root.TryGetValue("AppVersion", out AppVersion))
				return false;
			
			if (!Json_root.TryGetValue("CreateDate", out CreateDate))
				return false;
			
			if (!Json_root.TryGetValue("UpdateDate", out UpdateDate))
				return false;
			
			if (!Json_root.TryGetValue("push_id", out push_id))
				return false;
			
			if (!Json_root.TryGetValue("push_token", out push_token))
				return false;
			
			if (!Json_root.TryGetValue("appsFlyerId", out appsFlyerId))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 3389740359;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserMobileDeviceMaster";
	}
}
