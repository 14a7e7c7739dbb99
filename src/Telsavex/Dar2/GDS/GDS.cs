/*
 * Declares request and response messages that copy their public fields into a JSON object tree and
 * back, through the System.Net.Json collection types and the IDarMsg interface. Each constructor
 * calls Init to set defaults. SaveJSON writes the fields into a collection the caller supplies,
 * and ToString builds a fresh collection with SaveJSON and turns it into text. LoadJSON either
 * parses text and hands the result to its collection overload, or reads a collection directly,
 * stopping at the first required field it cannot get. Nested message objects are created by field
 * initializers and read or written through their own SaveJSON and LoadJSON.
 */
namespace Telsavex.Dar2.GDS {
    
    
    /// <summary>
    /// Carries a sequence key, an error code, an ip string and a country code. All four are
    /// required when loading.
    /// </summary>
    public class GetContryCode_Res : IDarMsg {
        
        /// <summary>
        /// Unsigned sequence key. SaveJSON widens it to long, so values above int range survive.
        /// For example, 3000000000 is written as 3000000000 and not as a negative number.
        /// </summary>
        public uint seqKey;
        
        public uint errorcode;
        
        public string ip;
        
        public string countryCode;
        
        /// <summary>
        /// Static and shared by every instance of this class. GetMessageId returns it, so assigning
        /// it changes the id that every instance reports.
        /// </summary>
        public static uint msgid_ = 2996208877U;
        
        public static string msgname_ = "GDS::GetContryCode_Res";
        
        /// <summary>
        /// Strings would otherwise start as null. Init replaces them with empty strings, so a newly
        /// built message serializes "" rather than a null value.
        /// </summary>
        public GetContryCode_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// For this class Init and Clear set exactly the same values, because it has no nested
        /// objects or lists that could keep state.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
            ip = string.Empty;
            countryCode = string.Empty;
        }
        
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            ip = string.Empty;
            countryCode = string.Empty;
        }
        
        /// <summary>
        /// Builds a new message in its default state. None of this instance's field values are
        /// copied into it.
        /// </summary>
        public IDarMsg NewInstance() {
            return new GetContryCode_Res();
        }
        
        /// <summary>
        /// Returns "{}" only when SaveJSON reports false. This class's SaveJSON always returns
        /// true, so the full object text is always produced here.
        /// </summary>
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            // Both unsigned fields are cast to long before they are added, because the JSON value
            // is stored as a signed 64-bit number that can hold the whole uint range.
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            Json_root.Add("ip", this.ip);
            Json_root.Add("countryCode", this.countryCode);
            return true;
        }
        
        /// <summary>
        /// The cast runs before the null check. Casting null gives null, so a null result from
        /// Parse is caught by the check and returns false. A non-null parse result that is not a
        /// JsonCollection, such as a top-level array, makes the cast throw InvalidCastException
        /// instead.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// Fields are read in a fixed order, and the method returns false at the first one for
        /// which TryGetValue returns false. Values assigned before that point stay overwritten and
        /// later fields keep their old values, so a false result can leave a half-updated message.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("ip", out this.ip) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("countryCode", out this.countryCode) == false)) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Request with a sequence key, token, uid, lounge flag and a list of friend id strings.
    /// </summary>
    public class GetCurrentLeagueInfo_Req : IDarMsg {
        
        public uint seqKey;
        
        public string token;

        public long uid;

        /// <summary>
        /// Created by its initializer, which runs before the constructor body. Because of that,
        /// Init can call Clear on it without a null check. LoadJSON appends to this list and does
        /// not replace it.
        /// </summary>
        public System.Collections.Generic.List<string> friendfbids = new System.Collections.Generic.List<string>();

        public bool lounge;

        public static uint msgid_ = 835394936U;
        
        public static string msgname_ = "GDS::GetCurrentLeagueInfo_Req";
        
        public GetCurrentLeagueInfo_Req() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public void Init() {
            seqKey = 0u;
            token = string.Empty;
            uid = 0L;
            lounge = false;
            // Empties the list in place. Any reference to the list held elsewhere sees it become
            // empty.
            friendfbids.Clear();
        }
        
        public void Clear() {
            seqKey = 0u;
            token = string.Empty;
            uid = 0L;
            lounge = false;
            friendfbids.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new GetCurrentLeagueInfo_Req();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("token", this.token);
            // The 64-bit uid is written as decimal text rather than a JSON number. For example,
            // 9007199254740993 becomes "9007199254740993", which keeps every digit that a reader
            // holding JSON numbers as doubles would round off above 2^53.
            Json_root.Add("uid", this.uid.ToString());
            Json_root.Add("lounge", this.lounge);
            // Copies each string into a new JSON array in list order. An empty list still produces
            // an empty array, so "friendfbids" is always present in the output.
            System.Net.Json.JsonArray Json_friendfbids = new System.Net.Json.JsonArray();
            {
                int Json_friendfbids_i = 0;
                for (
                ; (Json_friendfbids_i < this.friendfbids.Count); 
                Json_friendfbids_i = (Json_friendfbids_i + 1)) {
                    Json_friendfbids.Add(this.friendfbids[Json_friendfbids_i]);
                }
            }
            Json_root.Add("friendfbids", Json_friendfbids);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("token", out this.token) == false)) {
                return false;
            }
            // uid is read through the long overload of TryGetValue, matching the text form
            // SaveJSON writes it in. A missing uid fails the load before lounge and the list are
            // looked at.
            if ((Json_root.TryGetValue("uid", out this.uid) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("lounge", out this.lounge) == false)) {
                return false;
            }
            // The friend list is the only optional part. A null entry leaves the list as it was
            // and the load still succeeds.
            if ((Json_root["friendfbids"] != null)) {
                System.Net.Json.JsonArray Json_friendfbids = Json_root.getArray("friendfbids");
                if ((Json_friendfbids != null)) {
                    int Json_friendfbids_i;
                    for (Json_friendfbids_i = 0; (Json_friendfbids_i < Json_friendfbids.Count); Json_friendfbids_i = (Json_friendfbids_i + 1)) {
                        // Elements are appended without clearing the list first. Loading ["a","b"]
                        // into a message that already holds ["x"] gives ["x","a","b"], so call
                        // Clear before reusing an instance.
                        this.friendfbids.Add(Json_friendfbids[Json_friendfbids_i].as_String());
                    }
                }
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response with a sequence key, error code, uid and a nested league info object.
    /// </summary>
    public class GetCurrentLeagueInfo_Res : IDarMsg {
        
        public uint seqKey;
        
        public uint errorcode;
        
        /// <summary>
        /// Created by its initializer. Init does not touch it, and only Clear resets it by calling
        /// info.Clear.
        /// </summary>
        public Telsavex.Dar2.SlotMachine._LeagueInfo info = new Telsavex.Dar2.SlotMachine._LeagueInfo();
        
        public long uid;
        
        public static uint msgid_ = 2327572105U;
        
        public static string msgname_ = "GDS::GetCurrentLeagueInfo_Res";
        
        public GetCurrentLeagueInfo_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Resets only the scalar fields. Reusing an instance through Init would keep the previous
        /// info contents, while Clear resets them too.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
            uid = 0L;
        }
        
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            info.Clear();
            uid = 0L;
        }
        
        public IDarMsg NewInstance() {
            return new GetCurrentLeagueInfo_Res();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            // uid is written as text before the nested info. LoadJSON looks fields up by name, so
            // the order of keys in the output does not matter when reading back.
            Json_root.Add("uid", this.uid.ToString());
            System.Net.Json.JsonCollection Json_info = new System.Net.Json.JsonCollection();
            // If the nested save fails, the method returns false before "info" is added. The root
            // already holds seqKey, errorcode and uid at that point, but ToString throws it away
            // and returns "{}".
            if ((this.info.SaveJSON(Json_info) == false)) {
                return false;
            }
            Json_root.Add("info", Json_info);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("uid", out this.uid) == false)) {
                return false;
            }
            // The nested info is optional. A null "info" entry leaves info unchanged and the load
            // succeeds, but a present entry must load correctly or the whole load returns false. A
            // present entry that is not a collection makes the cast throw.
            if (((Json_root["info"] != null) 
                        && (this.info.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["info"]))) == false))) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Request with a sequence key, token and a nested user key.
    /// </summary>
    public class GetFanPageLikeInfo_Req : IDarMsg {
        
        public uint seqKey;
        
        public string token;
        
        /// <summary>
        /// Created by its initializer. It is reset only by Clear, never by Init.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public static uint msgid_ = 3534360779U;
        
        public static string msgname_ = "GDS::GetFanPageLikeInfo_Req";
        
        public GetFanPageLikeInfo_Req() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Leaves userKey as created by its initializer. Use Clear instead to reset a message that
        /// is being reused.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            token = string.Empty;
        }
        
        public void Clear() {
            seqKey = 0u;
            token = string.Empty;
            userKey.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new GetFanPageLikeInfo_Req();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// The user key is written as a nested object under "userKey". A failed nested save returns
        /// false after seqKey and token were already added.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("token", this.token);
            System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
            if ((this.userKey.SaveJSON(Json_userKey) == false)) {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("token", out this.token) == false)) {
                return false;
            }
            // userKey is optional. When the entry is null, the nested object keeps its earlier
            // contents and the load returns true, as long as seqKey and token were found.
            if (((Json_root["userKey"] != null) 
                        && (this.userKey.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["userKey"]))) == false))) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response with a sequence key, error code, user key, a flag and a 64-bit bonus amount.
    /// </summary>
    public class GetFanPageLikeInfo_Res : IDarMsg {
        
        public uint seqKey;
        
        public uint errorcode;
        
        public bool isAlreadyFanPageLikeUser;
        
        /// <summary>
        /// Written as decimal text, like the uid fields. For example, 1500000 becomes "1500000".
        /// </summary>
        public long bonusMoney;
        
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public static uint msgid_ = 2775147195U;
        
        public static string msgname_ = "GDS::GetFanPageLikeInfo_Res";
        
        public GetFanPageLikeInfo_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Resets scalars only. The nested userKey keeps its state until Clear is called.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
            isAlreadyFanPageLikeUser = false;
            bonusMoney = 0L;
        }
        
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            userKey.Clear();
            isAlreadyFanPageLikeUser = false;
            bonusMoney = 0L;
        }
        
        public IDarMsg NewInstance() {
            return new GetFanPageLikeInfo_Res();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// userKey is placed between errorcode and the flag. If its save fails, the flag and
        /// bonusMoney are never added and the method returns false.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
            if ((this.userKey.SaveJSON(Json_userKey) == false)) {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("isAlreadyFanPageLikeUser", this.isAlreadyFanPageLikeUser);
            Json_root.Add("bonusMoney", this.bonusMoney.ToString());
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// Required and optional fields are mixed. userKey may be absent, but the flag and
        /// bonusMoney after it are required. For example, a reply missing bonusMoney returns false
        /// after seqKey, errorcode, userKey and the flag were already overwritten.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if (((Json_root["userKey"] != null) 
                        && (this.userKey.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["userKey"]))) == false))) {
                return false;
            }
            if ((Json_root.TryGetValue("isAlreadyFanPageLikeUser", out this.isAlreadyFanPageLikeUser) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("bonusMoney", out this.bonusMoney) == false)) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Request with a sequence key, token and a nested user key. It has the same field layout as
    /// the fan page request but its own id and name.
    /// </summary>
    public class GetFBFriends_Req : IDarMsg {
        
        public uint seqKey;
        
        public string token;
        
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public static uint msgid_ = 1444814619U;
        
        public static string msgname_ = "GDS::GetFBFriends_Req";
        
        public GetFBFriends_Req() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Leaves the nested userKey untouched, because the constructor has just created it.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            token = string.Empty;
        }
        
        public void Clear() {
            seqKey = 0u;
            token = string.Empty;
            userKey.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new GetFBFriends_Req();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// Writes seqKey and token first and the nested user key last. It returns false only when
        /// userKey.SaveJSON does.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("token", this.token);
            System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
            if ((this.userKey.SaveJSON(Json_userKey) == false)) {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// seqKey and token are required. userKey is loaded only when its entry is not null, and
        /// then it must load correctly.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("token", out this.token) == false)) {
                return false;
            }
            if (((Json_root["userKey"] != null) 
                        && (this.userKey.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["userKey"]))) == false))) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response with a sequence key, error code and two nested objects: a user key and a game user
    /// list.
    /// </summary>
    public class GetFBFriends_Res : IDarMsg {
        
        public uint seqKey;
        
        public uint errorcode;
        
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        
        public Telsavex.Dar2.Odin.UserManager.GameUserList gameUserList = new Telsavex.Dar2.Odin.UserManager.GameUserList();
        
        public static uint msgid_ = 2531771739U;
        
        public static string msgname_ = "GDS::GetFBFriends_Res";
        
        public GetFBFriends_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Only the two scalars are reset here. Both nested objects come from their initializers
        /// and are left as they are.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
        }
        
        /// <summary>
        /// Resets both nested objects as well as the scalars, which makes a reused instance match a
        /// newly built one.
        /// </summary>
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            userKey.Clear();
            gameUserList.Clear();
        }
        
        public IDarMsg NewInstance() {
            return new GetFBFriends_Res();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// The nested objects are saved one after the other. If gameUserList fails, the root
        /// already contains "userKey" but not "gameUserList", and false is returned.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            System.Net.Json.JsonCollection Json_userKey = new System.Net.Json.JsonCollection();
            if ((this.userKey.SaveJSON(Json_userKey) == false)) {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            System.Net.Json.JsonCollection Json_gameUserList = new System.Net.Json.JsonCollection();
            if ((this.gameUserList.SaveJSON(Json_gameUserList) == false)) {
                return false;
            }
            Json_root.Add("gameUserList", Json_gameUserList);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// Each nested object is optional on its own. A reply with "userKey" but no "gameUserList"
        /// loads the key and leaves the list's previous contents in place.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if (((Json_root["userKey"] != null) 
                        && (this.userKey.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["userKey"]))) == false))) {
                return false;
            }
            if (((Json_root["gameUserList"] != null) 
                        && (this.gameUserList.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["gameUserList"]))) == false))) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Request with a sequence key, token and uid. All three are written and all three are required
    /// when loading.
    /// </summary>
    public class GetFiveDayEvent_Req : IDarMsg {
        
        public uint seqKey;
        
        public string token;
        
        public long uid;
        
        public static uint msgid_ = 2466513806U;
        
        public static string msgname_ = "GDS::GetFiveDayEvent_Req";
        
        public GetFiveDayEvent_Req() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public void Init() {
            seqKey = 0u;
            token = string.Empty;
            // uid starts at zero. SaveJSON writes it as "0" text, not as a number.
            uid = 0L;
        }
        
        public void Clear() {
            seqKey = 0u;
            token = string.Empty;
            uid = 0L;
        }
        
        public IDarMsg NewInstance() {
            return new GetFiveDayEvent_Req();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("token", this.token);
            // Written as text, so the full 64-bit range survives the round trip through LoadJSON.
            Json_root.Add("uid", this.uid.ToString());
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// Returns false at the first missing field in the order seqKey, token, uid.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("token", out this.token) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("uid", out this.uid) == false)) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response with the current day, five per-day received values, two UTC times, a list of reward
    /// amounts and a registration value.
    /// </summary>
    public class GetFiveDayEvent_Res : IDarMsg {
        
        public uint seqKey;
        
        public uint errorcode;
        
        /// <summary>
        /// Plain int fields like this and the day values are written as JSON numbers. Only the long
        /// fields are turned into text.
        /// </summary>
        public int nowDay;
        
        public int day1Received;
        
        public int day2Received;
        
        public int day3Received;
        
        public int day4Received;
        
        public int day5Received;

        /// <summary>
        /// long values, including this one, endUTCTime and regDate, are written as decimal text and
        /// read back through the long overload of TryGetValue.
        /// </summary>
        public long lastDayChangedUTCTime;

        /// <summary>
        /// Reward amounts in list order. SaveJSON writes each one as text, and LoadJSON appends
        /// them after whatever the list already holds.
        /// </summary>
        public System.Collections.Generic.List<long> rewardMoney = new System.Collections.Generic.List<long>();
        
        public long endUTCTime;
        
        public long regDate;
        
        public static uint msgid_ = 528675694U;
        
        public static string msgname_ = "GDS::GetFiveDayEvent_Res";

        public GetFiveDayEvent_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Init and Clear set the same values here, because the only collection is the list, which
        /// both empty.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
            nowDay = 0;
            day1Received = 0;
            day2Received = 0;
            day3Received = 0;
            day4Received = 0;
            day5Received = 0;
            lastDayChangedUTCTime = 0L;
            endUTCTime = 0L;
            rewardMoney.Clear();
            regDate = 0L;
        }
        
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            nowDay = 0;
            day1Received = 0;
            day2Received = 0;
            day3Received = 0;
            day4Received = 0;
            day5Received = 0;
            lastDayChangedUTCTime = 0L;
            endUTCTime = 0L;
            rewardMoney.Clear();
            regDate = 0L;
        }
        
        public IDarMsg NewInstance() {
            return new GetFiveDayEvent_Res();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            Json_root.Add("nowDay", this.nowDay);
            Json_root.Add("day1Received", this.day1Received);
            Json_root.Add("day2Received", this.day2Received);
            Json_root.Add("day3Received", this.day3Received);
            Json_root.Add("day4Received", this.day4Received);
            Json_root.Add("day5Received", this.day5Received);
            Json_root.Add("lastDayChangedUTCTime", this.lastDayChangedUTCTime.ToString());
            // endUTCTime is written before rewardMoney even though it is declared after it.
            // Lookups are by key, so this changes only the order of keys in the text.
            Json_root.Add("endUTCTime", this.endUTCTime.ToString());
            System.Net.Json.JsonArray Json_rewardMoney = new System.Net.Json.JsonArray();
            {
                int Json_rewardMoney_i = 0;
                for (
                ; (Json_rewardMoney_i < this.rewardMoney.Count); 
                Json_rewardMoney_i = (Json_rewardMoney_i + 1)) {
                    // Each amount becomes a JSON string. For example, [100, 2500] is written as
                    // ["100","2500"], and LoadJSON reads them back with as_Int64.
                    Json_rewardMoney.Add(this.rewardMoney[Json_rewardMoney_i].ToString());
                }
            }
            Json_root.Add("rewardMoney", Json_rewardMoney);
            Json_root.Add("regDate", this.regDate.ToString());
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// All scalar fields are required, including regDate after the list. Only rewardMoney may
        /// be missing.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("nowDay", out this.nowDay) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day1Received", out this.day1Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day2Received", out this.day2Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day3Received", out this.day3Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day4Received", out this.day4Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day5Received", out this.day5Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("lastDayChangedUTCTime", out this.lastDayChangedUTCTime) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("endUTCTime", out this.endUTCTime) == false)) {
                return false;
            }
            // A missing or null "rewardMoney" skips the list without failing. A reply without it
            // still needs regDate, and then it loads with the list unchanged.
            if ((Json_root["rewardMoney"] != null)) {
                System.Net.Json.JsonArray Json_rewardMoney = Json_root.getArray("rewardMoney");
                if ((Json_rewardMoney != null)) {
                    int Json_rewardMoney_i;
                    for (Json_rewardMoney_i = 0; (Json_rewardMoney_i < Json_rewardMoney.Count); Json_rewardMoney_i = (Json_rewardMoney_i + 1)) {
                        // Appends each element converted by as_Int64. Clear the message first, or
                        // amounts from an earlier load remain ahead of the new ones.
                        this.rewardMoney.Add(Json_rewardMoney[Json_rewardMoney_i].as_Int64());
                    }
                }
            }
            if ((Json_root.TryGetValue("regDate", out this.regDate) == false)) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Request with a sequence key, token, uid and the day being collected.
    /// </summary>
    public class GetFiveDayEventReward_Req : IDarMsg {
        
        public uint seqKey;
        
        public string token;
        
        public long uid;
        
        /// <summary>
        /// Written as a plain JSON number. Any int value is accepted here, with no range check
        /// against the five days.
        /// </summary>
        public int collectDay;
        
        public static uint msgid_ = 87446371U;
        
        public static string msgname_ = "GDS::GetFiveDayEventReward_Req";
        
        public GetFiveDayEventReward_Req() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        public void Init() {
            seqKey = 0u;
            token = string.Empty;
            uid = 0L;
            collectDay = 0;
        }
        
        public void Clear() {
            seqKey = 0u;
            token = string.Empty;
            uid = 0L;
            collectDay = 0;
        }
        
        public IDarMsg NewInstance() {
            return new GetFiveDayEventReward_Req();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// Writes the four fields in declaration order: uid as text and collectDay as a number.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("token", this.token);
            Json_root.Add("uid", this.uid.ToString());
            Json_root.Add("collectDay", this.collectDay);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// All four fields are required, and the load stops at the first missing one.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("token", out this.token) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("uid", out this.uid) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("collectDay", out this.collectDay) == false)) {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response for collecting a day. It carries the day values, reward item ids, an hour count,
    /// amounts, a float multiplier, nested item and promotion data, and a completion flag.
    /// </summary>
    public class GetFiveDayEventReward_Res : IDarMsg {
        
        public uint seqKey;
        
        public uint errorcode;
        
        public int nowDay;
        
        public int collectDay;
        
        public int day1Received;
        
        public int day2Received;
        
        public int day3Received;
        
        public int day4Received;
        
        public int day5Received;
        
        /// <summary>
        /// Reward item ids. LoadJSON appends to this list, and Init and Clear empty it.
        /// </summary>
        public System.Collections.Generic.List<string> rewardItemsIds = new System.Collections.Generic.List<string>();

        public int addHour;

        /// <summary>
        /// Created by its initializer and reset only by Clear. Written under "itemResults" and
        /// optional when loading.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.ItemInfoListResult itemResults = new Telsavex.Dar2.Odin.UserManager.ItemInfoListResult();
        
        public long rewardMoney;

        /// <summary>
        /// Named without a namespace. With no using directives present, the type comes from this
        /// namespace or one that encloses it.
        /// </summary>
        public PromotionInfo promotionInfo = new PromotionInfo();
        
        /// <summary>
        /// A single-precision value written directly as a JSON number. Values such as 1.1f do not
        /// have an exact binary form, so the text may show extra digits.
        /// </summary>
        public float boomplier;

        public long baseMoney;

        public bool complete;
        
        public static uint msgid_ = 694947293U;
        
        public static string msgname_ = "GDS::GetFiveDayEventReward_Res";
        
        public GetFiveDayEventReward_Res() {
            this.Init();
        }
        
        public uint GetMessageId() {
            return msgid_;
        }
        
        public string GetMessageName() {
            return msgname_;
        }
        
        /// <summary>
        /// Resets every scalar and the id list, but neither nested object. Those are reset only by
        /// Clear.
        /// </summary>
        public void Init() {
            seqKey = 0u;
            errorcode = 0u;
            nowDay = 0;
            collectDay = 0;
            day1Received = 0;
            day2Received = 0;
            day3Received = 0;
            day4Received = 0;
            day5Received = 0;
            rewardItemsIds.Clear();
            addHour = 0;
            rewardMoney = 0L;
            boomplier = 0f;
            baseMoney = 0L;
            complete = false;
        }
        
        public void Clear() {
            seqKey = 0u;
            errorcode = 0u;
            nowDay = 0;
            collectDay = 0;
            day1Received = 0;
            day2Received = 0;
            day3Received = 0;
            day4Received = 0;
            day5Received = 0;
            rewardItemsIds.Clear();
            addHour = 0;
            rewardMoney = 0L;
            boomplier = 0f;
            baseMoney = 0L;
            itemResults.Clear();
            promotionInfo.Clear();
            complete = false;
        }
        
        public IDarMsg NewInstance() {
            return new GetFiveDayEventReward_Res();
        }
        
        public override string ToString() {
            System.Net.Json.JsonCollection _root = new System.Net.Json.JsonCollection();
            if ((this.SaveJSON(_root) == false)) {
                return "{}";
            }
            return _root.ToString();
        }
        
        /// <summary>
        /// Scalars and the id list are written first, then the two nested objects, then complete. A
        /// failed nested save returns false before complete is added.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) {
            Json_root.Add("seqKey", ((long)(this.seqKey)));
            Json_root.Add("errorcode", ((long)(this.errorcode)));
            Json_root.Add("nowDay", this.nowDay);
            Json_root.Add("collectDay", this.collectDay);
            Json_root.Add("day1Received", this.day1Received);
            Json_root.Add("day2Received", this.day2Received);
            Json_root.Add("day3Received", this.day3Received);
            Json_root.Add("day4Received", this.day4Received);
            Json_root.Add("day5Received", this.day5Received);
            System.Net.Json.JsonArray Json_rewardItemsIds = new System.Net.Json.JsonArray();
            {
                int Json_rewardItemsIds_i = 0;
                for (
                ; (Json_rewardItemsIds_i < this.rewardItemsIds.Count); 
                Json_rewardItemsIds_i = (Json_rewardItemsIds_i + 1)) {
                    Json_rewardItemsIds.Add(this.rewardItemsIds[Json_rewardItemsIds_i]);
                }
            }
            Json_root.Add("rewardItemsIds", Json_rewardItemsIds);
            // addHour is an int, so it is written as a number. rewardMoney and baseMoney just
            // after it are long values and are written as text.
            Json_root.Add("addHour", this.addHour);
            Json_root.Add("rewardMoney", this.rewardMoney.ToString());
            Json_root.Add("boomplier", this.boomplier);
            Json_root.Add("baseMoney", this.baseMoney.ToString());
            System.Net.Json.JsonCollection Json_itemResults = new System.Net.Json.JsonCollection();
            if ((this.itemResults.SaveJSON(Json_itemResults) == false)) {
                return false;
            }
            Json_root.Add("itemResults", Json_itemResults);
            System.Net.Json.JsonCollection Json_promotionInfo = new System.Net.Json.JsonCollection();
            // If the promotion save fails, the root already contains "itemResults" but no
            // "promotionInfo" or "complete", and ToString turns the result into "{}".
            if ((this.promotionInfo.SaveJSON(Json_promotionInfo) == false)) {
                return false;
            }
            Json_root.Add("promotionInfo", Json_promotionInfo);
            Json_root.Add("complete", this.complete);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat) {
            System.Net.Json.JsonObject root = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection _root = ((System.Net.Json.JsonCollection)(root));
            if ((root == null)) {
                return false;
            }
            return this.LoadJSON(_root);
        }
        
        /// <summary>
        /// The id list and both nested objects are optional, and every other field is required.
        /// complete is checked last, so a reply lacking it returns false only after everything
        /// else, nested objects included, has been loaded.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) {
            if ((Json_root.TryGetValue("seqKey", out this.seqKey) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("errorcode", out this.errorcode) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("nowDay", out this.nowDay) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("collectDay", out this.collectDay) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day1Received", out this.day1Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day2Received", out this.day2Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day3Received", out this.day3Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day4Received", out this.day4Received) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("day5Received", out this.day5Received) == false)) {
                return false;
            }
            // A null "rewardItemsIds" entry leaves the list as it was. Otherwise each element is
            // read as a string and appended.
            if ((Json_root["rewardItemsIds"] != null)) {
                System.Net.Json.JsonArray Json_rewardItemsIds = Json_root.getArray("rewardItemsIds");
                if ((Json_rewardItemsIds != null)) {
                    int Json_rewardItemsIds_i;
                    for (Json_rewardItemsIds_i = 0; (Json_rewardItemsIds_i < Json_rewardItemsIds.Count); Json_rewardItemsIds_i = (Json_rewardItemsIds_i + 1)) {
                        this.rewardItemsIds.Add(Json_rewardItemsIds[Json_rewardItemsIds_i].as_String());
                    }
                }
            }
            if ((Json_root.TryGetValue("addHour", out this.addHour) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("rewardMoney", out this.rewardMoney) == false)) {
                return false;
            }
            // The float multiplier is read through the float overload of TryGetValue. Its absence
            // fails the load, and baseMoney and the rest are then not read.
            if ((Json_root.TryGetValue("boomplier", out this.boomplier) == false)) {
                return false;
            }
            if ((Json_root.TryGetValue("baseMoney", out this.baseMoney) == false)) {
                return false;
            }
            if (((Json_root["itemResults"] != null) 
                        && (this.itemResults.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["itemResults"]))) == false))) {
                return false;
            }
            // The nested promotion data loads only when its entry is present. A failure there
            // returns false before complete is read.
            if (((Json_root["promotionInfo"] != null) 
                        && (this.promotionInfo.LoadJSON(((System.Net.Json.JsonCollection)(Json_root["promotionInfo"]))) == false))) {
                return false;
            }
            if ((Json_root.TryGetValue("complete", out this.complete) == false)) {
                return false;
            }
            return true;
        }
    }
}
