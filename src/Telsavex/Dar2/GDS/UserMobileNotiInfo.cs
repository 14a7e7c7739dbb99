using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 사용자 모바일 노티 정보
	/// </summary>
	public class UserMobileNotiInfo : IDarMsg
	{
		/// <summary>
		/// 디바이스ID
		/// </summary>
		public string UDID;
		/// <summary>
		/// 마켓타입(현재1,2,3,4,5)
		/// </summary>
		public int MarketType;
		/// <summary>
		/// 디바이스 OS 종류
		/// </summary>
		public int DeviceOSType;
		/// <summary>
		/// 디바이스토큰
		/// </summary>
		public string DeviceToken;
		/// <summary>
		/// 유저 UID
		/// </summary>
		public Int64 UID;
		/// <summary>
		/// 생성일
		/// </summary>
		public Int64 CreateDate;
		/// <summary>
		/// 수정일
		/// </summary>
		public Int64 UpdateDate;

		public UserMobileNotiInfo()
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


		/// <summary>
		/// 객체를 초기화한다.
		/// </summary>
		public void Init()
		{
			// Strings start as string.Empty and numbers as 0, the same state Clear restores.
			UDID = string.Empty;
			MarketType = 0;
			DeviceOSType = 0;
			DeviceToken = string.Empty;
			UID = 0;
			CreateDate = 0;
			UpdateDate = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			UDID = string.Empty;
			MarketType = 0;
			DeviceOSType = 0;
			DeviceToken = string.Empty;
			UID = 0;
			CreateDate = 0;
			UpdateDate = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserMobileNotiInfo();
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

			Json_root.Add("UDID", UDID);
			Json_root.Add("MarketType", MarketType);
			Json_root.Add("DeviceOSType", DeviceOSType);
			Json_root.Add("DeviceToken", DeviceToken);
			// UID and both dates are Int64 and go out as strings; MarketType and DeviceOSType stay
			// numeric.
			Json_root.Add("UID", UID.ToString());
			Json_root.Add("CreateDate", CreateDate.ToString());
			Json_root.Add("UpdateDate", UpdateDate.ToString());
			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			// The parse result is cast before the null test, so the check covers only a null parse
			// result.
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Every field is required and is read in order; the first failure returns false with
			// the earlier fields already overwritten.
			if (!Json_root.TryGetValue("UDID", out UDID))
				return false;
			
			if (!Json_root.TryGetValue("MarketType", out MarketType))
				return false;
			
			if (!Json_root.TryGetValue("DeviceOSType", out DeviceOSType))
				return false;
			
			if (!Json_root.TryGetValue("DeviceToken", out DeviceToken))
				return false;
			
			if (!Json_root.TryGetValue("UID", out UID))
				return false;
			
			if (!Json_root.TryGetValue("CreateDate", out CreateDate))
				return false;
			
			if (!Json_root.TryGetValue("UpdateDate", out UpdateDate))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 1587576887;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserMobileNotiInfo";
	}
}
