using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.Odin.SlotTournament
{
	/// <summary>
	/// This carries only the prize amount returned for the accepted prize.
	/// </summary>
	public class AcceptPrizeResult : IDarMsg
	{
		/// <summary>
		/// 당첨금
		/// </summary>
		public Int64 prizeMoney;

		public AcceptPrizeResult()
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
			prizeMoney = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			prizeMoney = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new AcceptPrizeResult();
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

			// prizeMoney is Int64 and is sent as a decimal string, like the other Int64 money
			// fields.
			Json_root.Add("prizeMoney", prizeMoney.ToString());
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
			// A missing or unconvertible prizeMoney makes the load return false, with prizeMoney
			// left as whatever the out call set.
			if (!Json_root.TryGetValue("prizeMoney", out prizeMoney))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 1544715802;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "Odin::SlotTournament::AcceptPrizeResult";
	}
}
