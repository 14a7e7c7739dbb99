/*
 * Defines GDS message classes that each report a static id and name and convert to and from JSON
 * through the System.Net.Json types. Every class has the same shape: the constructor calls Init,
 * NewInstance returns a blank instance, ToString runs SaveJSON on a fresh JsonCollection, and
 * LoadJSON(string) parses text and passes the collection to LoadJSON(JsonCollection). Request
 * classes pair a seqKey with a token, and response classes pair a seqKey with an errorcode. Nested
 * keys and lists use their own SaveJSON and LoadJSON. Loading stops at the first missing or
 * failing field and keeps whatever was already assigned.
 */
using System;
using System.Collections.Generic;
namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// Holds a single list, goods, of SymbolIdValuePair items, written under the key "goods" as an
	/// array of JSON objects.
	/// </summary>
	public class BejeweledContentInfo : IDarMsg
	{
		public BejeweledContentInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return BejeweledContentInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return BejeweledContentInfo.msgname_;
		}
		
		public void Init()
		{
			
		}
		
		/// <summary>
		/// Clear empties goods. Init has nothing to do because the field initializer already
		/// creates an empty list before the constructor runs.
		/// </summary>
		public void Clear()
		{
			goods.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.BejeweledContentInfo();
		}
		
		/// <summary>
		/// A failed SaveJSON gives "{}" instead of the partly filled collection, so the text never
		/// shows half of a message.
		/// </summary>
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region goods
			{
				System.Net.Json.JsonArray Json_arr = new System.Net.Json.JsonArray();
				// Each element is saved into its own JsonCollection. If any element fails, the
				// method returns before "goods" is added, so Json_root gets no goods key at all.
				for (int i = 0; i < goods.Count; i++) {
					System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
					if (!goods[i].SaveJSON(Json_element)) {
						return false;
					}
					Json_arr.Add(Json_element);
				}
				// An empty list still writes the key, as an empty array.
				Json_root.Add("goods", Json_arr);
				
			}
			#endregion

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			// The explicit cast throws InvalidCastException if Parse returns a JSON value that is
			// not a collection, such as a top-level array. The null check only catches a null
			// result.
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region goods
			{
				// A missing array leaves goods unchanged and the load still succeeds. Items are
				// appended, not replaced: loading a two-item array twice without Clear leaves four
				// items.
				System.Net.Json.JsonArray Json_arr = Json_root.getArray("goods");
				if (Json_arr != null)
				{
					int array_size = Json_arr.Count;
					for (int i = 0; i < array_size; i++)
					{
						SymbolIdValuePair new_goods = new SymbolIdValuePair();
						// Each array item is cast to JsonCollection, and an item of any other type
						// throws here. A failing element stops the load, and the elements already
						// added stay in goods.
						if (!(new_goods.LoadJSON((System.Net.Json.JsonCollection)Json_arr[i])))
						{
							return false;
						}
						goods.Add(new_goods);
					}
				}
			}
			#endregion
		
			return true;
		}
		
		/// <summary>
		/// GetMessageId and GetMessageName read these statics, so every instance reports the same
		/// values. Assigning to a static changes what all instances report.
		/// </summary>
		public static uint msgid_ = 779942035u;
		public static string msgname_ = "GDS::BejeweledContentInfo";
		public List<SymbolIdValuePair> goods = new List<SymbolIdValuePair>();
	} // end of class BejeweledContentInfo

	/// <summary>
	/// Carries one string id and six Int64 amounts, all seven of which are required when loading.
	/// </summary>
	public class BetPerLineSlotJackpotSubInfo : IDarMsg
	{
		public BetPerLineSlotJackpotSubInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return BetPerLineSlotJackpotSubInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return BetPerLineSlotJackpotSubInfo.msgname_;
		}
		
		/// <summary>
		/// Init and Clear assign identical values, so a new instance and a cleared instance are
		/// indistinguishable.
		/// </summary>
		public void Init()
		{
			
			subGameId = string.Empty;
			
			betPerLine = 0;
			MegaMoney = 0;
			MajorMoney = 0;
			MinorMoney = 0;
			MiniMoney = 0;
			FixedMiniMoney = 0;
		}
		
		public void Clear()
		{
			subGameId = string.Empty;
			
			betPerLine = 0;
			MegaMoney = 0;
			MajorMoney = 0;
			MinorMoney = 0;
			MiniMoney = 0;
			FixedMiniMoney = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.BetPerLineSlotJackpotSubInfo();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		/// <summary>
		/// Each Int64 is written through ToString, so it appears in the JSON as a string; for
		/// example, MegaMoney 1500 becomes "1500". Nothing in this method can fail, so it always
		/// returns true.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{

			{
				Json_root.Add("subGameId", subGameId);
				
			}

			{
				Json_root.Add("betPerLine", betPerLine.ToString());
			}

			{
				Json_root.Add("MegaMoney", MegaMoney.ToString());
			}

			{
				Json_root.Add("MajorMoney", MajorMoney.ToString());
			}

			{
				Json_root.Add("MinorMoney", MinorMoney.ToString());
			}

			{
				Json_root.Add("MiniMoney", MiniMoney.ToString());
			}

			{
				Json_root.Add("FixedMiniMoney", FixedMiniMoney.ToString());
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		/// <summary>
		/// Keys are read in the order they were written, and the first missing key ends the load
		/// with false. Fields after that key keep their earlier values. Because TryGetValue takes
		/// an out argument, the field for the failing key is still overwritten by whatever the call
		/// assigned.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("subGameId", out subGameId)) {
				return false;
			}

			if (!Json_root.TryGetValue("betPerLine", out betPerLine)) {
				return false;
			}

			if (!Json_root.TryGetValue("MegaMoney", out MegaMoney)) {
				return false;
			}

			if (!Json_root.TryGetValue("MajorMoney", out MajorMoney)) {
				return false;
			}

			if (!Json_root.TryGetValue("MinorMoney", out MinorMoney)) {
				return false;
			}

			if (!Json_root.TryGetValue("MiniMoney", out MiniMoney)) {
				return false;
			}

			if (!Json_root.TryGetValue("FixedMiniMoney", out FixedMiniMoney)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 2711619567u;
		public static string msgname_ = "GDS::BetPerLineSlotJackpotSubInfo";
		
		public string subGameId;
		public Int64 betPerLine;
		public Int64 MegaMoney;
		public Int64 MajorMoney;
		public Int64 MinorMoney;
		public Int64 MiniMoney;
		public Int64 FixedMiniMoney;
	} // end of class BetPerLineSlotJackpotSubInfo

	/// <summary>
	/// Wraps a list of BetPerLineSlotJackpotSubInfo under "subInfoList". That element type's
	/// SaveJSON always returns true, so this SaveJSON also always returns true.
	/// </summary>
	public class BetPerLineSlotJackpotSubInfoList : IDarMsg
	{
		public BetPerLineSlotJackpotSubInfoList()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return BetPerLineSlotJackpotSubInfoList.msgid_;
		}
		
		public string GetMessageName()
		{
			return BetPerLineSlotJackpotSubInfoList.msgname_;
		}
		
		public void Init()
		{
			
		}
		
		public void Clear()
		{
			subInfoList.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.BetPerLineSlotJackpotSubInfoList();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region subInfoList
			{
				System.Net.Json.JsonArray Json_arr = new System.Net.Json.JsonArray();
				// Elements are written in list order, so the loaded list comes back in the same
				// order.
				for (int i = 0; i < subInfoList.Count; i++) {
					System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
					if (!subInfoList[i].SaveJSON(Json_element)) {
						return false;
					}
					Json_arr.Add(Json_element);
				}
				Json_root.Add("subInfoList", Json_arr);
				
			}
			#endregion

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region subInfoList
			{
				// New elements are appended to the existing list. An element missing any of its
				// seven keys makes the whole load return false; the failed element is not added,
				// but the elements before it remain.
				System.Net.Json.JsonArray Json_arr = Json_root.getArray("subInfoList");
				if (Json_arr != null)
				{
					int array_size = Json_arr.Count;
					for (int i = 0; i < array_size; i++)
					{
						BetPerLineSlotJackpotSubInfo new_subInfoList = new BetPerLineSlotJackpotSubInfo();
						if (!(new_subInfoList.LoadJSON((System.Net.Json.JsonCollection)Json_arr[i])))
						{
							return false;
						}
						subInfoList.Add(new_subInfoList);
					}
				}
			}
			#endregion
		
			return true;
		}
		
		public static uint msgid_ = 1342707516u;
		public static string msgname_ = "GDS::BetPerLineSlotJackpotSubInfoList";
		public List<BetPerLineSlotJackpotSubInfo> subInfoList = new List<BetPerLineSlotJackpotSubInfo>();
	} // end of class BetPerLineSlotJackpotSubInfoList

	/// <summary>
	/// Holds a list of Int32 spinCount values plus two counters. Unlike the other lists in the
	/// file, spinCount is written as plain numbers rather than nested objects.
	/// </summary>
	public class CareProgramInfo : IDarMsg
	{
		public CareProgramInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return CareProgramInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return CareProgramInfo.msgname_;
		}
		
		/// <summary>
		/// The list already exists here because field initializers run before the constructor body
		/// calls Init.
		/// </summary>
		public void Init()
		{
			spinCount.Clear();
			usedCoinCount = 0;
			recvCount = 0;
		}
		
		public void Clear()
		{
			spinCount.Clear();
			usedCoinCount = 0;
			recvCount = 0;
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.CareProgramInfo();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region spinCount
			{
				System.Net.Json.JsonArray Json_arr = new System.Net.Json.JsonArray();
				for (int i = 0; i < spinCount.Count; i++) {
					// Each Int32 goes into the array directly as a number.
					Json_arr.Add(spinCount[i]);
				}
				Json_root.Add("spinCount", Json_arr);
				
			}
			#endregion

			{
				// usedCoinCount (Int64) is written as a string, while recvCount (Int32) is written
				// as a number. Any reader of this JSON has to match both forms.
				Json_root.Add("usedCoinCount", usedCoinCount.ToString());
			}

			{
				Json_root.Add("recvCount", recvCount);
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{
			#region spinCount
			// spinCount is optional: its key is checked with the indexer before getArray is
			// called, and if it is absent the list stays as it was. The two counters that follow
			// are required.
			if (Json_root["spinCount"] != null)
			{
				System.Net.Json.JsonArray Json_arr = Json_root.getArray("spinCount");
				if (Json_arr != null)
				{
					int array_size = Json_arr.Count;
					for (int i = 0; i < array_size; i++)
					{
						// Each element is converted with as_int and appended, so a reload without
						// Clear adds to the values already present.
						spinCount.Add(Json_arr[i].as_int());
					}
				}
			}
			#endregion
		
			// A missing usedCoinCount returns false before recvCount is read, and spinCount keeps
			// the values already added.
			if (!Json_root.TryGetValue("usedCoinCount", out usedCoinCount)) {
				return false;
			}

			if (!Json_root.TryGetValue("recvCount", out recvCount)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 3861371713u;
		public static string msgname_ = "GDS::CareProgramInfo";
		public List<Int32> spinCount = new List<Int32>();
		public Int64 usedCoinCount;
		public Int32 recvCount;
	} // end of class CareProgramInfo

	/// <summary>
	/// A request carrying seqKey, token and two nested keys from Odin.UserManager, which serialize
	/// themselves.
	/// </summary>
	public class ChangeAccountSiteKey_Req : IDarMsg
	{
		public ChangeAccountSiteKey_Req()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return ChangeAccountSiteKey_Req.msgid_;
		}
		
		public string GetMessageName()
		{
			return ChangeAccountSiteKey_Req.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			token = string.Empty;
			
		}
		
		/// <summary>
		/// Clear also resets userKey and accountSitekey. Init leaves them alone because the
		/// constructor gets fresh instances from the field initializers.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;

			token = string.Empty;
			
			userKey.Clear();
			accountSitekey.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ChangeAccountSiteKey_Req();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				// seqKey is a uint and is cast to Int64, so the whole unsigned range stays
				// non-negative. For example, 4000000000u is written as 4000000000, whereas a cast
				// to Int32 would wrap it to -294967296.
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("token", token);
				
			}
			#region userKey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				// The nested key is serialized into its own collection first. If that fails, the
				// method returns before "userKey" is added and accountSitekey is never attempted.
				if (!userKey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("userKey", Json_element);
			}
			#endregion

			#region accountSitekey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				if (!accountSitekey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("accountSitekey", Json_element);
			}
			#endregion

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}
			#region userKey
			// userKey is optional when loading. An absent key leaves the current userKey untouched
			// and the load continues. seqKey and token are required.
			if (Json_root["userKey"] != null)
			{
				// The value is cast to JsonCollection, so a non-object value under "userKey"
				// throws instead of returning false.
				if (!(userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
				{
					return false;
				}
			}
			#endregion
			
			#region accountSitekey
			// If accountSitekey fails here after userKey loaded, the method returns false with
			// userKey already updated.
			if (Json_root["accountSitekey"] != null)
			{
				if (!(accountSitekey.LoadJSON((System.Net.Json.JsonCollection)Json_root["accountSitekey"])))
				{
					return false;
				}
			}
			#endregion
			return true;
		}
		
		public static uint msgid_ = 4176416636u;
		public static string msgname_ = "GDS::ChangeAccountSiteKey_Req";
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public Telsavex.Dar2.Odin.UserManager.AccountSiteKey accountSitekey = new Telsavex.Dar2.Odin.UserManager.AccountSiteKey();
	} // end of class ChangeAccountSiteKey_Req

	/// <summary>
	/// Mirrors the request class, with errorcode in place of token. Both nested keys are still
	/// optional on load.
	/// </summary>
	public class ChangeAccountSiteKey_Res : IDarMsg
	{
		public ChangeAccountSiteKey_Res()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return ChangeAccountSiteKey_Res.msgid_;
		}
		
		public string GetMessageName()
		{
			return ChangeAccountSiteKey_Res.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			errorcode = 0;
			
		}
		
		public void Clear()
		{
			seqKey = 0;

			errorcode = 0;
			
			userKey.Clear();
			accountSitekey.Clear();
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ChangeAccountSiteKey_Res();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				// errorcode is a uint, widened to Int64 the same way as seqKey.
				Json_root.Add("errorcode", (Int64)errorcode);
				
			}
			#region userKey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				if (!userKey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("userKey", Json_element);
			}
			#endregion

			#region accountSitekey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				if (!accountSitekey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("accountSitekey", Json_element);
			}
			#endregion

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			// errorcode is required; a missing errorcode returns false before either nested key is
			// looked at.
			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			#region userKey
			if (Json_root["userKey"] != null)
			{
				if (!(userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
				{
					return false;
				}
			}
			#endregion
			
			#region accountSitekey
			// An absent accountSitekey counts as success, so a response can load with only its two
			// scalar fields.
			if (Json_root["accountSitekey"] != null)
			{
				if (!(accountSitekey.LoadJSON((System.Net.Json.JsonCollection)Json_root["accountSitekey"])))
				{
					return false;
				}
			}
			#endregion
			return true;
		}
		
		public static uint msgid_ = 964836688u;
		public static string msgname_ = "GDS::ChangeAccountSiteKey_Res";
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public Telsavex.Dar2.Odin.UserManager.AccountSiteKey accountSitekey = new Telsavex.Dar2.Odin.UserManager.AccountSiteKey();
	} // end of class ChangeAccountSiteKey_Res

	/// <summary>
	/// Carries three strings and two Int32 values; the Int32 values are written as JSON numbers
	/// directly.
	/// </summary>
	public class ChangePromotionTime_Req : IDarMsg
	{
		public ChangePromotionTime_Req()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return ChangePromotionTime_Req.msgid_;
		}
		
		public string GetMessageName()
		{
			return ChangePromotionTime_Req.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			token = string.Empty;
			
			key = string.Empty;
			
			startdate_plus_now_min = 0;

			enddate_plus_now_min = 0;

		}
		
		/// <summary>
		/// Clear assigns the same values as Init because this class has no nested members or lists
		/// to reset.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;

			token = string.Empty;
			
			key = string.Empty;
			
			startdate_plus_now_min = 0;

			enddate_plus_now_min = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ChangePromotionTime_Req();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("token", token);
				
			}

			{
				Json_root.Add("key", key);
				
			}

			{
				// Int32 values are added without ToString, unlike the Int64 fields elsewhere in
				// this file, which are written as text.
				Json_root.Add("startdate_plus_now_min", startdate_plus_now_min);
			}

			{
				Json_root.Add("enddate_plus_now_min", enddate_plus_now_min);
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		/// <summary>
		/// All five keys are required. The first missing key returns false, and later fields keep
		/// their prior values.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}

			if (!Json_root.TryGetValue("key", out key)) {
				return false;
			}

			if (!Json_root.TryGetValue("startdate_plus_now_min", out startdate_plus_now_min)) {
				return false;
			}

			if (!Json_root.TryGetValue("enddate_plus_now_min", out enddate_plus_now_min)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 1899524724u;
		public static string msgname_ = "GDS::ChangePromotionTime_Req";
		
		public uint seqKey;
		public string token;
		public string key;
		public Int32 startdate_plus_now_min;
		public Int32 enddate_plus_now_min;
	} // end of class ChangePromotionTime_Req

	/// <summary>
	/// The dates and result are kept as plain strings; no parsing or range check happens in this
	/// class.
	/// </summary>
	public class ChangePromotionTime_Res : IDarMsg
	{
		public ChangePromotionTime_Res()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return ChangePromotionTime_Res.msgid_;
		}
		
		public string GetMessageName()
		{
			return ChangePromotionTime_Res.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			errorcode = 0;

			key = string.Empty;
			
			startdate = string.Empty;
			
			enddate = string.Empty;
			
			result = string.Empty;
			
		}
		
		public void Clear()
		{
			seqKey = 0;

			errorcode = 0;

			key = string.Empty;
			
			startdate = string.Empty;
			
			enddate = string.Empty;
			
			result = string.Empty;
			
		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ChangePromotionTime_Res();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		/// <summary>
		/// Every field is a uint widened to Int64 or a string, so this method always returns true.
		/// </summary>
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("errorcode", (Int64)errorcode);
				
			}

			{
				Json_root.Add("key", key);
				
			}

			{
				Json_root.Add("startdate", startdate);
				
			}

			{
				Json_root.Add("enddate", enddate);
				
			}

			{
				Json_root.Add("result", result);
				
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		/// <summary>
		/// All six keys are required, and they are read in the same order SaveJSON writes them.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}

			if (!Json_root.TryGetValue("key", out key)) {
				return false;
			}

			if (!Json_root.TryGetValue("startdate", out startdate)) {
				return false;
			}

			if (!Json_root.TryGetValue("enddate", out enddate)) {
				return false;
			}

			if (!Json_root.TryGetValue("result", out result)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 599145526u;
		public static string msgname_ = "GDS::ChangePromotionTime_Res";
		
		public uint seqKey;
		public uint errorcode;
		public string key;
		public string startdate;
		public string enddate;
		public string result;
	} // end of class ChangePromotionTime_Res

	/// <summary>
	/// A request with uuid as Int64, written as a string, and tokenType as Int32, written as a
	/// number.
	/// </summary>
	public class CheckAccessTokenValidation_Req : IDarMsg
	{
		public CheckAccessTokenValidation_Req()
		{
			Init();
		}
		
		
		public uint GetMessageId()
		{
			return CheckAccessTokenValidation_Req.msgid_;
		}
		
		public string GetMessageName()
		{
			return CheckAccessTokenValidation_Req.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			token = string.Empty;
			
			accessToken = string.Empty;
			
			uuid = 0;

			tokenType = 0;

		}
		
		public void Clear()
		{
			seqKey = 0;

			token = string.Empty;
			
			accessToken = string.Empty;
			
			uuid = 0;

			tokenType = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.CheckAccessTokenValidation_Req();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("token", token);
				
			}

			{
				Json_root.Add("accessToken", accessToken);
				
			}

			{
				// uuid goes out as text; for example, 42 is written as "42".
				Json_root.Add("uuid", uuid.ToString());
			}

			{
				Json_root.Add("tokenType", tokenType);
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		/// <summary>
		/// Every key is required. A missing accessToken, for example, returns false with seqKey and
		/// token already loaded.
		/// </summary>
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}

			if (!Json_root.TryGetValue("accessToken", out accessToken)) {
				return false;
			}

			if (!Json_root.TryGetValue("uuid", out uuid)) {
				return false;
			}

			if (!Json_root.TryGetValue("tokenType", out tokenType)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 3731316923u;
		public static string msgname_ = "GDS::CheckAccessTokenValidation_Req";
		
		public uint seqKey;
		public string token;
		public string accessToken;
		public Int64 uuid;
		public Int32 tokenType;
	} // end of class CheckAccessTokenValidation_Req

	/// <summary>
	/// A response reporting a bool result and a remaining-time value, alongside the usual seqKey
	/// and errorcode.
	/// </summary>
	public class CheckAccessTokenValidation_Res : IDarMsg
	{
		public CheckAccessTokenValidation_Res()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return CheckAccessTokenValidation_Res.msgid_;
		}
		
		public string GetMessageName()
		{
			return CheckAccessTokenValidation_Res.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			errorcode = 0;

			// A fresh or cleared response reports false until validate is loaded or set.
			validate = false;

			expireRemainTime = 0;

		}
		
		public void Clear()
		{
			seqKey = 0;

			errorcode = 0;

			validate = false;

			expireRemainTime = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.CheckAccessTokenValidation_Res();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("errorcode", (Int64)errorcode);
				
			}

			{
				// The bool is written as a JSON boolean, while expireRemainTime is an Int64
				// written as text.
				Json_root.Add("validate", validate);
			}

			{
				Json_root.Add("expireRemainTime", expireRemainTime.ToString());
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}

			// validate is required like the other keys. A payload without it fails even if
			// errorcode was read.
			if (!Json_root.TryGetValue("validate", out validate)) {
				return false;
			}

			if (!Json_root.TryGetValue("expireRemainTime", out expireRemainTime)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 1923603539u;
		public static string msgname_ = "GDS::CheckAccessTokenValidation_Res";
		
		public uint seqKey;
		public uint errorcode;
		public bool validate;
		public Int64 expireRemainTime;
	} // end of class CheckAccessTokenValidation_Res

	/// <summary>
	/// A request that pairs a nested userKey with an Int64 gameUid, which is written as text.
	/// </summary>
	public class ClearInboxTouranmentNotiInfo_Req : IDarMsg
	{
		public ClearInboxTouranmentNotiInfo_Req()
		{
			Init();
		}
		
		
		public uint GetMessageId()
		{
			return ClearInboxTouranmentNotiInfo_Req.msgid_;
		}
		
		public string GetMessageName()
		{
			return ClearInboxTouranmentNotiInfo_Req.msgname_;
		}
		
		/// <summary>
		/// Init skips userKey because the field initializer supplies a fresh one. Clear resets it
		/// so an instance can be reused.
		/// </summary>
		public void Init()
		{
			
			seqKey = 0;

			token = string.Empty;
			
			gameUid = 0;

		}
		
		public void Clear()
		{
			seqKey = 0;

			token = string.Empty;
			
			userKey.Clear();
			gameUid = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ClearInboxTouranmentNotiInfo_Req();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("token", token);
				
			}
			#region userKey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				if (!userKey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("userKey", Json_element);
			}
			#endregion

			{
				// gameUid is written after userKey, matching the order LoadJSON reads them.
				Json_root.Add("gameUid", gameUid.ToString());
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("token", out token)) {
				return false;
			}
			#region userKey
			// userKey is optional, but gameUid after it is required. A failed userKey load returns
			// before gameUid is read, leaving gameUid unchanged.
			if (Json_root["userKey"] != null)
			{
				if (!(userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
				{
					return false;
				}
			}
			#endregion
			if (!Json_root.TryGetValue("gameUid", out gameUid)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 3505905071u;
		public static string msgname_ = "GDS::ClearInboxTouranmentNotiInfo_Req";
		
		public uint seqKey;
		public string token;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public Int64 gameUid;
	} // end of class ClearInboxTouranmentNotiInfo_Req

	/// <summary>
	/// The response version of the inbox clear message, with errorcode in place of token and the
	/// same optional userKey.
	/// </summary>
	public class ClearInboxTouranmentNotiInfo_Res : IDarMsg
	{
		public ClearInboxTouranmentNotiInfo_Res()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return ClearInboxTouranmentNotiInfo_Res.msgid_;
		}
		
		public string GetMessageName()
		{
			return ClearInboxTouranmentNotiInfo_Res.msgname_;
		}
		
		public void Init()
		{
			
			seqKey = 0;

			errorcode = 0;

			gameUid = 0;

		}
		
		public void Clear()
		{
			seqKey = 0;

			errorcode = 0;

			// Unlike Init, Clear resets the nested userKey, so a reused instance starts with an
			// empty key.
			userKey.Clear();
			gameUid = 0;

		}
		
		public IDarMsg NewInstance()
		{
			return new GDS.ClearInboxTouranmentNotiInfo_Res();
		}
		
		public override string ToString()
		{
			System.Net.Json.JsonCollection Json_root = new System.Net.Json.JsonCollection();
			if (!this.SaveJSON(Json_root)) {
				return "{}";
			}
			return Json_root.ToString();
		}
		
		
		public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
		{
			
			{
				Json_root.Add("seqKey", (Int64)seqKey);
				
			}

			{
				Json_root.Add("errorcode", (Int64)errorcode);
				
			}
			#region userKey
			{
				System.Net.Json.JsonCollection Json_element = new System.Net.Json.JsonCollection();
				if (!userKey.SaveJSON(Json_element))
				{
					return false;
				}
				Json_root.Add("userKey", Json_element);
			}
			#endregion

			{
				// gameUid is sent as a string, the same form that the request class writes.
				Json_root.Add("gameUid", gameUid.ToString());
			}

			return true;
		}
		
		public bool LoadJSON(string strJsonFormat)
		{
			System.Net.Json.JsonCollection Json_root = (System.Net.Json.JsonCollection)System.Net.Json.JsonObject.Parse(strJsonFormat);
			if (Json_root == null) {
				return false;
			}
			return this.LoadJSON(Json_root);
		}
		
		public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
		{

			if (!Json_root.TryGetValue("seqKey", out seqKey)) {
				return false;
			}

			if (!Json_root.TryGetValue("errorcode", out errorcode)) {
				return false;
			}
			#region userKey
			// An absent or null userKey is skipped, and the load goes on to gameUid.
			if (Json_root["userKey"] != null)
			{
				if (!(userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
				{
					return false;
				}
			}
			#endregion
			// gameUid is the last required key, so a response without it fails even after userKey
			// has loaded.
			if (!Json_root.TryGetValue("gameUid", out gameUid)) {
				return false;
			}
			return true;
		}
		
		public static uint msgid_ = 1812086531u;
		public static string msgname_ = "GDS::ClearInboxTouranmentNotiInfo_Res";
		
		public uint seqKey;
		public uint errorcode;
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
		public Int64 gameUid;
	} // end of class ClearInboxTouranmentNotiInfo_Res
} // end of Telsavex.Dar2.GDS
