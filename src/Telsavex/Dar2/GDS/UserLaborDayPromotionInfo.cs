using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 노동절 이벤트 정보
	/// </summary>
	public class UserLaborDayPromotionInfo : IDarMsg
	{
		/// <summary>
		///  사용자 UID
		/// </summary>
		public Int64 uid;
		/// <summary>
		///  시작일
		/// </summary>
		public int startDate;
		/// <summary>
		///  마지막 UPDATE 일
		/// </summary>
		public int lastUpdateDate;
		/// <summary>
		///  누적 완료 카운트
		/// </summary>
		public int lastCompleteDay;
		/// <summary>
		///  당일 완료 여부
		/// </summary>
		public bool todayCompleteFlag;
		/// <summary>
		///  남은 스핀 횟수
		/// </summary>
		public int remainSpinCnt;
		/// <summary>
		///  보너스 지급 여부
		/// </summary>
		public bool bonusGiftFlag;
		/// <summary>
		///  4일째 보상 지급 여부
		/// </summary>
		public bool fourthDayGiftFlag;
		/// <summary>
		///  스페셜 보상 지급 여부
		/// </summary>
		public bool specialGiftFlag;
		/// <summary>
		///  이벤트 완료 여부
		/// </summary>
		public bool finishFlag;
		/// <summary>
		///  현재시간
		/// </summary>
		public int nowTime;

		/// <summary>
		/// Runs Init so a freshly constructed message already holds the zero state that Clear also
		/// produces.
		/// </summary>
		public UserLaborDayPromotionInfo()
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
            uid = 0;
            startDate = 0;
            lastUpdateDate = 0;
            lastCompleteDay = 0;
            todayCompleteFlag = false;
            remainSpinCnt = 0;
            bonusGiftFlag = false;
            fourthDayGiftFlag = false;
            specialGiftFlag = false;
            finishFlag = false;
            nowTime = 0;
        }
        /// <summary>
        /// 객체를 청소한다.
        /// </summary>
        public void Clear()
        {
            uid = 0;
            startDate = 0;
            lastUpdateDate = 0;
            lastCompleteDay = 0;
            todayCompleteFlag = false;
            remainSpinCnt = 0;
            bonusGiftFlag = false;
            fourthDayGiftFlag = false;
            specialGiftFlag = false;
            finishFlag = false;
            nowTime = 0;
        }

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserLaborDayPromotionInfo();
		}




		//String화 한다.
		public override String ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			// SaveJSON here always returns true, so ToString always yields the full object rather
			// than "{}".
			if (!SaveJSON(Json_root))
				return "{}";
				
			return Json_root.ToString();
		}
		
		//메시지를 Json_root에 저장한다.
		public bool SaveJSON(JsonCollection Json_root)
		{

			// The Int64 uid is written as a decimal string, while the int and bool fields are
			// written as native JSON values.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("startDate", startDate);
			Json_root.Add("lastUpdateDate", lastUpdateDate);
			Json_root.Add("lastCompleteDay", lastCompleteDay);
			Json_root.Add("todayCompleteFlag", todayCompleteFlag);
			Json_root.Add("remainSpinCnt", remainSpinCnt);
			Json_root.Add("bonusGiftFlag", bonusGiftFlag);
			Json_root.Add("fourthDayGiftFlag", fourthDayGiftFlag);
			Json_root.Add("specialGiftFlag", specialGiftFlag);
			Json_root.Add("finishFlag", finishFlag);
			Json_root.Add("nowTime", nowTime);
			return true;
		}



		//Json사 문자열을 로드한다.
		public bool LoadJSON(String strJsonFormat)
		{
			// The cast to JsonCollection runs before the null check, so only a null parse result
			// reaches the check below.
			JsonObject jsonObj = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)jsonObj;
			
			if (jsonObj == null)
				return false;
			
			return LoadJSON(Json_root);
		}
			
		//메시지를 Json_root에서 로드한다.
		public bool LoadJSON(JsonCollection Json_root)
		{
			// Fields are read in order and the first missing or mismatched key returns false,
			// leaving the earlier fields already overwritten.
			if (!Json_root.TryGetValue("uid", out uid))
				return false;
			
			if (!Json_root.TryGetValue("startDate", out startDate))
				return false;
			
			if (!Json_root.TryGetValue("lastUpdateDate", out lastUpdateDate))
				return false;
			
			if (!Json_root.TryGetValue("lastCompleteDay", out lastCompleteDay))
				return false;
			
			if (!Json_root.TryGetValue("todayCompleteFlag", out todayCompleteFlag))
				return false;
			
			if (!Json_root.TryGetValue("remainSpinCnt", out remainSpinCnt))
				return false;
			
			if (!Json_root.TryGetValue("bonusGiftFlag", out bonusGiftFlag))
				return false;
			
			if (!Json_root.TryGetValue("fourthDayGiftFlag", out fourthDayGiftFlag))
				return false;
			
			if (!Json_root.TryGetValue("specialGiftFlag", out specialGiftFlag))
				return false;
			
			if (!Json_root.TryGetValue("finishFlag", out finishFlag))
				return false;
			
			// Every key is required, so a payload with even one field absent loads as a failure
			// rather than partly defaulted.
			if (!Json_root.TryGetValue("nowTime", out nowTime))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 873422525;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserLaborDayPromotionInfo";
	}
}
