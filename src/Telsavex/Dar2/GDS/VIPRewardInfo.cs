using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// VIP 보상정보
	/// </summary>
	public class VIPRewardInfo : IDarMsg
	{
		/// <summary>
		/// VIP 등급
		/// </summary>
		public VIPTier tier;
		/// <summary>
		/// 상점 구매 보상비율
		/// </summary>
		public float shopBonus;
		/// <summary>
		/// 일일 휠 보상비율
		/// </summary>
		public float dailyWheelBonus;
		/// <summary>
		/// 보상 시간 보상
		/// </summary>
		public Int64 timeBonus;
		/// <summary>
		/// 상향승격 보상
		/// </summary>
		public Int64 statusUpBonus;
		/// <summary>
		/// 보상 상한선
		/// </summary>
		public Int64 potMax;

		public VIPRewardInfo()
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
			// BRONZE is the reset tier for both Init and Clear.
			tier = VIPTier.BRONZE;
			shopBonus = 0;
			dailyWheelBonus = 0;
			timeBonus = 0;
			statusUpBonus = 0;
			potMax = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			tier = VIPTier.BRONZE;
			shopBonus = 0;
			dailyWheelBonus = 0;
			timeBonus = 0;
			statusUpBonus = 0;
			potMax = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new VIPRewardInfo();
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

			// The tier goes out as its underlying int, so renumbering VIPTier changes what is
			// sent.
			Json_root.Add("tier", (int)tier);
			Json_root.Add("shopBonus", shopBonus);
			Json_root.Add("dailyWheelBonus", dailyWheelBonus);
			// The three Int64 amounts are sent as strings, while the two float rates stay numeric.
			Json_root.Add("timeBonus", timeBonus.ToString());
			Json_root.Add("statusUpBonus", statusUpBonus.ToString());
			Json_root.Add("potMax", potMax.ToString());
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
			// The tier is read into a temporary int first because the enum field cannot be passed
			// as the out argument.
			int json_tier = 0;
			if (!Json_root.TryGetValue("tier" , out json_tier))			
				return false;
			// The cast accepts any int, so a value with no named VIPTier member still loads.
			tier = (VIPTier)json_tier;
			
			if (!Json_root.TryGetValue("shopBonus", out shopBonus))
				return false;
			
			if (!Json_root.TryGetValue("dailyWheelBonus", out dailyWheelBonus))
				return false;
			
			if (!Json_root.TryGetValue("timeBonus", out timeBonus))
				return false;
			
			if (!Json_root.TryGetValue("statusUpBonus", out statusUpBonus))
				return false;
			
			if (!Json_root.TryGetValue("potMax", out potMax))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 3004561081;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::VIPRewardInfo";
	}
}
