using System;
using System.Net.Sockets;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// 원화입금 구매 기록
	/// </summary>
	public class UserPurchaseInfo : IDarMsg
	{
		/// <summary>
		/// 누적 구매 횟수
		/// </summary>
		public int purchaseCount;
		/// <summary>
		/// 최근 구매한 상품
		/// </summary>
		public string recentPurchaseProductId;
		/// <summary>
		/// 최근 구매 금액 (KRW, Won)
		/// </summary>
		public double recentPurchaseMoney;
		/// <summary>
		/// 당시 구매수령할 기준 KRW
		/// </summary>
		public double basePurchaseMoney;

		public UserPurchaseInfo()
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
			// Both money fields are doubles and start at 0, matching the state Clear restores.
			purchaseCount = 0;
			recentPurchaseProductId = string.Empty;
			recentPurchaseMoney = 0;
			basePurchaseMoney = 0;
		}

		/// <summary>
		/// 객체를 청소한다.
		/// </summary>
		public void Clear()
		{
			purchaseCount = 0;
			recentPurchaseProductId = string.Empty;
			recentPurchaseMoney = 0;
			basePurchaseMoney = 0;
		}

		//같은 종류의 메시지를 하나 더 생성한다.
		public IDarMsg NewInstance()
		{
			return new UserPurchaseInfo();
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

			Json_root.Add("purchaseCount", purchaseCount);
			Json_root.Add("recentPurchaseProductId", recentPurchaseProductId);
			// The money values are written as native JSON numbers, unlike the Int64 fields
			// elsewhere, which are sent as strings.
			Json_root.Add("recentPurchaseMoney", recentPurchaseMoney);
			Json_root.Add("basePurchaseMoney", basePurchaseMoney);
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
			// All four keys are required; the first failing key returns false and leaves the
			// earlier fields already set.
			if (!Json_root.TryGetValue("purchaseCount", out purchaseCount))
				return false;
			
			if (!Json_root.TryGetValue("recentPurchaseProductId", out recentPurchaseProductId))
				return false;
			
			// recentPurchaseMoney is read as a double, so a whole-number value in the JSON must
			// still convert to double.
			if (!Json_root.TryGetValue("recentPurchaseMoney", out recentPurchaseMoney))
				return false;
			
			if (!Json_root.TryGetValue("basePurchaseMoney", out basePurchaseMoney))
				return false;
			
			return true;
		}
		


		/// <summary>
		///  메시지 아이디.
		/// </summary>
		public static uint msgid_ = 4252084400;
		/// <summary>
		///  메시지 이름.
		/// </summary>
		public static string msgname_ = "GDS::UserPurchaseInfo";
	}
}
