using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 휠돌린 결과
	/// </summary>
	public class WedgeResult : IDarMsg
	{
		/// <summary>
		/// 휠칸 타입
		/// </summary>
		public WedgeType wType;
		/// <summary>
		/// 돈
		/// </summary>
		public Int64 money;

		public WedgeResult()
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
			// WT_NONE is the reset state for both Init and Clear.
			wType = WedgeType.WT_NONE;
			money = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			wType = WedgeType.WT_NONE;
			money = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new WedgeResult();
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

			// The wedge type goes out as its underlying int value.
			Json_root.Add("wType", (int)wType);
			// money is Int64 and is written as a decimal string.
			Json_root.Add("money", money.ToString());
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
			// The enum is read through an int temporary and cast afterward; an unknown number
			// still becomes a WedgeType value.
			int json_wType = 0;
			if (!Json_root.TryGetValue("wType" , out json_wType))			
				return false;
			wType = (WedgeType)json_wType;
			
			// money is read only after wType, so a bad money value leaves wType already updated.
			if (!Json_root.TryGetValue("money", out money))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 373822312;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::WedgeResult";
	}
}
