/*
 * Request and response messages are defined here, each implementing IDarMsg and moving its public
 * fields into and out of Net.Json collections. Each class has a static numeric id and name that
 * its getters return. Init sets scalar fields to defaults at construction, and Clear also empties
 * nested objects and lists in place. SaveJSON adds keys in a fixed order and has nested objects
 * and list elements write themselves; ToString wraps it. LoadJSON(string) parses the text and
 * hands the root collection to LoadJSON(collection), which requires every scalar key but treats
 * nested objects and arrays as optional. Each request carries seqKey and token plus uid or
 * userKey, and each response carries seqKey and errorcode.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using Net = System.Net;

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// Response with a lounge flag, a list of league users, one base-info object and a list of
	/// ranker prize entries. LoadJSON appends to both lists without clearing them, so clear a
	/// reused instance before loading or its old entries stay in front of the new ones.
	/// </summary>
	public  class GetLeagueSpinResInfo_Res : IDarMsg
	{
		/// <summary>
		/// SaveJSON writes seqKey as a long so the whole uint range keeps its value: 4000000000 is
		/// emitted as 4000000000, where an int cast would give -294967296.
		/// </summary>
		public uint seqKey;  
		public uint errorcode;  
		public bool lounge;  
		/// <summary>
		/// Field initializers create the lists and the nested object, so Init can skip them. Clear
		/// empties them in place, so outside references to the same instances stay valid but see
		/// empty contents.
		/// </summary>
		public List<_LeagueUserInfo> LGusers = new List<_LeagueUserInfo>();  
		public _BaseLeagueInfo LGbaseinfo = new _BaseLeagueInfo();  
		public List<_RankerPrizeInfo> rankerInfo = new List<_RankerPrizeInfo>();  

		/// <summary>
		/// GetMessageId returns this static value for every instance. It is shared by all instances
		/// of this message type.
		/// </summary>
		public static uint msgid_ = 4066467032;
		public static string msgname_ = "GDS::GetLeagueSpinResInfo_Res";

		/// <summary>
		/// Field initializers run before this body, so the lists and base info already exist when
		/// Init sets the scalars.
		/// </summary>
		public GetLeagueSpinResInfo_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			lounge = false;
		}

		/// <summary>
		/// Resets the scalars to Init's defaults and also empties the two lists and the nested base
		/// info, so the message can be reused for another load.
		/// </summary>
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			lounge = false;
			LGusers.Clear();
			LGbaseinfo.Clear();
			rankerInfo.Clear();
		}

        /// <summary>
        /// Returns a fresh, default-initialized instance typed as IDarMsg. No field values are
        /// copied from this one.
        /// </summary>
        public IDarMsg NewInstance() { return new GetLeagueSpinResInfo_Res(); }

		/// <summary>
		/// If SaveJSON fails partway, the partly filled collection is dropped and the literal "{}"
		/// is returned.
		/// </summary>
		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		/// <summary>
		/// Keys are added in this order: seqKey, errorcode, lounge, LGusers, LGbaseinfo,
		/// rankerInfo. The method returns false as soon as a nested SaveJSON fails, and keys added
		/// before that point stay in Json_root.
		/// </summary>
		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			Json_root.Add("lounge", (bool)lounge );
			// Each element gets its own new collection and is appended in index order, so array
			// order matches list order. An empty list still produces an empty "LGusers" array,
			// never a missing key.
			Net.Json.JsonArray Json_LGusers_arr = new Net.Json.JsonArray();
			for(int i = 0; i < LGusers.Count; i++) {
				Net.Json.JsonCollection Json_LGusers = new Net.Json.JsonCollection();
				if (LGusers[i].SaveJSON(Json_LGusers) == false) { return false; }
				Json_LGusers_arr.Add(Json_LGusers);
			}
			Json_root.Add("LGusers", Json_LGusers_arr );
			{
				Net.Json.JsonCollection Json_LGbaseinfo = new Net.Json.JsonCollection();
				if (LGbaseinfo.SaveJSON(Json_LGbaseinfo) == false) { return false; }
				Json_root.Add("LGbaseinfo", Json_LGbaseinfo );
			}
			Net.Json.JsonArray Json_rankerInfo_arr = new Net.Json.JsonArray();
			for(int i = 0; i < rankerInfo.Count; i++) {
				Net.Json.JsonCollection Json_rankerInfo = new Net.Json.JsonCollection();
				if (rankerInfo[i].SaveJSON(Json_rankerInfo) == false) { return false; }
				Json_rankerInfo_arr.Add(Json_rankerInfo);
			}
			Json_root.Add("rankerInfo", Json_rankerInfo_arr );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			// The parse result is cast with as, so text whose root is not a JSON object gives null
			// here and the method returns false.
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		/// <summary>
		/// A missing scalar key returns false at once. Fields read before that key have already
		/// been overwritten, so a failed load can leave the message half-updated.
		/// </summary>
		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			if(Json_root.TryGetValue("lounge", out lounge) == false)	{ return false; }
			// If "LGusers" is missing or not an array, the list is left as it was. Otherwise
			// elements are appended in order, and the first element that fails stops the load with
			// the earlier ones already added.
			Net.Json.JsonArray Json_LGusers_arr = Json_root.getArray("LGusers") as Net.Json.JsonArray;
			if(Json_LGusers_arr != null) {
				for(int i = 0, size = Json_LGusers_arr.Count; i < size; ++i) {
					_LeagueUserInfo _LGusers = new _LeagueUserInfo();
					if (_LGusers.LoadJSON(Json_LGusers_arr[i] as Net.Json.JsonCollection) == false) { return false; }
					LGusers.Add(_LGusers);
				}
			}
			// If "LGbaseinfo" is absent, the base info keeps its current contents. If the value is
			// not an object, the as cast passes null to the nested loader.
			if(Json_root["LGbaseinfo"] != null) {
				if (LGbaseinfo.LoadJSON(Json_root["LGbaseinfo"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			// rankerInfo follows the same rules as LGusers. A failure among the users returns
			// before this array is read.
			Net.Json.JsonArray Json_rankerInfo_arr = Json_root.getArray("rankerInfo") as Net.Json.JsonArray;
			if(Json_rankerInfo_arr != null) {
				for(int i = 0, size = Json_rankerInfo_arr.Count; i < size; ++i) {
					_RankerPrizeInfo _rankerInfo = new _RankerPrizeInfo();
					if (_rankerInfo.LoadJSON(Json_rankerInfo_arr[i] as Net.Json.JsonCollection) == false) { return false; }
					rankerInfo.Add(_rankerInfo);
				}
			}
			return true;
		}
	} // class GetLeagueSpinResInfo_Res

	/// <summary>
	/// Request with only scalar fields: seqKey, token, uid and a jackpot type. Because there are no
	/// nested members, Init and Clear do the same thing.
	/// </summary>
	public  class GetLoungeJackpotInfo_Req : IDarMsg
	{
		public uint seqKey;  
		public string token;  
		public long uid;  
		/// <summary>
		/// On the wire the type is its int value. Because an int is cast back to the enum after
		/// loading, a value such as 7 is accepted even when no LoungeJackpotType member has it.
		/// </summary>
		public LoungeJackpotType type;  

		public static uint msgid_ = 3521290052;
		public static string msgname_ = "GDS::GetLoungeJackpotInfo_Req";

		public GetLoungeJackpotInfo_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
		}

		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
		}

        public IDarMsg NewInstance() { return new GetLoungeJackpotInfo_Req(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("token", (string)token );
			// uid is written as decimal text rather than a JSON number, so uid 123456789012
			// becomes the string "123456789012". LoadJSON reads it back into a long through
			// TryGetValue.
			Json_root.Add("uid", uid.ToString() );
			Json_root.Add("type", (int)type );
			// Nothing nested can fail, so this SaveJSON always returns true and ToString never
			// falls back to "{}" for this type.
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("token", out token) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			// The type is read into an int temporary and cast afterwards, so a missing "type" key
			// leaves the field's previous value unchanged.
			int type_TEMP = 0;
			if(Json_root.TryGetValue("type", out type_TEMP) == false)	{ return false; }
			type = (LoungeJackpotType)type_TEMP;
			return true;
		}
	} // class GetLoungeJackpotInfo_Req

	/// <summary>
	/// Response that repeats uid and the jackpot type next to errorcode and adds a nested jackpot
	/// info object written under "info".
	/// </summary>
	public  class GetLoungeJackpotInfo_Res : IDarMsg
	{
		public uint seqKey;  
		public uint errorcode;  
		public long uid;  
		public LoungeJackpotType type;  
		public _LoungeJackpotInfo info = new _LoungeJackpotInfo();  

		public static uint msgid_ = 3236234189;
		public static string msgname_ = "GDS::GetLoungeJackpotInfo_Res";

		public GetLoungeJackpotInfo_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init leaves info as its field initializer built it. Only Clear empties it.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
		}

		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = LoungeJackpotType.LJT_NONE;
			info.Clear();
		}

        public IDarMsg NewInstance() { return new GetLoungeJackpotInfo_Res(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			// Same text encoding for uid as in the request, so both sides of the pair use the same
			// representation.
			Json_root.Add("uid", uid.ToString() );
			Json_root.Add("type", (int)type );
			{
				Net.Json.JsonCollection Json_info = new Net.Json.JsonCollection();
				if (info.SaveJSON(Json_info) == false) { return false; }
				Json_root.Add("info", Json_info );
			}
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			int type_TEMP = 0;
			if(Json_root.TryGetValue("type", out type_TEMP) == false)	{ return false; }
			type = (LoungeJackpotType)type_TEMP;
			// If the "info" key is missing, info keeps whatever it held before the call. The load
			// still succeeds.
			if(Json_root["info"] != null) {
				if (info.LoadJSON(Json_root["info"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			return true;
		}
	} // class GetLoungeJackpotInfo_Res

	/// <summary>
	/// Request made of five scalars: seqKey, token, uid, the claimShopbonus flag and productId.
	/// LoadJSON requires all five.
	/// </summary>
	public  class GetMainShopCloseDealOffer_Req : IDarMsg
	{
		public uint seqKey;  
		public string token;  
		public long uid;  
		public bool claimShopbonus;  
		public string productId;  

		public static uint msgid_ = 3248677457;
		public static string msgname_ = "GDS::GetMainShopCloseDealOffer_Req";

		public GetMainShopCloseDealOffer_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			claimShopbonus = false;
			// productId defaults to an empty string, not null, so SaveJSON always writes a string
			// value for it.
			productId = string.Empty;
		}

		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
			claimShopbonus = false;
			productId = string.Empty;
		}

        public IDarMsg NewInstance() { return new GetMainShopCloseDealOffer_Req(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("token", (string)token );
			Json_root.Add("uid", uid.ToString() );
			Json_root.Add("claimShopbonus", (bool)claimShopbonus );
			Json_root.Add("productId", (string)productId );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("token", out token) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			// A missing "claimShopbonus" fails the whole load, even though false is already the
			// default.
			if(Json_root.TryGetValue("claimShopbonus", out claimShopbonus) == false)	{ return false; }
			if(Json_root.TryGetValue("productId", out productId) == false)	{ return false; }
			return true;
		}
	} // class GetMainShopCloseDealOffer_Req

	/// <summary>
	/// Response with uid and errorcode plus a nested _DealInfo written under "dealInfo".
	/// </summary>
	public  class GetMainShopCloseDealOffer_Res : IDarMsg
	{
		public uint seqKey;  
		public uint errorcode;  
		public long uid;  
		public _DealInfo dealInfo = new _DealInfo();  

		public static uint msgid_ = 1131817608;
		public static string msgname_ = "GDS::GetMainShopCloseDealOffer_Res";

		public GetMainShopCloseDealOffer_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
		}

		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			// Only Clear resets dealInfo; Init relies on the field initializer having just created
			// it.
			dealInfo.Clear();
		}

        public IDarMsg NewInstance() { return new GetMainShopCloseDealOffer_Res(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			Json_root.Add("uid", uid.ToString() );
			{
				Net.Json.JsonCollection Json_dealInfo = new Net.Json.JsonCollection();
				if (dealInfo.SaveJSON(Json_dealInfo) == false) { return false; }
				Json_root.Add("dealInfo", Json_dealInfo );
			}
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			// dealInfo is optional on load. It is read after the three required scalars, so it is
			// never touched when one of them is missing.
			if(Json_root["dealInfo"] != null) {
				if (dealInfo.LoadJSON(Json_root["dealInfo"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			return true;
		}
	} // class GetMainShopCloseDealOffer_Res

	/// <summary>
	/// Request holding only seqKey, token and uid. GetMissionInfo_Req has the same JSON layout, and
	/// only msgid_ and msgname_ tell the two apart.
	/// </summary>
	public  class GetMainShopProductInfoList_Req : IDarMsg
	{
		public uint seqKey;  
		public string token;  
		public long uid;  

		/// <summary>
		/// Compared with 1162323858 for GetMissionInfo_Req, this id is the only value GetMessageId
		/// reports that distinguishes these otherwise identical payloads.
		/// </summary>
		public static uint msgid_ = 3435738124;
		public static string msgname_ = "GDS::GetMainShopProductInfoList_Req";

		public GetMainShopProductInfoList_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

        public IDarMsg NewInstance() { return new GetMainShopProductInfoList_Req(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("token", (string)token );
			Json_root.Add("uid", uid.ToString() );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("token", out token) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			return true;
		}
	} // class GetMainShopProductInfoList_Req

	/// <summary>
	/// Response with no uid. It holds a nested ProductMasterInfoList under "result", a list of
	/// _SaleTitlePair under "titleList" and a PromotionInfo under "displayShopBonusInfo".
	/// </summary>
	public  class GetMainShopProductInfoList_Res : IDarMsg
	{
		public uint seqKey;  
		public uint errorcode;  
		public ProductMasterInfoList result = new ProductMasterInfoList();  
		public List<_SaleTitlePair> titleList = new List<_SaleTitlePair>();  
		public PromotionInfo displayShopBonusInfo = new PromotionInfo();  

		public static uint msgid_ = 1993645627;
		public static string msgname_ = "GDS::GetMainShopProductInfoList_Res";

		public GetMainShopProductInfoList_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Only the two scalars are set here, because the three nested members already exist from
		/// their initializers.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
		}

		/// <summary>
		/// Empties result, titleList and displayShopBonusInfo in place, so the instance can be
		/// loaded again without titleList growing.
		/// </summary>
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			result.Clear();
			titleList.Clear();
			displayShopBonusInfo.Clear();
		}

        public IDarMsg NewInstance() { return new GetMainShopProductInfoList_Res(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			{
				Net.Json.JsonCollection Json_result = new Net.Json.JsonCollection();
				if (result.SaveJSON(Json_result) == false) { return false; }
				Json_root.Add("result", Json_result );
			}
			// An empty titleList still adds "titleList" as an empty array.
			Net.Json.JsonArray Json_titleList_arr = new Net.Json.JsonArray();
			for(int i = 0; i < titleList.Count; i++) {
				Net.Json.JsonCollection Json_titleList = new Net.Json.JsonCollection();
				if (titleList[i].SaveJSON(Json_titleList) == false) { return false; }
				Json_titleList_arr.Add(Json_titleList);
			}
			Json_root.Add("titleList", Json_titleList_arr );
			{
				Net.Json.JsonCollection Json_displayShopBonusInfo = new Net.Json.JsonCollection();
				if (displayShopBonusInfo.SaveJSON(Json_displayShopBonusInfo) == false) { return false; }
				Json_root.Add("displayShopBonusInfo", Json_displayShopBonusInfo );
			}
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			// A missing "result" keeps the current result contents, and loading goes on to
			// titleList.
			if(Json_root["result"] != null) {
				if (result.LoadJSON(Json_root["result"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			// Title pairs are appended in array order after any existing entries. A pair that
			// fails to load stops the method before displayShopBonusInfo is read.
			Net.Json.JsonArray Json_titleList_arr = Json_root.getArray("titleList") as Net.Json.JsonArray;
			if(Json_titleList_arr != null) {
				for(int i = 0, size = Json_titleList_arr.Count; i < size; ++i) {
					_SaleTitlePair _titleList = new _SaleTitlePair();
					if (_titleList.LoadJSON(Json_titleList_arr[i] as Net.Json.JsonCollection) == false) { return false; }
					titleList.Add(_titleList);
				}
			}
			if(Json_root["displayShopBonusInfo"] != null) {
				if (displayShopBonusInfo.LoadJSON(Json_root["displayShopBonusInfo"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			return true;
		}
	} // class GetMainShopProductInfoList_Res

	/// <summary>
	/// Request with the same three scalars as GetMainShopProductInfoList_Req, sent under its own id
	/// and name.
	/// </summary>
	public  class GetMissionInfo_Req : IDarMsg
	{
		public uint seqKey;  
		public string token;  
		public long uid;  

		public static uint msgid_ = 1162323858;
		public static string msgname_ = "GDS::GetMissionInfo_Req";

		public GetMissionInfo_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			uid = 0;
		}

        public IDarMsg NewInstance() { return new GetMissionInfo_Req(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("token", (string)token );
			Json_root.Add("uid", uid.ToString() );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("token", out token) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			return true;
		}
	} // class GetMissionInfo_Req

	/// <summary>
	/// Response with uid and two lists, daily missions and first missions, each written as a JSON
	/// array of nested objects.
	/// </summary>
	public  class GetMissionInfo_Res : IDarMsg
	{
		public uint seqKey;  
		public uint errorcode;  
		public long uid;  
		public List<DailyMissionInfo> dailyMissionInfo = new List<DailyMissionInfo>();  
		public List<FirstMissionInfo> firstMissionInfo = new List<FirstMissionInfo>();  

		public static uint msgid_ = 1628285634;
		public static string msgname_ = "GDS::GetMissionInfo_Res";

		public GetMissionInfo_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
		}

		/// <summary>
		/// Empties both mission lists in place. Without this, a reused instance would append new
		/// missions after the old ones on the next load.
		/// </summary>
		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			dailyMissionInfo.Clear();
			firstMissionInfo.Clear();
		}

        public IDarMsg NewInstance() { return new GetMissionInfo_Res(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			Json_root.Add("uid", uid.ToString() );
			// The daily array is written first. If any daily element fails to save, the method
			// returns before "firstMissionInfo" is added.
			Net.Json.JsonArray Json_dailyMissionInfo_arr = new Net.Json.JsonArray();
			for(int i = 0; i < dailyMissionInfo.Count; i++) {
				Net.Json.JsonCollection Json_dailyMissionInfo = new Net.Json.JsonCollection();
				if (dailyMissionInfo[i].SaveJSON(Json_dailyMissionInfo) == false) { return false; }
				Json_dailyMissionInfo_arr.Add(Json_dailyMissionInfo);
			}
			Json_root.Add("dailyMissionInfo", Json_dailyMissionInfo_arr );
			Net.Json.JsonArray Json_firstMissionInfo_arr = new Net.Json.JsonArray();
			for(int i = 0; i < firstMissionInfo.Count; i++) {
				Net.Json.JsonCollection Json_firstMissionInfo = new Net.Json.JsonCollection();
				if (firstMissionInfo[i].SaveJSON(Json_firstMissionInfo) == false) { return false; }
				Json_firstMissionInfo_arr.Add(Json_firstMissionInfo);
			}
			Json_root.Add("firstMissionInfo", Json_firstMissionInfo_arr );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			if(Json_root.TryGetValue("uid", out uid) == false)	{ return false; }
			// A missing or non-array "dailyMissionInfo" is skipped without error. Elements that
			// are present are appended in order.
			Net.Json.JsonArray Json_dailyMissionInfo_arr = Json_root.getArray("dailyMissionInfo") as Net.Json.JsonArray;
			if(Json_dailyMissionInfo_arr != null) {
				for(int i = 0, size = Json_dailyMissionInfo_arr.Count; i < size; ++i) {
					DailyMissionInfo _dailyMissionInfo = new DailyMissionInfo();
					if (_dailyMissionInfo.LoadJSON(Json_dailyMissionInfo_arr[i] as Net.Json.JsonCollection) == false) { return false; }
					dailyMissionInfo.Add(_dailyMissionInfo);
				}
			}
			// Read independently of the daily list. An empty or absent array leaves
			// firstMissionInfo as it was.
			Net.Json.JsonArray Json_firstMissionInfo_arr = Json_root.getArray("firstMissionInfo") as Net.Json.JsonArray;
			if(Json_firstMissionInfo_arr != null) {
				for(int i = 0, size = Json_firstMissionInfo_arr.Count; i < size; ++i) {
					FirstMissionInfo _firstMissionInfo = new FirstMissionInfo();
					if (_firstMissionInfo.LoadJSON(Json_firstMissionInfo_arr[i] as Net.Json.JsonCollection) == false) { return false; }
					firstMissionInfo.Add(_firstMissionInfo);
				}
			}
			return true;
		}
	} // class GetMissionInfo_Res

	/// <summary>
	/// Request that identifies the user with a nested userKey object instead of a numeric uid, and
	/// carries a notiKey string.
	/// </summary>
	public  class GetMobileNotiConfigInfo_Req : IDarMsg
	{
		public uint seqKey;  
		public string token;  
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  
		public string notiKey;  

		public static uint msgid_ = 443840594;
		public static string msgname_ = "GDS::GetMobileNotiConfigInfo_Req";

		public GetMobileNotiConfigInfo_Req() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Init does not touch userKey, which its initializer has just created. Clear resets it
		/// explicitly.
		/// </summary>
		public void Init() {
			seqKey = 0;
			token = string.Empty;
			notiKey = string.Empty;
		}

		public void Clear() {
			seqKey = 0;
			token = string.Empty;
			userKey.Clear();
			notiKey = string.Empty;
		}

        public IDarMsg NewInstance() { return new GetMobileNotiConfigInfo_Req(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("token", (string)token );
			{
				Net.Json.JsonCollection Json_userKey = new Net.Json.JsonCollection();
				if (userKey.SaveJSON(Json_userKey) == false) { return false; }
				Json_root.Add("userKey", Json_userKey );
			}
			Json_root.Add("notiKey", (string)notiKey );
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("token", out token) == false)	{ return false; }
			// userKey is optional on load, but notiKey after it is required. A bad userKey object
			// fails the load before notiKey is read.
			if(Json_root["userKey"] != null) {
				if (userKey.LoadJSON(Json_root["userKey"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			if(Json_root.TryGetValue("notiKey", out notiKey) == false)	{ return false; }
			return true;
		}
	} // class GetMobileNotiConfigInfo_Req

	/// <summary>
	/// Response carrying notiKey, userKey and a nested MobileNotiConfigInfo result alongside
	/// errorcode.
	/// </summary>
	public  class GetMobileNotiConfigInfo_Res : IDarMsg
	{
		public uint seqKey;  
		public uint errorcode;  
		public string notiKey;  
		public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();  
		public MobileNotiConfigInfo result = new MobileNotiConfigInfo();  

		public static uint msgid_ = 219196696;
		public static string msgname_ = "GDS::GetMobileNotiConfigInfo_Res";

		public GetMobileNotiConfigInfo_Res() { Init(); }
		public uint GetMessageId() { return msgid_; }
		public string GetMessageName() {return msgname_;}
		/// <summary>
		/// Only the scalars are set. userKey and result come from their field initializers.
		/// </summary>
		public void Init() {
			seqKey = 0;
			errorcode = 0;
			notiKey = string.Empty;
		}

		public void Clear() {
			seqKey = 0;
			errorcode = 0;
			userKey.Clear();
			notiKey = string.Empty;
			result.Clear();
		}

        public IDarMsg NewInstance() { return new GetMobileNotiConfigInfo_Res(); }

		public override string ToString()
		{
			Net.Json.JsonCollection Json_root = new Net.Json.JsonCollection();
			if (SaveJSON(Json_root) == false){ return "{}";	}
			return Json_root.ToString();
		}

		/// <summary>
		/// userKey is written before notiKey even though notiKey is declared first. Key order
		/// therefore follows this method, not the field order.
		/// </summary>
		public bool SaveJSON( Net.Json.JsonCollection Json_root )
		{
			Json_root.Add("seqKey", (long)seqKey );
			Json_root.Add("errorcode", (long)errorcode );
			{
				Net.Json.JsonCollection Json_userKey = new Net.Json.JsonCollection();
				if (userKey.SaveJSON(Json_userKey) == false) { return false; }
				Json_root.Add("userKey", Json_userKey );
			}
			Json_root.Add("notiKey", (string)notiKey );
			{
				Net.Json.JsonCollection Json_result = new Net.Json.JsonCollection();
				if (result.SaveJSON(Json_result) == false) { return false; }
				Json_root.Add("result", Json_result );
			}
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			Net.Json.JsonCollection Json_root = Net.Json.JsonObject.Parse(strJsonFormat) as Net.Json.JsonCollection;
			if(Json_root == null) { return false; }
      return LoadJSON(Json_root);
		}

		public bool LoadJSON( Net.Json.JsonCollection Json_root )
		{
			if(Json_root.TryGetValue("seqKey", out seqKey) == false)	{ return false; }
			if(Json_root.TryGetValue("errorcode", out errorcode) == false)	{ return false; }
			if(Json_root["userKey"] != null) {
				if (userKey.LoadJSON(Json_root["userKey"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			// notiKey is required, so a response without it fails even when userKey loaded.
			if(Json_root.TryGetValue("notiKey", out notiKey) == false)	{ return false; }
			// result is optional. When it is absent, the previous contents remain and the load
			// still returns true.
			if(Json_root["result"] != null) {
				if (result.LoadJSON(Json_root["result"] as Net.Json.JsonCollection) == false)  { return false; }
			}
			return true;
		}
	} // class GetMobileNotiConfigInfo_Res

}
