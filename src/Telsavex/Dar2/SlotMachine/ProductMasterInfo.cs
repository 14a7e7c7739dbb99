using System;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine {
public class ProductMasterInfo : IDarMsg  {
	public static uint msgid_ = 1416446027;
	public static string msgname_ = "SlotMachine::ProductMasterInfo";


	public string productId;			// 상품 ID		
	public string marketPrdId;			// 상품 ID - 마켓의 것		
	public string productName;			// Text 코드		
	public string type;			// 상품 구분 : 이벤트 / 이벤트 음수 / 유료		
	public double baseMoney;			// 상품 구입 비용		
	public double money;			// 구입금액(VAT포함)		
	public long baseCnt;			// 보상 수		
	public double bonusRate;			// 보상 Bonus 		
	public CoinItemFlagType flag;			// 패키지 상품 위치 판별자		
	public long totCnt;			// 최종 지급량		
	public int rewardLoungePoint;			// 지급되는 라운지 포인트		
	public int rewardVipPoint;			// 지급되는 VIP 포인트		
	public double boomPlierBonusRate;			// 중첩 보상 자체 Bonus		
	public string displayId;			// 화폐유형 : REAL / CASH / 기타 		
	public int saleStart;			// 상품 판매 시작 기간 : 시간 타입( ‘yyyymmdd’)		
	public int saleEnd;			// 상품 판매 종료 기간 : 시간 타입( ‘yyyymmdd’)		
	public string payCode;			// BILGATES 필드		
	public string logProductID;			// 로깅에서 표시되는 상품 ID		
	public string category;			// SKU구분		
	public int addLoungeHour = 0;			// 지급되는 라운지 점수 동시 적용 시간		
	public int rewardPuzzleBox;			// 퍼즐 보상		

	public ProductMasterInfo()
	{
		Init();
	}

	public UInt32 GetMessageId() { return msgid_; }

	public string GetMessageName() { return msgname_; }
	
	
	public void Init() {
		this.productId = string.Empty;
		this.marketPrdId = string.Empty;
		this.productName = string.Empty;
		this.type = string.Empty;
		this.baseMoney = 0;
		this.money = 0;
		this.baseCnt = 0;
		this.bonusRate = 0;
		this.flag = CoinItemFlagType.CIFT_NONE;
		this.totCnt = 0;
		this.rewardLoungePoint = 0;
		this.rewardVipPoint = 0;
		this.boomPlierBonusRate = 0;
		this.displayId = string.Empty;
		this.saleStart = 0;
		this.saleEnd = 0;
		this.payCode = string.Empty;
		this.logProductID = string.Empty;
		this.category = string.Empty;
		this.addLoungeHour = 0;
		this.rewardPuzzleBox = 0;
	}
	
	public void Clear() {
		this.productId = string.Empty;
		this.marketPrdId = string.Empty;
		this.productName = string.Empty;
		this.type = string.Empty;
		this.baseMoney = 0;
		this.money = 0;
		this.baseCnt = 0;
		this.bonusRate = 0;
		this.flag = CoinItemFlagType.CIFT_NONE;
		this.totCnt = 0;
		this.rewardLoungePoint = 0;
		this.rewardVipPoint = 0;
		this.boomPlierBonusRate = 0;
		this.displayId = string.Empty;
		this.saleStart = 0;
		this.saleEnd = 0;
		this.payCode = string.Empty;
		this.logProductID = string.Empty;
		this.category = string.Empty;
		this.addLoungeHour = 0;
		this.rewardPuzzleBox = 0;
	}
	
	public IDarMsg NewInstance() { return new ProductMasterInfo(); }

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		if (!this.SaveJSON(Json_root))
			return "{}";		
		return Json_root.ToString();
	}
    	
	public bool SaveJSON(JsonCollection Json_root)
	{
		
        Json_root.Add("productId", productId);
        
        
        Json_root.Add("marketPrdId", marketPrdId);
        
        
        Json_root.Add("productName", productName);
        
        
        Json_root.Add("type", type);
        
        
        Json_root.Add("baseMoney", baseMoney);
        
        
        Json_root.Add("money", money);
        
        
        Json_root.Add("baseCnt", baseCnt.ToString());
        
        
        Json_root.Add("bonusRate", bonusRate);
        
        
        int tmp8 = (int) flag; 
        Json_root.Add("flag", tmp8);
        
        
        Json_root.Add("totCnt", totCnt.ToString());
        
        
        Json_root.Add("rewardLoungePoint", rewardLoungePoint);
        
        
        Json_root.Add("rewardVipPoint", rewardVipPoint);
        
        
        Json_root.Add("boomPlierBonusRate", boomPlierBonusRate);
        
        
        Json_root.Add("displayId", displayId);
        
        
        Json_root.Add("saleStart", saleStart);
        
        
        Json_root.Add("saleEnd", saleEnd);
        
        
        Json_root.Add("payCode", payCode);
        
        
        Json_root.Add("logProductID", logProductID);
        
        
        Json_root.Add("category", category);
        
        
        Json_root.Add("addLoungeHour", addLoungeHour);
        
        
        Json_root.Add("rewardPuzzleBox", rewardPuzzleBox);
		return true;
	}
    	
#if !CLIENT_ENABLE_JSONLOAD_BYTESIZE_VER
	
	public bool LoadJSON(string strJsonFormat) {
		JsonObject obj = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection) obj;
		if (obj == null)
			return false;
		
		return LoadJSON(Json_root);
	}
	

#endif
	    	
	public bool LoadJSON(JsonCollection Json_root)
	{
        if (Json_root.TryGetValue("productId", out productId) == false)	
		    return false;

        if (Json_root.TryGetValue("marketPrdId", out marketPrdId) == false)	
		    return false;

        if (Json_root.TryGetValue("productName", out productName) == false)	
		    return false;

        if (Json_root.TryGetValue("type", out type) == false)	
		    return false;

        if (Json_root.TryGetValue("baseMoney", out baseMoney) == false)	
		    return false;

        if (Json_root.TryGetValue("money", out money) == false)	
		    return false;

        if (Json_root.TryGetValue("baseCnt", out baseCnt) == false)	
		    return false;

        if (Json_root.TryGetValue("bonusRate", out bonusRate) == false)	
		    return false;

		int temp_flag = 0;
        if (Json_root.TryGetValue("flag", out temp_flag) == false)	
		    return false;
		flag = (CoinItemFlagType)temp_flag;

        if (Json_root.TryGetValue("totCnt", out totCnt) == false)	
		    return false;

        if (Json_root.TryGetValue("rewardLoungePoint", out rewardLoungePoint) == false)	
		    return false;

        if (Json_root.TryGetValue("rewardVipPoint", out rewardVipPoint) == false)	
		    return false;

        if (Json_root.TryGetValue("boomPlierBonusRate", out boomPlierBonusRate) == false)	
		    return false;

        if (Json_root.TryGetValue("displayId", out displayId) == false)	
		    return false;

        if (Json_root.TryGetValue("saleStart", out saleStart) == false)	
		    return false;

        if (Json_root.TryGetValue("saleEnd", out saleEnd) == false)	
		    return false;

        if (Json_root.TryGetValue("payCode", out payCode) == false)	
		    return false;

        if (Json_root.TryGetValue("logProductID", out logProductID) == false)	
		    return false;

        if (Json_root.TryGetValue("category", out category) == false)	
		    return false;

        if (Json_root.TryGetValue("addLoungeHour", out addLoungeHour) == false)	
		    return false;

        if (Json_root.TryGetValue("rewardPuzzleBox", out rewardPuzzleBox) == false)	
		    return false;

		return true;
	}

}//end of class ProductMasterInfo

}//end of namespace SlotMachine
