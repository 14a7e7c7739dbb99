using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	/// <summary>
	/// 수령 가능한 돈
	/// </summary>
	public class AcceptableMoneyInfo : IDarMsg
	{
		/// <summary>
		/// 당첨금 수령가능한 횟수
		/// </summary>
		public int acceptablePrizeCnt;
		/// <summary>
		/// 참가비 반환 가능한 횟수
		/// </summary>
		public int acceptableRefundCnt;

		public AcceptableMoneyInfo()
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
			acceptablePrizeCnt = 0;
			acceptableRefundCnt = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			acceptablePrizeCnt = 0;
			acceptableRefundCnt = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new AcceptableMoneyInfo();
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

			// Both counts are plain ints and are written as native JSON numbers.
			Json_root.Add("acceptablePrizeCnt", acceptablePrizeCnt);
			Json_root.Add("acceptableRefundCnt", acceptableRefundCnt);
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
			// Both keys are required; if the second one is missing, the first is already updated
			// when false is returned.
			if (!Json_root.TryGetValue("acceptablePrizeCnt", out acceptablePrizeCnt))
				return false;
			
			if (!Json_root.TryGetValue("acceptableRefundCnt", out acceptableRefundCnt))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 3218340206;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "Odin::SlotTournament::AcceptableMoneyInfo";
	}
}
