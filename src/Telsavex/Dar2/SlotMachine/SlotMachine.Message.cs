/*
 * Defines slot-machine message types that each implement IDarMsg and convert themselves to and
 * from a JsonCollection. Every type pairs a static id and name with Init and Clear resets, a
 * NewInstance factory, a SaveJSON that writes each field under its own name, and two LoadJSON
 * overloads, where the string form parses text and then hands the result to the collection form.
 * Composite messages nest by calling SaveJSON and LoadJSON on their child objects, so a false from
 * any child stops the parent with false. ToString goes through SaveJSON and falls back to "{}"
 * when saving fails.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2;
namespace Telsavex.Dar2.SlotMachine
{
	/// <summary>
	/// A flat record of seventeen scalar values. LoadJSON requires every one of them, and all are
	/// zero after construction, Init or Clear.
	/// </summary>
	public class BoomRewardInfo : IDarMsg
	{
		public long VIPUpMoney;
		public long LVUpMoney;
		public Int32 VIPPtAdd;
		public Int32 LG_PtAdd;
		public Int32 LVUpItemMultiplier;
		/// <summary>
		/// The four float fields are written to JSON as numbers, with no string conversion.
		/// </summary>
		public float wasLV_BP;
		public float wasVip_BP;
		public float nowLV_BP;
		public float nowVip_BP;
		public long nowBoomBonus;
		public long wasBoomBonus;
		public Int32 nowVIP;
		public Int32 minVIPPt;
		public Int32 maxVIPPt;
		public long next_LVBonus;
		public long next_LVBonus_LVBoom;
		public long nowVIPFreeMoneyBonus;

		/// <summary>
		/// Id returned by GetMessageId. It and msgname_ are static, so a single value is shared by
		/// every instance of the type, and each type in this file carries a different id.
		/// </summary>
		public static UInt32 msgid_ = 2660290310;
		public static String msgname_ = "SlotMachine::BoomRewardInfo";
		/// <summary>
		/// Runs Init so that a new instance starts with every field at zero.
		/// </summary>
		public BoomRewardInfo()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		/// <summary>
		/// Init and Clear assign the same zeros to the same fields, so either one fully resets an
		/// instance.
		/// </summary>
		public void Init()
		{
			VIPUpMoney = 0;
			LVUpMoney = 0;
			VIPPtAdd = 0;
			LG_PtAdd = 0;
			LVUpItemMultiplier = 0;
			wasLV_BP = 0;
			wasVip_BP = 0;
			nowLV_BP = 0;
			nowVip_BP = 0;
			nowBoomBonus = 0;
			wasBoomBonus = 0;
			nowVIP = 0;
			minVIPPt = 0;
			maxVIPPt = 0;
			next_LVBonus = 0;
			next_LVBonus_LVBoom = 0;
			nowVIPFreeMoneyBonus = 0;
		}

		public void Clear()
		{
			VIPUpMoney = 0;
			LVUpMoney = 0;
			VIPPtAdd = 0;
			LG_PtAdd = 0;
			LVUpItemMultiplier = 0;
			wasLV_BP = 0;
			wasVip_BP = 0;
			nowLV_BP = 0;
			nowVip_BP = 0;
			nowBoomBonus = 0;
			wasBoomBonus = 0;
			nowVIP = 0;
			minVIPPt = 0;
			maxVIPPt = 0;
			next_LVBonus = 0;
			next_LVBonus_LVBoom = 0;
			nowVIPFreeMoneyBonus = 0;
		}

		/// <summary>
		/// Returns an empty instance of the same concrete type, so code that holds only an IDarMsg
		/// can create a fresh message to load into.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new BoomRewardInfo();
		}

		/// <summary>
		/// Builds a new JsonCollection, fills it through SaveJSON and returns its text. If SaveJSON
		/// reports false, the partly filled collection is discarded and "{}" is returned. In this
		/// class SaveJSON always returns true.
		/// </summary>
		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Adds the fields in declaration order. Longs go in as strings via ToString, so 5000000000
		/// is stored as "5000000000", while Int32 and float values go in as numbers. Always returns
		/// true.
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("VIPUpMoney", VIPUpMoney.ToString());
			Json_root.Add("LVUpMoney", LVUpMoney.ToString());
			Json_root.Add("VIPPtAdd", VIPPtAdd);
			Json_root.Add("LG_PtAdd", LG_PtAdd);
			Json_root.Add("LVUpItemMultiplier", LVUpItemMultiplier);
			Json_root.Add("wasLV_BP", wasLV_BP);
			Json_root.Add("wasVip_BP", wasVip_BP);
			Json_root.Add("nowLV_BP", nowLV_BP);
			Json_root.Add("nowVip_BP", nowVip_BP);
			Json_root.Add("nowBoomBonus", nowBoomBonus.ToString());
			Json_root.Add("wasBoomBonus", wasBoomBonus.ToString());
			Json_root.Add("nowVIP", nowVIP);
			Json_root.Add("minVIPPt", minVIPPt);
			Json_root.Add("maxVIPPt", maxVIPPt);
			Json_root.Add("next_LVBonus", next_LVBonus.ToString());
			Json_root.Add("next_LVBonus_LVBoom", next_LVBonus_LVBoom.ToString());
			Json_root.Add("nowVIPFreeMoneyBonus", nowVIPFreeMoneyBonus.ToString());
			return true;
		}

		/// <summary>
		/// Parses the text and passes the root to the collection overload, returning false when
		/// Parse yields null. The cast to JsonCollection runs before that check, and casting null
		/// simply yields null.
		/// </summary>
		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// Reads keys in the same order SaveJSON writes them and returns false at the first key
		/// TryGetValue cannot supply. Fields before that key keep their loaded values. Each field
		/// is an out argument, so the failing field is overwritten as well, and a failed load
		/// leaves the instance partly updated.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("VIPUpMoney", out VIPUpMoney))
				return false;
			if (false == Json_root.TryGetValue("LVUpMoney", out LVUpMoney))
				return false;
			if (false == Json_root.TryGetValue("VIPPtAdd", out VIPPtAdd))
				return false;
			if (false == Json_root.TryGetValue("LG_PtAdd", out LG_PtAdd))
				return false;
			if (false == Json_root.TryGetValue("LVUpItemMultiplier", out LVUpItemMultiplier))
				return false;
			if (false == Json_root.TryGetValue("wasLV_BP", out wasLV_BP))
				return false;
			if (false == Json_root.TryGetValue("wasVip_BP", out wasVip_BP))
				return false;
			if (false == Json_root.TryGetValue("nowLV_BP", out nowLV_BP))
				return false;
			if (false == Json_root.TryGetValue("nowVip_BP", out nowVip_BP))
				return false;
			if (false == Json_root.TryGetValue("nowBoomBonus", out nowBoomBonus))
				return false;
			if (false == Json_root.TryGetValue("wasBoomBonus", out wasBoomBonus))
				return false;
			if (false == Json_root.TryGetValue("nowVIP", out nowVIP))
				return false;
			if (false == Json_root.TryGetValue("minVIPPt", out minVIPPt))
				return false;
			if (false == Json_root.TryGetValue("maxVIPPt", out maxVIPPt))
				return false;
			if (false == Json_root.TryGetValue("next_LVBonus", out next_LVBonus))
				return false;
			if (false == Json_root.TryGetValue("next_LVBonus_LVBoom", out next_LVBonus_LVBoom))
				return false;
			if (false == Json_root.TryGetValue("nowVIPFreeMoneyBonus", out nowVIPFreeMoneyBonus))
				return false;
			return true;
		}
	}

	/// <summary>
	/// Pairs a list of stop positions with a list of nested _CandyRushSpinResult entries. Both
	/// lists are optional when loading.
	/// </summary>
	public class CandyRushResult : IDarMsg
	{
		/// <summary>
		/// Stop positions are UInt32 values, but they travel as JSON numbers widened to long, so
		/// the full UInt32 range up to 4294967295 fits.
		/// </summary>
		public List<UInt32> lstStopPosition = new List<UInt32>();
		public List<_CandyRushSpinResult> lstSpinResult = new List<_CandyRushSpinResult>();

		public static UInt32 msgid_ = 3346100474;
		public static String msgname_ = "SlotMachine::CandyRushResult";
		public CandyRushResult()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		/// <summary>
		/// The field initializers run before the constructor calls Init, so lstStopPosition is
		/// already empty here. Init does not touch lstSpinResult, whereas Clear empties both lists.
		/// </summary>
		public void Init()
		{
			lstStopPosition.Clear();
		}

		/// <summary>
		/// Clear empties both lists. This matters before an instance is reused for LoadJSON,
		/// because loading appends to the lists.
		/// </summary>
		public void Clear()
		{
			lstStopPosition.Clear();
			lstSpinResult.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new CandyRushResult();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Writes the stop positions as a numeric array, for example [3, 17, 42], then serializes
		/// each spin result into its own JsonCollection. The first element whose SaveJSON returns
		/// false makes this method return false before lstSpinResult is added to the root, and
		/// ToString then yields "{}".
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			var __temp_json_lstStopPosition = new JsonArray();
			int __count_lstStopPosition = lstStopPosition.Count;
			// Each UInt32 is cast to long before Add, so a value above Int32.MaxValue, such as
			// 3000000000, stays positive.
			for (int i = 0; i < __count_lstStopPosition; i++)
				__temp_json_lstStopPosition.Add((long)lstStopPosition[i]);
			Json_root.Add("lstStopPosition", __temp_json_lstStopPosition);

			var __temp_json_lstSpinResult = new JsonArray();
			int __count_lstSpinResult = lstSpinResult.Count;
			for (int i = 0; i < __count_lstSpinResult; i++)
			{
				var __temp_lstSpinResult_i = new JsonCollection();
				if (false == lstSpinResult[i].SaveJSON(__temp_lstSpinResult_i))
					return false;
				__temp_json_lstSpinResult.Add(__temp_lstSpinResult_i);
			}
			Json_root.Add("lstSpinResult", __temp_json_lstSpinResult);
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// Both lists are filled by appending, so existing entries remain: loading [5, 9] into an
		/// instance that holds [1] gives [1, 5, 9]. When a list key yields no array, that list is
		/// left unchanged and the method can still return true.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			// The key is checked through the indexer before getArray is called, and positions are
			// appended only when both return non-null. Each element is converted back to UInt32
			// with as_uint.
			if ((Json_root["lstStopPosition"] != null)) 
			{
				JsonArray __array_json_lstStopPosition = Json_root.getArray("lstStopPosition");
				if ((__array_json_lstStopPosition != null)) 
				{
					int __count_lstStopPosition = __array_json_lstStopPosition.Count;
					for (int i = 0; i < __count_lstStopPosition; i++)
						lstStopPosition.Add(__array_json_lstStopPosition[i].as_uint());
				}
			}
			// Each array element is cast to JsonCollection and loaded into a new
			// _CandyRushSpinResult. The first element that fails aborts with false, and elements
			// already loaded stay in the list.
			JsonArray __array_json_lstSpinResult = Json_root.getArray("lstSpinResult");
			if ((__array_json_lstSpinResult != null)) 
			{
				int __count_lstSpinResult = __array_json_lstSpinResult.Count;
				for (int i = 0; i < __count_lstSpinResult; i++) 
				{
					_CandyRushSpinResult __element = new _CandyRushSpinResult();
					if (false == __element.LoadJSON((JsonCollection)__array_json_lstSpinResult[i]))
						return false;
					lstSpinResult.Add(__element);
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Holds a single nested _StopPosition object, rather than a list of numbers, together with a
	/// list of _SpinResult entries.
	/// </summary>
	public class CascadingResultAndStopPos : IDarMsg
	{
		public _StopPosition lstStopPositionList = new _StopPosition();
		public List<_SpinResult> lstSpinResult = new List<_SpinResult>();

		public static UInt32 msgid_ = 3876598740;
		public static String msgname_ = "SlotMachine::CascadingResultAndStopPos";
		public CascadingResultAndStopPos()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		/// <summary>
		/// Init has nothing to reset, because the field initializers already create a new
		/// _StopPosition and an empty list.
		/// </summary>
		public void Init()
		{
		}

		/// <summary>
		/// Clear calls _StopPosition.Clear on the nested object and empties the spin list.
		/// </summary>
		public void Clear()
		{
			lstStopPositionList.Clear();
			lstSpinResult.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new CascadingResultAndStopPos();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// The stop-position object is saved first, into its own collection under
		/// "lstStopPositionList". A false from it returns before anything is added to the root. The
		/// spin results follow as an array of collections.
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			var __temp_json_lstStopPositionList = new JsonCollection();
			if (false == lstStopPositionList.SaveJSON(__temp_json_lstStopPositionList))
				return false;
			Json_root.Add("lstStopPositionList", __temp_json_lstStopPositionList);

			var __temp_json_lstSpinResult = new JsonArray();
			int __count_lstSpinResult = lstSpinResult.Count;
			for (int i = 0; i < __count_lstSpinResult; i++)
			{
				var __temp_lstSpinResult_i = new JsonCollection();
				if (false == lstSpinResult[i].SaveJSON(__temp_lstSpinResult_i))
					return false;
				__temp_json_lstSpinResult.Add(__temp_lstSpinResult_i);
			}
			Json_root.Add("lstSpinResult", __temp_json_lstSpinResult);
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// When its key is present, the nested stop-position object is loaded in place into the
		/// existing lstStopPositionList. Otherwise it keeps its current contents. Spin results are
		/// appended, and the first element that fails stops the load with false.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			if ((Json_root["lstStopPositionList"] != null)) 
			{
				if (false == lstStopPositionList.LoadJSON((JsonCollection)Json_root["lstStopPositionList"]))
					return false;
			}
			JsonArray __array_json_lstSpinResult = Json_root.getArray("lstSpinResult");
			if ((__array_json_lstSpinResult != null)) 
			{
				int __count_lstSpinResult = __array_json_lstSpinResult.Count;
				for (int i = 0; i < __count_lstSpinResult; i++) 
				{
					_SpinResult __element = new _SpinResult();
					if (false == __element.LoadJSON((JsonCollection)__array_json_lstSpinResult[i]))
						return false;
					lstSpinResult.Add(__element);
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Describes one cell by column and row, together with its multiplier. All three values are
	/// UInt16.
	/// </summary>
	public class CherryBombMultiplierInfo : IDarMsg
	{
		public UInt16 nCol;
		public UInt16 nRow;
		public UInt16 nMultiplier;

		public static UInt32 msgid_ = 203119660;
		public static String msgname_ = "SlotMachine::CherryBombMultiplierInfo";
		public CherryBombMultiplierInfo()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		public void Init()
		{
			nCol = 0;
			nRow = 0;
			nMultiplier = 0;
		}

		public void Clear()
		{
			nCol = 0;
			nRow = 0;
			nMultiplier = 0;
		}

		public IDarMsg NewInstance()
		{
			return new CherryBombMultiplierInfo();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// UInt16 values are widened to Int32 before being added, so the JSON holds plain numbers
		/// such as 65535.
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("nCol", (Int32)nCol);
			Json_root.Add("nRow", (Int32)nRow);
			Json_root.Add("nMultiplier", (Int32)nMultiplier);
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// Reads the three values through TryGetValue with UInt16 out targets. The first missing
		/// key returns false, and the fields read before it stay updated.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("nCol", out nCol))
				return false;
			if (false == Json_root.TryGetValue("nRow", out nRow))
				return false;
			if (false == Json_root.TryGetValue("nMultiplier", out nMultiplier))
				return false;
			return true;
		}
	}

	/// <summary>
	/// Combines stop positions, one nested _SpinResult, a list of multiplier cells and a jackpot
	/// prize. Only the prize is mandatory when loading.
	/// </summary>
	public class CherryBombResult : IDarMsg
	{
		public List<UInt32> lstStopPosition = new List<UInt32>();
		/// <summary>
		/// A single nested result object. LoadJSON fills it in place rather than replacing it.
		/// </summary>
		public _SpinResult clSpinResult = new _SpinResult();
		public List<CherryBombMultiplierInfo> lstMultiplierCellInfo = new List<CherryBombMultiplierInfo>();
		public Int64 megaJackpotWinningPrize;

		public static UInt32 msgid_ = 2514707432;
		public static String msgname_ = "SlotMachine::CherryBombResult";
		public CherryBombResult()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		/// <summary>
		/// Init does not touch clSpinResult or lstMultiplierCellInfo. At construction both come
		/// fresh from their field initializers.
		/// </summary>
		public void Init()
		{
			lstStopPosition.Clear();
			megaJackpotWinningPrize = 0;
		}

		/// <summary>
		/// Clear also resets the nested spin result and empties the multiplier list, so every part
		/// of the message is reset.
		/// </summary>
		public void Clear()
		{
			lstStopPosition.Clear();
			clSpinResult.Clear();
			lstMultiplierCellInfo.Clear();
			megaJackpotWinningPrize = 0;
		}

		public IDarMsg NewInstance()
		{
			return new CherryBombResult();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Writes, in order, the stop positions, the nested spin result, the multiplier cells, and
		/// then the prize as a string. A false from the spin result or from any cell returns at
		/// once, so the later keys are never added.
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			var __temp_json_lstStopPosition = new JsonArray();
			int __count_lstStopPosition = lstStopPosition.Count;
			for (int i = 0; i < __count_lstStopPosition; i++)
				__temp_json_lstStopPosition.Add((long)lstStopPosition[i]);
			Json_root.Add("lstStopPosition", __temp_json_lstStopPosition);

			var __temp_json_clSpinResult = new JsonCollection();
			if (false == clSpinResult.SaveJSON(__temp_json_clSpinResult))
				return false;
			Json_root.Add("clSpinResult", __temp_json_clSpinResult);

			var __temp_json_lstMultiplierCellInfo = new JsonArray();
			int __count_lstMultiplierCellInfo = lstMultiplierCellInfo.Count;
			for (int i = 0; i < __count_lstMultiplierCellInfo; i++)
			{
				var __temp_lstMultiplierCellInfo_i = new JsonCollection();
				if (false == lstMultiplierCellInfo[i].SaveJSON(__temp_lstMultiplierCellInfo_i))
					return false;
				__temp_json_lstMultiplierCellInfo.Add(__temp_lstMultiplierCellInfo_i);
			}
			Json_root.Add("lstMultiplierCellInfo", __temp_json_lstMultiplierCellInfo);
			Json_root.Add("megaJackpotWinningPrize", megaJackpotWinningPrize.ToString());
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// The optional parts are read first and the required megaJackpotWinningPrize last. A
		/// payload that lacks only the prize therefore still fills the lists and the nested result
		/// before returning false.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			if ((Json_root["lstStopPosition"] != null)) 
			{
				JsonArray __array_json_lstStopPosition = Json_root.getArray("lstStopPosition");
				if ((__array_json_lstStopPosition != null)) 
				{
					int __count_lstStopPosition = __array_json_lstStopPosition.Count;
					for (int i = 0; i < __count_lstStopPosition; i++)
						lstStopPosition.Add(__array_json_lstStopPosition[i].as_uint());
				}
			}
			// When the key is present, the existing clSpinResult is loaded in place. When it is
			// absent, clSpinResult keeps whatever it held.
			if ((Json_root["clSpinResult"] != null)) 
			{
				if (false == clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]))
					return false;
			}
			// Each element becomes a new CherryBombMultiplierInfo, which requires all three of its
			// own keys, so one incomplete cell fails the whole load after the earlier cells have
			// been appended.
			JsonArray __array_json_lstMultiplierCellInfo = Json_root.getArray("lstMultiplierCellInfo");
			if ((__array_json_lstMultiplierCellInfo != null)) 
			{
				int __count_lstMultiplierCellInfo = __array_json_lstMultiplierCellInfo.Count;
				for (int i = 0; i < __count_lstMultiplierCellInfo; i++) 
				{
					CherryBombMultiplierInfo __element = new CherryBombMultiplierInfo();
					if (false == __element.LoadJSON((JsonCollection)__array_json_lstMultiplierCellInfo[i]))
						return false;
					lstMultiplierCellInfo.Add(__element);
				}
			}
			if (false == Json_root.TryGetValue("megaJackpotWinningPrize", out megaJackpotWinningPrize))
				return false;
			return true;
		}
	}

	/// <summary>
	/// Stores seven groups of Goal, Now, Received and Reward values, followed by the all-clear
	/// values and bookkeeping values. All thirty-five fields are required when loading.
	/// </summary>
	public class DailyMissionInfo : IDarMsg
	{
		public Int32 spinGoal;
		public Int32 spinNow;
		public Int32 spinReceived;
		public long spinReward;
		public Int32 betGoal;
		public Int32 betNow;
		public Int32 betReceived;
		public long betReward;
		public Int32 bigwinGoal;
		public Int32 bigwinNow;
		public Int32 bigwinReceived;
		public long bigwinReward;
		public Int32 vipBonusCollectGoal;
		public Int32 vipBonusCollectNow;
		public Int32 vipBonusCollectReceived;
		public long vipBonusCollectReward;
		public Int32 shopBonusCollectGoal;
		public Int32 shopBonusCollectNow;
		public Int32 shopBonusCollectReceived;
		public long shopBonusCollectReward;
		public Int32 boomboomBonusCollectGoal;
		public Int32 boomboomBonusCollectNow;
		public Int32 boomboomBonusCollectReceived;
		public long boomboomBonusCollectReward;
		public Int32 socialGiftCollectGoal;
		public Int32 socialGiftCollectNow;
		public Int32 socialGiftCollectReceived;
		public long socialGiftCollectReward;
		/// <summary>
		/// lastAllSuccessDate and lastUpdateDate are long, so they are serialized as decimal
		/// strings like the reward fields.
		/// </summary>
		public long lastAllSuccessDate;
		public Int32 allClearNow;
		public Int32 allClearReceived;
		public long allClearReward;
		public long lastUpdateDate;
		public Int32 nowTryDay;
		public Int32 rewardMultiple;

		public static UInt32 msgid_ = 1265873966;
		public static String msgname_ = "SlotMachine::DailyMissionInfo";
		public DailyMissionInfo()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		/// <summary>
		/// Init and Clear assign identical zeros to all thirty-five fields.
		/// </summary>
		public void Init()
		{
			spinGoal = 0;
			spinNow = 0;
			spinReceived = 0;
			spinReward = 0;
			betGoal = 0;
			betNow = 0;
			betReceived = 0;
			betReward = 0;
			bigwinGoal = 0;
			bigwinNow = 0;
			bigwinReceived = 0;
			bigwinReward = 0;
			vipBonusCollectGoal = 0;
			vipBonusCollectNow = 0;
			vipBonusCollectReceived = 0;
			vipBonusCollectReward = 0;
			shopBonusCollectGoal = 0;
			shopBonusCollectNow = 0;
			shopBonusCollectReceived = 0;
			shopBonusCollectReward = 0;
			boomboomBonusCollectGoal = 0;
			boomboomBonusCollectNow = 0;
			boomboomBonusCollectReceived = 0;
			boomboomBonusCollectReward = 0;
			socialGiftCollectGoal = 0;
			socialGiftCollectNow = 0;
			socialGiftCollectReceived = 0;
			socialGiftCollectReward = 0;
			lastAllSuccessDate = 0;
			allClearNow = 0;
			allClearReceived = 0;
			allClearReward = 0;
			lastUpdateDate = 0;
			nowTryDay = 0;
			rewardMultiple = 0;
		}

		public void Clear()
		{
			spinGoal = 0;
			spinNow = 0;
			spinReceived = 0;
			spinReward = 0;
			betGoal = 0;
			betNow = 0;
			betReceived = 0;
			betReward = 0;
			bigwinGoal = 0;
			bigwinNow = 0;
			bigwinReceived = 0;
			bigwinReward = 0;
			vipBonusCollectGoal = 0;
			vipBonusCollectNow = 0;
			vipBonusCollectReceived = 0;
			vipBonusCollectReward = 0;
			shopBonusCollectGoal = 0;
			shopBonusCollectNow = 0;
			shopBonusCollectReceived = 0;
			shopBonusCollectReward = 0;
			boomboomBonusCollectGoal = 0;
			boomboomBonusCollectNow = 0;
			boomboomBonusCollectReceived = 0;
			boomboomBonusCollectReward = 0;
			socialGiftCollectGoal = 0;
			socialGiftCollectNow = 0;
			socialGiftCollectReceived = 0;
			socialGiftCollectReward = 0;
			lastAllSuccessDate = 0;
			allClearNow = 0;
			allClearReceived = 0;
			allClearReward = 0;
			lastUpdateDate = 0;
			nowTryDay = 0;
			rewardMultiple = 0;
		}

		public IDarMsg NewInstance()
		{
			return new DailyMissionInfo();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		/// <summary>
		/// Int32 fields are written as numbers. Every long, meaning the rewards and the two date
		/// fields, is written as a decimal string, so a reward of 2500 is stored as "2500".
		/// </summary>
		public Boolean SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("spinGoal", spinGoal);
			Json_root.Add("spinNow", spinNow);
			Json_root.Add("spinReceived", spinReceived);
			Json_root.Add("spinReward", spinReward.ToString());
			Json_root.Add("betGoal", betGoal);
			Json_root.Add("betNow", betNow);
			Json_root.Add("betReceived", betReceived);
			Json_root.Add("betReward", betReward.ToString());
			Json_root.Add("bigwinGoal", bigwinGoal);
			Json_root.Add("bigwinNow", bigwinNow);
			Json_root.Add("bigwinReceived", bigwinReceived);
			Json_root.Add("bigwinReward", bigwinReward.ToString());
			Json_root.Add("vipBonusCollectGoal", vipBonusCollectGoal);
			Json_root.Add("vipBonusCollectNow", vipBonusCollectNow);
			Json_root.Add("vipBonusCollectReceived", vipBonusCollectReceived);
			Json_root.Add("vipBonusCollectReward", vipBonusCollectReward.ToString());
			Json_root.Add("shopBonusCollectGoal", shopBonusCollectGoal);
			Json_root.Add("shopBonusCollectNow", shopBonusCollectNow);
			Json_root.Add("shopBonusCollectReceived", shopBonusCollectReceived);
			Json_root.Add("shopBonusCollectReward", shopBonusCollectReward.ToString());
			Json_root.Add("boomboomBonusCollectGoal", boomboomBonusCollectGoal);
			Json_root.Add("boomboomBonusCollectNow", boomboomBonusCollectNow);
			Json_root.Add("boomboomBonusCollectReceived", boomboomBonusCollectReceived);
			Json_root.Add("boomboomBonusCollectReward", boomboomBonusCollectReward.ToString());
			Json_root.Add("socialGiftCollectGoal", socialGiftCollectGoal);
			Json_root.Add("socialGiftCollectNow", socialGiftCollectNow);
			Json_root.Add("socialGiftCollectReceived", socialGiftCollectReceived);
			Json_root.Add("socialGiftCollectReward", socialGiftCollectReward.ToString());
			Json_root.Add("lastAllSuccessDate", lastAllSuccessDate.ToString());
			Json_root.Add("allClearNow", allClearNow);
			Json_root.Add("allClearReceived", allClearReceived);
			Json_root.Add("allClearReward", allClearReward.ToString());
			Json_root.Add("lastUpdateDate", lastUpdateDate.ToString());
			Json_root.Add("nowTryDay", nowTryDay);
			Json_root.Add("rewardMultiple", rewardMultiple);
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		/// <summary>
		/// Loads keys in the same order SaveJSON writes them and returns false at the first absent
		/// key. Because the fields are out arguments, the instance is partly overwritten when that
		/// happens.
		/// </summary>
		public Boolean LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("spinGoal", out spinGoal))
				return false;
			if (false == Json_root.TryGetValue("spinNow", out spinNow))
				return false;
			if (false == Json_root.TryGetValue("spinReceived", out spinReceived))
				return false;
			if (false == Json_root.TryGetValue("spinReward", out spinReward))
				return false;
			if (false == Json_root.TryGetValue("betGoal", out betGoal))
				return false;
			if (false == Json_root.TryGetValue("betNow", out betNow))
				return false;
			if (false == Json_root.TryGetValue("betReceived", out betReceived))
				return false;
			if (false == Json_root.TryGetValue("betReward", out betReward))
				return false;
			if (false == Json_root.TryGetValue("bigwinGoal", out bigwinGoal))
				return false;
			if (false == Json_root.TryGetValue("bigwinNow", out bigwinNow))
				return false;
			if (false == Json_root.TryGetValue("bigwinReceived", out bigwinReceived))
				return false;
			if (false == Json_root.TryGetValue("bigwinReward", out bigwinReward))
				return false;
			if (false == Json_root.TryGetValue("vipBonusCollectGoal", out vipBonusCollectGoal))
				return false;
			if (false == Json_root.TryGetValue("vipBonusCollectNow", out vipBonusCollectNow))
				return false;
			if (false == Json_root.TryGetValue("vipBonusCollectReceived", out vipBonusCollectReceived))
				return false;
			if (false == Json_root.TryGetValue("vipBonusCollectReward", out vipBonusCollectReward))
				return false;
			if (false == Json_root.TryGetValue("shopBonusCollectGoal", out shopBonusCollectGoal))
				return false;
			if (false == Json_root.TryGetValue("shopBonusCollectNow", out shopBonusCollectNow))
				return false;
			if (false == Json_root.TryGetValue("shopBonusCollectReceived", out shopBonusCollectReceived))
				return false;
			if (false == Json_root.TryGetValue("shopBonusCollectReward", out shopBonusCollectReward))
				return false;
			if (false == Json_root.TryGetValue("boomboomBonusCollectGoal", out boomboomBonusCollectGoal))
				return false;
			if (false == Json_root.TryGetValue("boomboomBonusCollectNow", out boomboomBonusCollectNow))
				return false;
			if (false == Json_root.TryGetValue("boomboomBonusCollectReceived", out boomboomBonusCollectReceived))
				return false;
			if (false == Json_root.TryGetValue("boomboomBonusCollectReward", out boomboomBonusCollectReward))
				return false;
			if (false == Json_root.TryGetValue("socialGiftCollectGoal", out socialGiftCollectGoal))
				return false;
			if (false == Json_root.TryGetValue("socialGiftCollectNow", out socialGiftCollectNow))
				return false;
			if (false == Json_root.TryGetValue("socialGiftCollectReceived", out socialGiftCollectReceived))
				return false;
			if (false == Json_root.TryGetValue("socialGiftCollectReward", out socialGiftCollectReward))
				return false;
			if (false == Json_root.TryGetValue("lastAllSuccessDate", out lastAllSuccessDate))
				return false;
			if (false == Json_root.TryGetValue("allClearNow", out allClearNow))
				return false;
			if (false == Json_root.TryGetValue("allClearReceived", out allClearReceived))
				return false;
			if (false == Json_root.TryGetValue("allClearReward", out allClearReward))
				return false;
			if (false == Json_root.TryGetValue("lastUpdateDate", out lastUpdateDate))
				return false;
			if (false == Json_root.TryGetValue("nowTryDay", out nowTryDay))
				return false;
			if (false == Json_root.TryGetValue("rewardMultiple", out rewardMultiple))
				return false;
			return true;
		}
	}

	/// <summary>
	/// Adds a jackpot type and a prize to the stop-position and spin-result lists. The type and the
	/// prize are required, and the lists are optional.
	/// </summary>
	public class DiamondClassicResult : IDarMsg
	{
		/// <summary>
		/// Stored in JSON as its Int32 value.
		/// </summary>
		public Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType;
		public long llJackpotPrize;
		public List<UInt32> lstStopPosition = new List<UInt32>();
		public List<_SpinResult> lstSpinResult = new List<_SpinResult>();

		public static UInt32 msgid_ = 3137231022;
		public static String msgname_ = "SlotMachine::DiamondClassicResult";
		public DiamondClassicResult()
		{
			Init();
		}

		public UInt32 GetMessageId() { return msgid_; }
		public String GetMessageName() { return msgname_; }

		public void Init()
		{
			// NONE is the reset value in both Init and Clear.
			eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
			llJackpotPrize = 0;
			lstStopPosition.Clear();
		}

		public void Clear()
		{
			eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
			llJackpotPrize = 0;
			lstStopPosition.Clear();
			lstSpinResult.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new DiamondClassicResult();
		}

		public override string ToString()
		{
			JsonCollection Json_root = new JsonCollection();
			if (false == SaveJSON(Json_root))
				return "{}";
			return Json_root.ToString();
		}

		public Boolean SaveJSON(JsonCollection Json_root)
		{
			// The enum is written as its underlying number through the Int32 cast, and the prize
			// is written as a string.
			Json_root.Add("eJackpotType", (Int32)eJackpotType);
			Json_root.Add("llJackpotPrize", llJackpotPrize.ToString());

			var __temp_json_lstStopPosition = new JsonArray();
			int __count_lstStopPosition = lstStopPosition.Count;
			for (int i = 0; i < __count_lstStopPosition; i++)
				__temp_json_lstStopPosition.Add((long)lstStopPosition[i]);
			Json_root.Add("lstStopPosition", __temp_json_lstStopPosition);

			var __temp_json_lstSpinResult = new JsonArray();
			int __count_lstSpinResult = lstSpinResult.Count;
			for (int i = 0; i < __count_lstSpinResult; i++)
			{
				var __temp_lstSpinResult_i = new JsonCollection();
				if (false == lstSpinResult[i].SaveJSON(__temp_lstSpinResult_i))
					return false;
				__temp_json_lstSpinResult.Add(__temp_lstSpinResult_i);
			}
			Json_root.Add("lstSpinResult", __temp_json_lstSpinResult);
			return true;
		}

		public Boolean LoadJSON(String strJsonFormat)
		{
			JsonObject parse = JsonObject.Parse(strJsonFormat);
			JsonCollection Json_root = (JsonCollection)parse;
			if (parse == null)
				return false;
			return LoadJSON(Json_root);
		}

		public Boolean LoadJSON(JsonCollection Json_root)
		{
			// The number is read into an Int32 local and then cast to the enum. The cast accepts
			// any integer, including values with no named Jackpot.Type member.
			Int32 __temp_json_eJackpotType = 0;
			if (false == Json_root.TryGetValue("eJackpotType", out __temp_json_eJackpotType))
				return false;
			eJackpotType = (Telsavex.Dar2.SlotMachine.Jackpot.Type)__temp_json_eJackpotType;

			// The prize is required. A failure here returns after eJackpotType has already been
			// set.
			if (false == Json_root.TryGetValue("llJackpotPrize", out llJackpotPrize))
				return false;
			if ((Json_root["lstStopPosition"] != null)) 
			{
				JsonArray __array_json_lstStopPosition = Json_root.getArray("lstStopPosition");
				if ((__array_json_lstStopPosition != null)) 
				{
					int __count_lstStopPosition = __array_json_lstStopPosition.Count;
					for (int i = 0; i < __count_lstStopPosition; i++)
						lstStopPosition.Add(__array_json_lstStopPosition[i].as_uint());
				}
			}
			// Spin results are appended one by one. The first failing element returns false, and
			// the earlier elements are kept.
			JsonArray __array_json_lstSpinResult = Json_root.getArray("lstSpinResult");
			if ((__array_json_lstSpinResult != null)) 
			{
				int __count_lstSpinResult = __array_json_lstSpinResult.Count;
				for (int i = 0; i < __count_lstSpinResult; i++) 
				{
					_SpinResult __element = new _SpinResult();
					if (false == __element.LoadJSON((JsonCollection)__array_json_lstSpinResult[i]))
						return false;
					lstSpinResult.Add(__element);
				}
			}
			return true;
		}
	}
}
