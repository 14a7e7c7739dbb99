/*
 * Defines message classes that implement IDarMsg and convert to and from JSON through
 * System.Net.Json's JsonCollection. Each class pairs a static numeric id and a qualified name,
 * which GetMessageId and GetMessageName return, with public data fields. The constructor runs
 * Init, Clear resets fields and nested messages, and NewInstance returns an empty object of the
 * same type. SaveJSON writes fields into a collection the caller supplies and nests child messages
 * by calling their own SaveJSON. LoadJSON reads the same keys back, hands nested objects to the
 * children and appends list items. The classes compose: UserId holds a UserKey, the notification
 * messages hold a UserId, and each WithWatcherInfo variant wraps a notification together with a
 * list of watcher ids.
 */
using System.Collections.Generic;
using System.Net.Json;


namespace Telsavex.Dar2.Odin.UserManager
{
	/// <summary>
	/// Wraps a list of UpdatePotSmallInfo entries as one message under the single key
	/// smallInfoList.
	/// </summary>
	public class UpdatePotSmallInfoList : IDarMsg {
		/// <summary>
		/// Static and writable: GetMessageId returns this field, so assigning it changes the id
		/// that every instance of the class reports.
		/// </summary>
		public static uint msgid_ = 3034738036;
		public static string msgname_ = "Odin::UserManager::UpdatePotSmallInfoList";
		
		/// members
		public List<UpdatePotSmallInfo> smallInfoList = new List<UpdatePotSmallInfo>();
		
		/// <summary>
		/// Init sets nothing here because the field initializer already creates the list.
		/// </summary>
		public UpdatePotSmallInfoList()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UpdatePotSmallInfoList.msgid_;
		}
		
		public string GetMessageName()
		{
			return UpdatePotSmallInfoList.msgname_;
		}
		
		public void Init()
		{
		}
		
		/// <summary>
		/// Empties the list. LoadJSON appends rather than replaces, so a reused object needs Clear
		/// before it loads again.
		/// </summary>
		public void Clear()
		{
			smallInfoList.Clear();
			
		}
		
		/// <summary>
		/// Lets code that holds only an IDarMsg create a fresh, empty message of the same concrete
		/// type.
		/// </summary>
		public IDarMsg NewInstance()
		{
			return new UpdatePotSmallInfoList();
		}
		
		/// <summary>
		/// Serializes through SaveJSON into a new collection and falls back to the literal {} when
		/// any element fails to save.
		/// </summary>
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		/// <summary>
		/// Builds one sub-collection per entry. At the first entry whose SaveJSON fails it returns
		/// false, and nothing is added to Json_root in that case. An empty list still writes an
		/// empty smallInfoList array.
		/// </summary>
		public bool SaveJSON (JsonCollection Json_root) {
			JsonArray jsonArraySmallInfoList = new JsonArray();
			for (int i = 0; i < smallInfoList.Count; i++) {
				JsonCollection jsonValueSmallInfoList = new JsonCollection();
				if (!smallInfoList[i].SaveJSON(jsonValueSmallInfoList)) {
					return false;
				}
				jsonArraySmallInfoList.Add(jsonValueSmallInfoList);
			}
			Json_root.Add("smallInfoList", jsonArraySmallInfoList);
			return true;
		}
		
		/// <summary>
		/// Parses the text and passes the resulting collection to the collection overload. Returns
		/// false when the parse yields null.
		/// </summary>
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// A missing smallInfoList array is accepted: the list stays as it was and the method
			// returns true.
			JsonArray jsonArraysmallInfoList = Json_root.getArray("smallInfoList");
			if (jsonArraysmallInfoList != null) {
				int smallInfoList_Count = jsonArraysmallInfoList.Count;
				for (int i = 0; i < smallInfoList_Count; i++) {
					UpdatePotSmallInfo tempsmallInfoList = new UpdatePotSmallInfo();
					// Each array element is cast to a collection and loaded into a new entry. At
					// the first failure the method returns false and keeps the entries already
					// appended. For example, with three elements where the second fails, the list
					// gains one entry.
					if (!tempsmallInfoList.LoadJSON((JsonCollection)jsonArraysmallInfoList[i])) {
						return false;
					}
					smallInfoList.Add(tempsmallInfoList);
				}
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Notification that carries a numeric uid together with a full UserId and an
	/// AddSBKeyInfoListResult, each nested as its own JSON object.
	/// </summary>
	public class UpdateSBKeyInfoNotiInfo : IDarMsg {
		public static uint msgid_ = 2822624265;
		public static string msgname_ = "Odin::UserManager::UpdateSBKeyInfoNotiInfo";
		
		/// members
		public long uid;
		public UserId userId = new UserId();
		public AddSBKeyInfoListResult result = new AddSBKeyInfoListResult();
		
		public UpdateSBKeyInfoNotiInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UpdateSBKeyInfoNotiInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return UpdateSBKeyInfoNotiInfo.msgname_;
		}
		
		public void Init()
		{
			// Sets only the scalar, because userId and result are already fresh objects from their
			// field initializers.
			this.uid = 0L;
		}
		
		public void Clear()
		{
			uid = 0L;
			
			// Unlike Init, Clear also resets the nested messages, so a reused instance keeps no
			// earlier user or result.
			userId.Clear();
			result.Clear();
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UpdateSBKeyInfoNotiInfo();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			// The long uid is written as its decimal string rather than as a JSON number, so 42
			// becomes "42".
			Json_root.Add("uid", uid.ToString());
			JsonCollection jsonValueUserId = new JsonCollection();
			// Each nested message serializes into its own collection first. If one fails, the
			// method returns false after uid has already been added to Json_root.
			if (!userId.SaveJSON(jsonValueUserId)) {
				return false;
			}
			Json_root.Add("userId", jsonValueUserId);
			JsonCollection jsonValueResult = new JsonCollection();
			if (!result.SaveJSON(jsonValueResult)) {
				return false;
			}
			Json_root.Add("result", jsonValueResult);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// uid is required: without it, loading fails before either nested object is touched.
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			// userId and result are optional. A missing key leaves the current nested object
			// unchanged, while a key that is present but fails to load stops the method with
			// false.
			if (Json_root["userId"] != null && !userId.LoadJSON((JsonCollection)Json_root["userId"])) {
				return false;
			}
			if (Json_root["result"] != null && !result.LoadJSON((JsonCollection)Json_root["result"])) {
				return false;
			}
			return true;
		}
		
	}
	
	public class UpdateSBKeyInfoNotiInfoWithWatcherInfo : IDarMsg {
		public static uint msgid_ = 3994701545;
		public static string msgname_ = "Odin::UserManager::UpdateSBKeyInfoNotiInfoWithWatcherInfo";
		
		/// members
		public List<long> watcherList = new List<long>();
		/// <summary>
		/// The wrapped notification is serialized as a nested object under notiInfo, after the
		/// watcher array.
		/// </summary>
		public UpdateSBKeyInfoNotiInfo notiInfo = new UpdateSBKeyInfoNotiInfo();
		
		public UpdateSBKeyInfoNotiInfoWithWatcherInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UpdateSBKeyInfoNotiInfoWithWatcherInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return UpdateSBKeyInfoNotiInfoWithWatcherInfo.msgname_;
		}
		
		public void Init()
		{
			// Clearing matters here only when Init is called again on a used object, since the
			// constructor always sees an empty list.
			watcherList.Clear();
		}
		
		public void Clear()
		{
			watcherList.Clear();
			notiInfo.Clear();
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UpdateSBKeyInfoNotiInfoWithWatcherInfo();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			JsonArray jsonArrayWatcherList = new JsonArray();
			for (int i = 0; i < watcherList.Count; i++) {
				// Watcher ids are stored as strings, so 1001 becomes "1001", the same way the
				// other long fields in these messages are written.
				jsonArrayWatcherList.Add(watcherList[i].ToString());
			}
			Json_root.Add("watcherList", jsonArrayWatcherList);
			JsonCollection jsonValueNotiInfo = new JsonCollection();
			if (!notiInfo.SaveJSON(jsonValueNotiInfo)) {
				return false;
			}
			Json_root.Add("notiInfo", jsonValueNotiInfo);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// watcherList is optional. When present, each element is converted with as_Int64 and
			// appended to the existing list, so ids from an earlier load remain unless Clear was
			// called.
			if (Json_root["watcherList"] != null) {
				JsonArray jsonArraywatcherList = Json_root.getArray("watcherList");
				if (jsonArraywatcherList != null) {
					int watcherList_Count = jsonArraywatcherList.Count;
					for (int i = 0; i < watcherList_Count; i++) {
						watcherList.Add(jsonArraywatcherList[i].as_Int64());
					}
				}
			}
			// The wrapped notification is optional too, so a document with neither key loads
			// successfully and changes nothing.
			if (Json_root["notiInfo"] != null && !notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"])) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Carries six long amounts together with subPotKey, and LoadJSON requires every one of them.
	/// </summary>
	public class UpdateSubPotResult : IDarMsg {
		public static uint msgid_ = 659717588;
		public static string msgname_ = "Odin::UserManager::UpdateSubPotResult";
		
		/// members
		public long subPotKey;
		public long addMoney;
		public long subPotMoney;
		public long totPotMoney;
		public long starDeposit;
		public long diaDeposit;
		
		public UpdateSubPotResult()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UpdateSubPotResult.msgid_;
		}
		
		public string GetMessageName()
		{
			return UpdateSubPotResult.msgname_;
		}
		
		/// <summary>
		/// Init and Clear zero the same six fields. A new field must be added to both, and to
		/// SaveJSON and LoadJSON, to keep the round trip complete.
		/// </summary>
		public void Init()
		{
			this.subPotKey = 0L;
			this.addMoney = 0L;
			this.subPotMoney = 0L;
			this.totPotMoney = 0L;
			this.starDeposit = 0L;
			this.diaDeposit = 0L;
		}
		
		public void Clear()
		{
			subPotKey = 0L;
			addMoney = 0L;
			subPotMoney = 0L;
			totPotMoney = 0L;
			starDeposit = 0L;
			diaDeposit = 0L;
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UpdateSubPotResult();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			// Every amount is written as its decimal string, so -500 goes out as "-500".
			Json_root.Add("subPotKey", subPotKey.ToString());
			Json_root.Add("addMoney", addMoney.ToString());
			Json_root.Add("subPotMoney", subPotMoney.ToString());
			Json_root.Add("totPotMoney", totPotMoney.ToString());
			Json_root.Add("starDeposit", starDeposit.ToString());
			Json_root.Add("diaDeposit", diaDeposit.ToString());
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// Fields are read in order, and the first missing one returns false, with earlier
			// fields already holding new values. For example, a document that lacks totPotMoney
			// updates subPotKey, addMoney and subPotMoney and leaves starDeposit and diaDeposit as
			// they were.
			if (!Json_root.TryGetValue("subPotKey", out subPotKey)) {
				return false;
			}
			if (!Json_root.TryGetValue("addMoney", out addMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("subPotMoney", out subPotMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("totPotMoney", out totPotMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("starDeposit", out starDeposit)) {
				return false;
			}
			if (!Json_root.TryGetValue("diaDeposit", out diaDeposit)) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Repeats the six totals of UpdateSubPotResult at the top level and adds a list of individual
	/// UpdateSubPotResult entries.
	/// </summary>
	public class UpdateSubPotResultList : IDarMsg {
		public static uint msgid_ = 3033848248;
		public static string msgname_ = "Odin::UserManager::UpdateSubPotResultList";
		
		/// members
		public long subPotKey;
		public long addMoney;
		public long subPotMoney;
		public long totPotMoney;
		public long starDeposit;
		public long diaDeposit;
		public List<UpdateSubPotResult> resultList = new List<UpdateSubPotResult>();
		
		public UpdateSubPotResultList()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UpdateSubPotResultList.msgid_;
		}
		
		public string GetMessageName()
		{
			return UpdateSubPotResultList.msgname_;
		}
		
		public void Init()
		{
			this.subPotKey = 0L;
			this.addMoney = 0L;
			this.subPotMoney = 0L;
			this.totPotMoney = 0L;
			this.starDeposit = 0L;
			this.diaDeposit = 0L;
		}
		
		public void Clear()
		{
			subPotKey = 0L;
			addMoney = 0L;
			subPotMoney = 0L;
			totPotMoney = 0L;
			starDeposit = 0L;
			diaDeposit = 0L;
			// Init does not touch resultList; only Clear empties it.
			resultList.Clear();
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UpdateSubPotResultList();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			Json_root.Add("subPotKey", subPotKey.ToString());
			Json_root.Add("addMoney", addMoney.ToString());
			Json_root.Add("subPotMoney", subPotMoney.ToString());
			Json_root.Add("totPotMoney", totPotMoney.ToString());
			Json_root.Add("starDeposit", starDeposit.ToString());
			Json_root.Add("diaDeposit", diaDeposit.ToString());
			// The entries follow the six scalars. A failing entry returns false after the scalars
			// have already been written to Json_root.
			JsonArray jsonArrayResultList = new JsonArray();
			for (int i = 0; i < resultList.Count; i++) {
				JsonCollection jsonValueResultList = new JsonCollection();
				if (!resultList[i].SaveJSON(jsonValueResultList)) {
					return false;
				}
				jsonArrayResultList.Add(jsonValueResultList);
			}
			Json_root.Add("resultList", jsonArrayResultList);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			if (!Json_root.TryGetValue("subPotKey", out subPotKey)) {
				return false;
			}
			if (!Json_root.TryGetValue("addMoney", out addMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("subPotMoney", out subPotMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("totPotMoney", out totPotMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("starDeposit", out starDeposit)) {
				return false;
			}
			if (!Json_root.TryGetValue("diaDeposit", out diaDeposit)) {
				return false;
			}
			// resultList is read only after all six scalars succeed. A missing array is accepted,
			// and loaded entries are appended after any existing ones.
			JsonArray jsonArrayresultList = Json_root.getArray("resultList");
			if (jsonArrayresultList != null) {
				int resultList_Count = jsonArrayresultList.Count;
				for (int i = 0; i < resultList_Count; i++) {
					UpdateSubPotResult tempresultList = new UpdateSubPotResult();
					if (!tempresultList.LoadJSON((JsonCollection)jsonArrayresultList[i])) {
						return false;
					}
					resultList.Add(tempresultList);
				}
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Notification with just a uid and a UserId, the same shape as UpdateSBKeyInfoNotiInfo without
	/// its result.
	/// </summary>
	public class UserCreateNotiInfo : IDarMsg {
		public static uint msgid_ = 4097305638;
		public static string msgname_ = "Odin::UserManager::UserCreateNotiInfo";
		
		/// members
		public long uid;
		public UserId userId = new UserId();
		
		public UserCreateNotiInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserCreateNotiInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserCreateNotiInfo.msgname_;
		}
		
		public void Init()
		{
			this.uid = 0L;
		}
		
		public void Clear()
		{
			uid = 0L;
			
			// Resets the nested UserId, which in turn resets its own UserKey.
			userId.Clear();
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserCreateNotiInfo();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			Json_root.Add("uid", uid.ToString());
			JsonCollection jsonValueUserId = new JsonCollection();
			if (!userId.SaveJSON(jsonValueUserId)) {
				return false;
			}
			Json_root.Add("userId", jsonValueUserId);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			// A missing userId keeps the current one; only a userId that is present but cannot be
			// loaded makes the method fail.
			if (Json_root["userId"] != null && !userId.LoadJSON((JsonCollection)Json_root["userId"])) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Wraps a UserCreateNotiInfo with a list of watcher ids and serializes it the same way as
	/// UpdateSBKeyInfoNotiInfoWithWatcherInfo.
	/// </summary>
	public class UserCreateNotiInfoWithWatcherInfo : IDarMsg {
		public static uint msgid_ = 976001106;
		public static string msgname_ = "Odin::UserManager::UserCreateNotiInfoWithWatcherInfo";
		
		/// members
		public List<long> watcherList = new List<long>();
		public UserCreateNotiInfo notiInfo = new UserCreateNotiInfo();
		
		public UserCreateNotiInfoWithWatcherInfo()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserCreateNotiInfoWithWatcherInfo.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserCreateNotiInfoWithWatcherInfo.msgname_;
		}
		
		public void Init()
		{
			watcherList.Clear();
		}
		
		public void Clear()
		{
			watcherList.Clear();
			notiInfo.Clear();
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserCreateNotiInfoWithWatcherInfo();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			JsonArray jsonArrayWatcherList = new JsonArray();
			for (int i = 0; i < watcherList.Count; i++) {
				jsonArrayWatcherList.Add(watcherList[i].ToString());
			}
			Json_root.Add("watcherList", jsonArrayWatcherList);
			JsonCollection jsonValueNotiInfo = new JsonCollection();
			if (!notiInfo.SaveJSON(jsonValueNotiInfo)) {
				return false;
			}
			Json_root.Add("notiInfo", jsonValueNotiInfo);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			if (Json_root["watcherList"] != null) {
				JsonArray jsonArraywatcherList = Json_root.getArray("watcherList");
				if (jsonArraywatcherList != null) {
					int watcherList_Count = jsonArraywatcherList.Count;
					for (int i = 0; i < watcherList_Count; i++) {
						// Elements are appended in array order, so duplicate ids in the document
						// become duplicates in the list.
						watcherList.Add(jsonArraywatcherList[i].as_Int64());
					}
				}
			}
			if (Json_root["notiInfo"] != null && !notiInfo.LoadJSON((JsonCollection)Json_root["notiInfo"])) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// Per-user game statistics: a uid, two strings, and a mix of int counters and long money
	/// amounts.
	/// </summary>
	public class UserGameResult : IDarMsg {
		public static uint msgid_ = 3944220899;
		public static string msgname_ = "Odin::UserManager::UserGameResult";
		
		/// members
		public long uid;
		public string gameId;
		public string bestHands;
		public int numberOfMade;
		public int gameCount;
		public int subGameCount;
		public int winCount;
		public long biggestWonMoney;
		public long biggestJackpotMoney;
		public int maxWinStreak;
		public long netProfitMoney;
		
		public UserGameResult()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserGameResult.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserGameResult.msgname_;
		}
		
		/// <summary>
		/// Strings start empty rather than null, so SaveJSON on an untouched object writes empty
		/// strings.
		/// </summary>
		public void Init()
		{
			this.uid = 0L;
			this.gameId = string.Empty;
			this.bestHands = string.Empty;
			this.numberOfMade = 0;
			this.gameCount = 0;
			this.subGameCount = 0;
			this.winCount = 0;
			this.biggestWonMoney = 0L;
			this.biggestJackpotMoney = 0L;
			this.maxWinStreak = 0;
			this.netProfitMoney = 0L;
		}
		
		public void Clear()
		{
			uid = 0L;
			gameId = string.Empty;
			bestHands = string.Empty;
			numberOfMade = 0;
			gameCount = 0;
			subGameCount = 0;
			winCount = 0;
			biggestWonMoney = 0L;
			biggestJackpotMoney = 0L;
			maxWinStreak = 0;
			netProfitMoney = 0L;
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserGameResult();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			// The key type follows the field type. The long fields (uid and the three money
			// amounts) go out as strings, int counters such as gameCount go out as numbers, and
			// gameId and bestHands go out unchanged.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("gameId", gameId);
			Json_root.Add("bestHands", bestHands);
			Json_root.Add("numberOfMade", numberOfMade);
			Json_root.Add("gameCount", gameCount);
			Json_root.Add("subGameCount", subGameCount);
			Json_root.Add("winCount", winCount);
			Json_root.Add("biggestWonMoney", biggestWonMoney.ToString());
			Json_root.Add("biggestJackpotMoney", biggestJackpotMoney.ToString());
			Json_root.Add("maxWinStreak", maxWinStreak);
			Json_root.Add("netProfitMoney", netProfitMoney.ToString());
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// All eleven keys are required and read in declaration order. The first missing key
			// stops loading with false, and the fields after it keep their previous values.
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			if (!Json_root.TryGetValue("gameId", out gameId)) {
				return false;
			}
			if (!Json_root.TryGetValue("bestHands", out bestHands)) {
				return false;
			}
			if (!Json_root.TryGetValue("numberOfMade", out numberOfMade)) {
				return false;
			}
			if (!Json_root.TryGetValue("gameCount", out gameCount)) {
				return false;
			}
			if (!Json_root.TryGetValue("subGameCount", out subGameCount)) {
				return false;
			}
			if (!Json_root.TryGetValue("winCount", out winCount)) {
				return false;
			}
			if (!Json_root.TryGetValue("biggestWonMoney", out biggestWonMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("biggestJackpotMoney", out biggestJackpotMoney)) {
				return false;
			}
			if (!Json_root.TryGetValue("maxWinStreak", out maxWinStreak)) {
				return false;
			}
			if (!Json_root.TryGetValue("netProfitMoney", out netProfitMoney)) {
				return false;
			}
			return true;
		}
		
	}
	
	/// 
	/// 유저 상세정보
	/// 
	public class UserId : IDarMsg {
		public static uint msgid_ = 3757679030;
		public static string msgname_ = "Odin::UserManager::UserId";
		
		/// members
		public string name;
		public string fbid;
		public int accountSite;
		/// <summary>
		/// Holds uid and clientIP. SaveJSON writes this nested key before name, fbid and
		/// accountSite.
		/// </summary>
		public UserKey userKey = new UserKey();
		
		public UserId()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserId.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserId.msgname_;
		}
		
		public void Init()
		{
			this.name = string.Empty;
			this.fbid = string.Empty;
			// userKey is left alone because it is already a fresh UserKey; Clear resets it
			// explicitly.
			this.accountSite = 0;
		}
		
		public void Clear()
		{
			userKey.Clear();
			
			name = string.Empty;
			fbid = string.Empty;
			accountSite = 0;
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserId();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			JsonCollection jsonValueUserKey = new JsonCollection();
			if (!userKey.SaveJSON(jsonValueUserKey)) {
				return false;
			}
			Json_root.Add("userKey", jsonValueUserKey);
			Json_root.Add("name", name);
			Json_root.Add("fbid", fbid);
			Json_root.Add("accountSite", accountSite);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// userKey is optional but name, fbid and accountSite are required. A document with
			// only userKey therefore loads the key and then fails on name.
			if (Json_root["userKey"] != null && !userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
				return false;
			}
			if (!Json_root.TryGetValue("name", out name)) {
				return false;
			}
			if (!Json_root.TryGetValue("fbid", out fbid)) {
				return false;
			}
			if (!Json_root.TryGetValue("accountSite", out accountSite)) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// List of UserId entries under the key userIds, each entry a nested object with its own
	/// UserKey.
	/// </summary>
	public class UserIdList : IDarMsg {
		public static uint msgid_ = 1846976172;
		public static string msgname_ = "Odin::UserManager::UserIdList";
		
		/// members
		public List<UserId> userIds = new List<UserId>();
		
		public UserIdList()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserIdList.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserIdList.msgname_;
		}
		
		public void Init()
		{
		}
		
		public void Clear()
		{
			userIds.Clear();
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserIdList();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			JsonArray jsonArrayUserIds = new JsonArray();
			for (int i = 0; i < userIds.Count; i++) {
				JsonCollection jsonValueUserIds = new JsonCollection();
				if (!userIds[i].SaveJSON(jsonValueUserIds)) {
					return false;
				}
				jsonArrayUserIds.Add(jsonValueUserIds);
			}
			Json_root.Add("userIds", jsonArrayUserIds);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// A missing userIds array returns true with the list unchanged. Loaded entries are
			// appended after any existing ones.
			JsonArray jsonArrayuserIds = Json_root.getArray("userIds");
			if (jsonArrayuserIds != null) {
				int userIds_Count = jsonArrayuserIds.Count;
				for (int i = 0; i < userIds_Count; i++) {
					UserId tempuserIds = new UserId();
					if (!tempuserIds.LoadJSON((JsonCollection)jsonArrayuserIds[i])) {
						return false;
					}
					userIds.Add(tempuserIds);
				}
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// A uid and a client IP string, and LoadJSON requires both.
	/// </summary>
	public class UserKey : IDarMsg {
		public static uint msgid_ = 4211065412;
		public static string msgname_ = "Odin::UserManager::UserKey";
		
		/// members
		public long uid;
		public string clientIP;
		
		public UserKey()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserKey.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserKey.msgname_;
		}
		
		public void Init()
		{
			this.uid = 0L;
			this.clientIP = string.Empty;
		}
		
		public void Clear()
		{
			uid = 0L;
			clientIP = string.Empty;
			
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserKey();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			// uid goes out as a decimal string and clientIP as written.
			Json_root.Add("uid", uid.ToString());
			Json_root.Add("clientIP", clientIP);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			if (!Json_root.TryGetValue("uid", out uid)) {
				return false;
			}
			if (!Json_root.TryGetValue("clientIP", out clientIP)) {
				return false;
			}
			return true;
		}
		
	}
	
	/// <summary>
	/// List of UserKey entries, stored the same way as the UserId entries in UserIdList.
	/// </summary>
	public class UserKeyList : IDarMsg {
		public static uint msgid_ = 2160993134;
		public static string msgname_ = "Odin::UserManager::UserKeyList";
		
		/// members
		public List<UserKey> userKeys = new List<UserKey>();
		
		public UserKeyList()
		{
			Init();
		}
		
		public uint GetMessageId()
		{
			return UserKeyList.msgid_;
		}
		
		public string GetMessageName()
		{
			return UserKeyList.msgname_;
		}
		
		public void Init()
		{
		}
		
		public void Clear()
		{
			userKeys.Clear();
			
		}
		
		public IDarMsg NewInstance()
		{
			return new UserKeyList();
		}
		
		public override string ToString() {
			JsonCollection jsonCollection = new JsonCollection();
			if (!SaveJSON(jsonCollection)) {
				return "{}";
			}
			return jsonCollection.ToString();
		}
		
		public bool SaveJSON (JsonCollection Json_root) {
			JsonArray jsonArrayUserKeys = new JsonArray();
			for (int i = 0; i < userKeys.Count; i++) {
				JsonCollection jsonValueUserKeys = new JsonCollection();
				if (!userKeys[i].SaveJSON(jsonValueUserKeys)) {
					return false;
				}
				jsonArrayUserKeys.Add(jsonValueUserKeys);
			}
			Json_root.Add("userKeys", jsonArrayUserKeys);
			return true;
		}
		
		public bool LoadJSON(string strJsonFormat) {
			JsonObject jsonRoot = (JsonObject)JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection= (JsonCollection)jsonRoot;
			if (jsonRoot == null) {
				return false;
			}
			return LoadJSON(jsonCollection);
		}

		public bool LoadJSON (JsonCollection Json_root) {
			// A missing userKeys array is accepted and leaves the list untouched.
			JsonArray jsonArrayuserKeys = Json_root.getArray("userKeys");
			if (jsonArrayuserKeys != null) {
				int userKeys_Count = jsonArrayuserKeys.Count;
				for (int i = 0; i < userKeys_Count; i++) {
					UserKey tempuserKeys = new UserKey();
					// Stops at the first element that fails to load, with the earlier elements
					// already appended.
					if (!tempuserKeys.LoadJSON((JsonCollection)jsonArrayuserKeys[i])) {
						return false;
					}
					userKeys.Add(tempuserKeys);
				}
			}
			return true;
		}
		
	}
	
}
