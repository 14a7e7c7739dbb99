/*
 * Carries a charge result: a sequence key and error code, an order id, many money, point, tier,
 * multiplier and bonus values, and a list of LoungeEnterInfo entries, each mapped to a JSON key of
 * the same name. Init and Clear set every scalar back to zero or empty. Clear also empties the
 * list, which Init leaves alone because the field initializer has just created it. SaveJSON and
 * LoadJSON walk the fields in the same order, with the list placed between piggySaveRate and
 * loungePointAddType.
 */
using System;
using Telsavex.Dar2.Odin;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
namespace Telsavex.Dar2.GDS{using GDSID=System.UInt32;
		
public class FacebookPayWebCharge_Res : IDarMsg
{
	/// <summary>
	/// Written as a JSON number, like the other uint, int and float fields. The long fields are
	/// written as strings instead.
	/// </summary>
	public uint seqKey;
	public uint errorcode;
	public string order_id;
	/// <summary>
	/// SaveJSON writes every long field in this class as its ToString text. A totalAddMoney of 1500
	/// therefore goes out as "1500", and LoadJSON passes the field to TryGetValue under the same
	/// key.
	/// </summary>
	public long totalAddMoney;
	public long addLoungePoint;
	public long addVIPPoint;
	public long VIPTierUpMoney;
	public string diceOfferProductId;
	/// <summary>
	/// Added to JSON as a number without ToString, as are all the float and int fields here.
	/// </summary>
	public float diceMultiple;
	public int currentVIPTier;
	public int minVIPTierPoint;
	public int maxVIPTierPoint;
	public float wasLevelBoomPlier;
	public float wasVipBoomPlier;
	public float currentLevelBoomPlier;
	public float currentVipBoomPlier;
	public long wasBoomBoomBonus;
	public long nowBoomBoomBonus;
	public long nowVIPFreeMoneyBonus;
	public long nowLoungePoint;
	public long loungeExpireUTCTime;
	public long addTime;
	public float megaGameResult;
	public float loungeBonusRatio;
	public long piggyNowDeposit;
	public long piggyMaxDeposit;
	public int piggyTier;
	public float piggySaveRate;
	/// <summary>
	/// LoadJSON fills this list by appending to it. Init never touches it; Clear empties it.
	/// </summary>
	public List<LoungeEnterInfo> loungeEnterInfo = new List<LoungeEnterInfo>();
	public int loungePointAddType;
	public long diceFinalCoin;
	public int addLoungeHour;

	public static uint msgid_ = 3302027173;
	public static string msgname_ = "GDS::FacebookPayWebCharge_Res";

	public FacebookPayWebCharge_Res()
	{
		Init();
	}
	
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }
	
	public void Init()
	{	
		seqKey = 0;
		errorcode = 0;
		order_id = string.Empty;
		totalAddMoney = 0;
		addLoungePoint = 0;
		addVIPPoint = 0;
		VIPTierUpMoney = 0;
		diceOfferProductId = string.Empty;
		diceMultiple = 0;
		currentVIPTier = 0;
		minVIPTierPoint = 0;
		maxVIPTierPoint = 0;
		wasLevelBoomPlier = 0f;
		wasVipBoomPlier = 0f;
		currentLevelBoomPlier = 0f;
		currentVipBoomPlier = 0f;
		wasBoomBoomBonus = 0;
		nowBoomBoomBonus = 0;
		nowVIPFreeMoneyBonus = 0;
		nowLoungePoint = 0;
		loungeExpireUTCTime = 0;
		addTime = 0;
		megaGameResult = 0f;
		loungeBonusRatio = 0f;
		piggyNowDeposit = 0;
		piggyMaxDeposit = 0;
		piggyTier = 0;
		piggySaveRate = 0f;
		loungePointAddType = 0;
		diceFinalCoin = 0;
		addLoungeHour = 0;
	}
	
	/// <summary>
	/// Unlike Init, this also empties loungeEnterInfo, so a reused instance loads a fresh list
	/// instead of adding to the old entries.
	/// </summary>
	public void Clear()
	{
		seqKey = 0;
		errorcode = 0;
		order_id = string.Empty;
		totalAddMoney = 0;
		addLoungePoint = 0;
		addVIPPoint = 0;
		VIPTierUpMoney = 0;
		diceOfferProductId = string.Empty;
		diceMultiple = 0;
		currentVIPTier = 0;
		minVIPTierPoint = 0;
		maxVIPTierPoint = 0;
		wasLevelBoomPlier = 0f;
		wasVipBoomPlier = 0f;
		currentLevelBoomPlier = 0f;
		currentVipBoomPlier = 0f;
		wasBoomBoomBonus = 0;
		nowBoomBoomBonus = 0;
		nowVIPFreeMoneyBonus = 0;
		nowLoungePoint = 0;
		loungeExpireUTCTime = 0;
		addTime = 0;
		megaGameResult = 0f;
		loungeBonusRatio = 0f;
		piggyNowDeposit = 0;
		piggyMaxDeposit = 0;
		piggyTier = 0;
		piggySaveRate = 0f;
		loungeEnterInfo.Clear();
		loungePointAddType = 0;
		diceFinalCoin = 0;
		addLoungeHour = 0;
	}
	
	
	
	public IDarMsg NewInstance() { return new FacebookPayWebCharge_Res(); }

	/// <summary>
	/// Gives "{}" only when SaveJSON returns false. In this class that happens only when a
	/// LoungeEnterInfo item fails to save.
	/// </summary>
	public override string ToString()
	{
		JsonCollection jsRoot = new JsonCollection();
		if (SaveJSON(jsRoot) == false)
			return "{}";
		return jsRoot.ToString();
	}

	public  bool SaveJSON(JsonCollection Json_root)
	{
		Json_root.Add( "seqKey", seqKey );
		Json_root.Add( "errorcode", errorcode );
		Json_root.Add( "order_id", order_id );
		Json_root.Add( "totalAddMoney", totalAddMoney.ToString() );
		Json_root.Add( "addLoungePoint", addLoungePoint.ToString() );
		Json_root.Add( "addVIPPoint", addVIPPoint.ToString() );
		Json_root.Add( "VIPTierUpMoney", VIPTierUpMoney.ToString() );
		Json_root.Add( "diceOfferProductId", diceOfferProductId );
		Json_root.Add( "diceMultiple", diceMultiple );
		Json_root.Add( "currentVIPTier", currentVIPTier );
		Json_root.Add( "minVIPTierPoint", minVIPTierPoint );
		Json_root.Add( "maxVIPTierPoint", maxVIPTierPoint );
		Json_root.Add( "wasLevelBoomPlier", wasLevelBoomPlier );
		Json_root.Add( "wasVipBoomPlier", wasVipBoomPlier );
		Json_root.Add( "currentLevelBoomPlier", currentLevelBoomPlier );
		Json_root.Add( "currentVipBoomPlier", currentVipBoomPlier );
		Json_root.Add( "wasBoomBoomBonus", wasBoomBoomBonus.ToString() );
		Json_root.Add( "nowBoomBoomBonus", nowBoomBoomBonus.ToString() );
		Json_root.Add( "nowVIPFreeMoneyBonus", nowVIPFreeMoneyBonus.ToString() );
		Json_root.Add( "nowLoungePoint", nowLoungePoint.ToString() );
		Json_root.Add( "loungeExpireUTCTime", loungeExpireUTCTime.ToString() );
		Json_root.Add( "addTime", addTime.ToString() );
		Json_root.Add( "megaGameResult", megaGameResult );
		Json_root.Add( "loungeBonusRatio", loungeBonusRatio );
		Json_root.Add( "piggyNowDeposit", piggyNowDeposit.ToString() );
		Json_root.Add( "piggyMaxDeposit", piggyMaxDeposit.ToString() );
		Json_root.Add( "piggyTier", piggyTier );
		Json_root.Add( "piggySaveRate", piggySaveRate );
		// Each list item is saved into its own collection. On the first failing item the method
		// returns false before "loungeEnterInfo" and the three keys after it are added, so
		// Json_root keeps only the keys written so far.
		JsonArray StructloungeEnterInfo = new JsonArray();
		for (int i = 0; i < loungeEnterInfo.Count; i++)
		{
			JsonCollection arrayItemMsg = new JsonCollection();
			if (loungeEnterInfo[i].SaveJSON(arrayItemMsg) == false)
				return false;
			StructloungeEnterInfo.Add(arrayItemMsg);			
		}
		Json_root.Add( "loungeEnterInfo", StructloungeEnterInfo);
		Json_root.Add( "loungePointAddType", loungePointAddType );
		// diceFinalCoin is a long, so it is written as text, like the other long fields.
		Json_root.Add( "diceFinalCoin", diceFinalCoin.ToString() );
		Json_root.Add( "addLoungeHour", addLoungeHour );
		return true;
	}

	/// <summary>
	/// Parses the text and, when a root comes back, fills this instance from it. A null root
	/// returns false with no field changed.
	/// </summary>
	public  bool LoadJSON(string strJsonFormat)
	{
		JsonObject strJsonRoot = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)strJsonRoot;
		
		if (strJsonRoot == null)
			return false;
		return LoadJSON(Json_root);
	}

	/// <summary>
	/// Every scalar key is required. The first missing one returns false; fields read before it
	/// keep their new values and fields after it keep their old ones. For example, JSON without
	/// "addVIPPoint" sets seqKey through addLoungePoint and then stops.
	/// </summary>
	public  bool LoadJSON(JsonCollection Json_root)
	{
		if ( Json_root.TryGetValue("seqKey", out seqKey) == false )
			return false;
		if ( Json_root.TryGetValue("errorcode", out errorcode) == false )
			return false;
		if ( Json_root.TryGetValue("order_id", out order_id) == false )
			return false;
		if ( Json_root.TryGetValue("totalAddMoney", out totalAddMoney) == false )
			return false;
		if ( Json_root.TryGetValue("addLoungePoint", out addLoungePoint) == false )
			return false;
		if ( Json_root.TryGetValue("addVIPPoint", out addVIPPoint) == false )
			return false;
		if ( Json_root.TryGetValue("VIPTierUpMoney", out VIPTierUpMoney) == false )
			return false;
		if ( Json_root.TryGetValue("diceOfferProductId", out diceOfferProductId) == false )
			return false;
		if ( Json_root.TryGetValue("diceMultiple", out diceMultiple) == false )
			return false;
		if ( Json_root.TryGetValue("currentVIPTier", out currentVIPTier) == false )
			return false;
		if ( Json_root.TryGetValue("minVIPTierPoint", out minVIPTierPoint) == false )
			return false;
		if ( Json_root.TryGetValue("maxVIPTierPoint", out maxVIPTierPoint) == false )
			return false;
		if ( Json_root.TryGetValue("wasLevelBoomPlier", out wasLevelBoomPlier) == false )
			return false;
		if ( Json_root.TryGetValue("wasVipBoomPlier", out wasVipBoomPlier) == false )
			return false;
		if ( Json_root.TryGetValue("currentLevelBoomPlier", out currentLevelBoomPlier) == false )
			return false;
		if ( Json_root.TryGetValue("currentVipBoomPlier", out currentVipBoomPlier) == false )
			return false;
		if ( Json_root.TryGetValue("wasBoomBoomBonus", out wasBoomBoomBonus) == false )
			return false;
		if ( Json_root.TryGetValue("nowBoomBoomBonus", out nowBoomBoomBonus) == false )
			return false;
		if ( Json_root.TryGetValue("nowVIPFreeMoneyBonus", out nowVIPFreeMoneyBonus) == false )
			return false;
		if ( Json_root.TryGetValue("nowLoungePoint", out nowLoungePoint) == false )
			return false;
		if ( Json_root.TryGetValue("loungeExpireUTCTime", out loungeExpireUTCTime) == false )
			return false;
		if ( Json_root.TryGetValue("addTime", out addTime) == false )
			return false;
		if ( Json_root.TryGetValue("megaGameResult", out megaGameResult) == false )
			return false;
		if ( Json_root.TryGetValue("loungeBonusRatio", out loungeBonusRatio) == false )
			return false;
		if ( Json_root.TryGetValue("piggyNowDeposit", out piggyNowDeposit) == false )
			return false;
		if ( Json_root.TryGetValue("piggyMaxDeposit", out piggyMaxDeposit) == false )
			return false;
		if ( Json_root.TryGetValue("piggyTier", out piggyTier) == false )
			return false;
		if ( Json_root.TryGetValue("piggySaveRate", out piggySaveRate) == false )
			return false;
		// Unlike the scalars, the list may be absent. A null array is skipped and loading goes on
		// with loungePointAddType. Items are appended to whatever the list already holds.
		JsonArray arrayloungeEnterInfoMsg = Json_root.getArray("loungeEnterInfo");
		if (arrayloungeEnterInfoMsg != null)
		{
			int count = arrayloungeEnterInfoMsg.Count;
			for (int i = 0; i < count; i++)
			{
				LoungeEnterInfo tempMsg = new LoungeEnterInfo();
				// A failing item returns false. The items added before it stay in the list, and
				// the three scalars after the list are not read.
				if (!tempMsg.LoadJSON((JsonCollection)arrayloungeEnterInfoMsg[i]))
					return false;
					
				loungeEnterInfo.Add(tempMsg);
			}
		}
		// These keys come after the list, so a failure in the list leaves them untouched.
		if ( Json_root.TryGetValue("loungePointAddType", out loungePointAddType) == false )
			return false;
		if ( Json_root.TryGetValue("diceFinalCoin", out diceFinalCoin) == false )
			return false;
		if ( Json_root.TryGetValue("addLoungeHour", out addLoungeHour) == false )
			return false;
		return true;
	}

}
}
