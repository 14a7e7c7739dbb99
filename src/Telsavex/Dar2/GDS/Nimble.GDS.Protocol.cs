/*
 * Defines request and response message classes in the GDS namespace, each implementing IDarMsg and
 * converting itself to and from System.Net.Json collections. Every class carries a static numeric
 * id and a "GDS::" name, public payload fields, and the same lifecycle: the constructor calls
 * Init, Clear resets scalars and nested objects, and NewInstance yields an empty object of the
 * same concrete type. SaveJSON writes fields in declaration order into a collection the caller
 * supplies, handing nested types to their own SaveJSON, and ToString wraps it. LoadJSON(string)
 * parses text and passes the root to LoadJSON(JsonCollection), which fills fields in the same
 * order and stops at the first failure.
 */
using System.Collections.Generic;
using System.Net.Json;
using System.Net.Sockets;

namespace Telsavex.Dar2.GDS
{
        /// <summary>
        /// Request for one game: a sequence key, a token, a user key and a single 64-bit game uid.
        /// </summary>
        public class GetSlotTournamentUserGameInfo_Req : IDarMsg
        {
                /// <summary>
                /// Identifier returned by GetMessageId; it is a public static field, not a
                /// constant, so every instance reports whatever value it holds at call time.
                /// </summary>
                public static uint msgid_ = (uint)3625985929;
                /// <summary>
                /// Name returned by GetMessageName: "GDS::" followed by the class name.
                /// </summary>
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfo_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                /// <summary>
                /// Unsigned 32-bit value, written as a JSON number and required by LoadJSON.
                /// </summary>
                public uint seqKey;
                /// <summary>
                /// Init and Clear set this to string.Empty rather than null; LoadJSON requires a
                /// "token" key.
                /// </summary>
                public string token;
                /// <summary>
                /// Built when the object is created; Clear resets it in place, Init leaves it
                /// alone, and LoadJSON overwrites it only when the incoming root has a non-null
                /// "userKey" entry.
                /// </summary>
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                /// <summary>
                /// Written by SaveJSON as decimal text rather than a number, so a uid of 42 appears
                /// as "42".
                /// </summary>
                public long gameUid;

                /// <summary>
                /// Runs Init so the scalar fields start from known values.
                /// </summary>
                public GetSlotTournamentUserGameInfo_Req()
                {
                        Init();
                }
                /// <summary>
                /// Resets only the scalar fields; userKey is not touched, which on a fresh instance
                /// is the object the field initializer just built.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.gameUid = 0;
                }
                /// <summary>
                /// Full reset for reuse: besides the scalars it also calls userKey.Clear, so a
                /// recycled instance carries nothing from its last use.
                /// </summary>
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                        this.gameUid = 0;
                }

                /// <summary>
                /// Lets code that holds only an IDarMsg create a new, empty object of this concrete
                /// type, with Init already applied by the constructor.
                /// </summary>
                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfo_Req();
                }

                /// <summary>
                /// Serializes into a fresh collection and yields "{}" whenever SaveJSON reports
                /// failure, so partial output never leaves this method.
                /// </summary>
                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Adds keys to the collection the caller passed in; it returns false only if the
                /// nested userKey save fails.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        // seqKey and token go in first, so they are already in Json_root when a
                        // later nested save fails.
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        // gameUid is stored as a string here, unlike seqKey, which goes in as a
                        // number.
                        Json_root.Add("gameUid", gameUid.ToString());
                        return true;
                }
                
                /// <summary>
                /// Text entry point: parses with JsonObject.Parse and passes the root to the
                /// collection overload, which holds all the field rules.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Reads fields in the same order SaveJSON writes them and returns false at the
                /// first missing required key. Fields read before that point keep their new values
                /// and later ones keep their old ones. Example: input with seqKey, token and
                /// userKey but no gameUid assigns the first three, then fails.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                // The field is passed as out, so under C# rules the call writes it even when the
                // key is missing and the method then returns false.
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                // userKey is optional: it is loaded only when the root holds a non-null entry, and
                // otherwise the current value stays. A failed nested load fails the whole message.
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                // Required, and read into a long even though SaveJSON writes the value as text.
                if(!Json_root.TryGetValue("gameUid", out gameUid))
                {
                        return false;
                        }

                        return true;
                }
        }
        /// <summary>
        /// Response for one game: sequence key, error code, user key, game uid and a GameUserInfo
        /// result from the Odin SlotTournament namespace.
        /// </summary>
        public class GetSlotTournamentUserGameInfo_Res : IDarMsg
        {
                /// <summary>
                /// Its own identifier, separate from the request class's id.
                /// </summary>
                public static uint msgid_ = (uint)1186292107;
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfo_Res";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                /// <summary>
                /// Unsigned code, required on load and written as a number; nothing in this class
                /// gives any particular value a meaning.
                /// </summary>
                public uint errorcode;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                public long gameUid;
                /// <summary>
                /// Nested result built with the instance; Init leaves it as is and Clear resets it.
                /// </summary>
                public Telsavex.Dar2.Odin.SlotTournament.GameUserInfo result = new Telsavex.Dar2.Odin.SlotTournament.GameUserInfo();

                public GetSlotTournamentUserGameInfo_Res()
                {
                        Init();
                }
                /// <summary>
                /// Resets seqKey, errorcode and gameUid; userKey and result are left for Clear.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.gameUid = 0;
                }
                /// <summary>
                /// Resets both nested objects as well as the scalars, the same way the request type
                /// does for its userKey.
                /// </summary>
                public void Clear()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.userKey.Clear();
                        this.gameUid = 0;
                        this.result.Clear();
                }

                /// <summary>
                /// Returns a fresh response of this exact type through the IDarMsg interface.
                /// </summary>
                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfo_Res();
                }

                /// <summary>
                /// Uses the same "{}" fallback as the request; a failure in either nested object
                /// hides every field.
                /// </summary>
                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Two nested objects, userKey and then result, each go through their own SaveJSON
                /// into a fresh collection. If result fails, seqKey, errorcode, userKey and gameUid
                /// are already in Json_root when false comes back.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("errorcode", errorcode);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        // gameUid goes in as decimal text, between the two nested objects.
                        Json_root.Add("gameUid", gameUid.ToString());
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!result.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("result", jsonObj); }
                        return true;
                }
                
                /// <summary>
                /// Parses the text and hands the root on; field handling is in the overload below.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// seqKey, errorcode and gameUid are required; userKey and result are read only
                /// when their entries are non-null.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("errorcode", out errorcode))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                if(!Json_root.TryGetValue("gameUid", out gameUid))
                {
                        return false;
                        }
                // When result has no non-null entry, the previous result contents remain, so a
                // reused instance needs Clear before loading to avoid keeping stale data.
                if (Json_root["result"] != null)
                        {
                        if (!result.LoadJSON((JsonCollection)Json_root["result"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Batch form of the single-game request: a list of game uids takes the place of one uid.
        /// </summary>
        public class GetSlotTournamentUserGameInfoList_Req : IDarMsg
        {
                public static uint msgid_ = (uint)254741592;
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfoList_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public string token;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                /// <summary>
                /// Starts empty; Init and Clear empty it, and LoadJSON appends to it.
                /// </summary>
                public List<long> gameUidList = new List<long>();

                public GetSlotTournamentUserGameInfoList_Req()
                {
                        Init();
                }
                /// <summary>
                /// Unlike the single-game request, Init also empties gameUidList, but userKey is
                /// still left for Clear.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.gameUidList.Clear();
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                        this.gameUidList.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfoList_Req();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Writes seqKey, token, userKey and gameUidList in that order; only the userKey
                /// step can make it return false.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        { JsonArray arrObj = new JsonArray();
                        for (int i = 0; i < gameUidList.Count; i++)
                                arrObj.Add(gameUidList[i].ToString());
                        Json_root.Add("gameUidList", arrObj); }

                        return true;
                }
                
                /// <summary>
                /// Same parse-then-delegate path as the other messages.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Only seqKey and token are required; userKey and gameUidList are both optional,
                /// so a root with no list still loads and returns true.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                // The list entry is checked twice: the indexer must be non-null, then getArray
                // must return an array, and a null from either skips the loop.
                if (Json_root["gameUidList"] != null)
                        {
                        JsonArray arrObj = Json_root.getArray("gameUidList");
                        if (arrObj != null)
                        {
                                // Elements are appended through as_Int64 and never replace
                                // existing ones: an existing list [1] loaded with ["2","3"]
                                // becomes [1,2,3] unless Clear ran first.
                                for (int i = 0; i < arrObj.Count; i++) {
                                        this.gameUidList.Add(arrObj[i].as_Int64());
                                }
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Batch response: the uid list plus a GameUserInfoList holding the per-game results.
        /// </summary>
        public class GetSlotTournamentUserGameInfoList_Res : IDarMsg
        {
                public static uint msgid_ = (uint)1128312505;
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfoList_Res";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public uint errorcode;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                public List<long> gameUidList = new List<long>();
                /// <summary>
                /// Nested list object created with the instance; only Clear resets it, and LoadJSON
                /// overwrites it when a non-null entry is present.
                /// </summary>
                public Telsavex.Dar2.Odin.SlotTournament.GameUserInfoList userInfoList = new Telsavex.Dar2.Odin.SlotTournament.GameUserInfoList();

                public GetSlotTournamentUserGameInfoList_Res()
                {
                        Init();
                }
                /// <summary>
                /// Empties gameUidList and zeroes seqKey and errorcode; the two nested objects are
                /// not reset here.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.gameUidList.Clear();
                }
                /// <summary>
                /// Resets every field, including both nested objects and the uid list.
                /// </summary>
                public void Clear()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.userKey.Clear();
                        this.gameUidList.Clear();
                        this.userInfoList.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfoList_Res();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Order: seqKey, errorcode, userKey, gameUidList, userInfoList. The array step
                /// cannot fail, so false means one of the two nested saves failed.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("errorcode", errorcode);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        { JsonArray arrObj = new JsonArray();
                        for (int i = 0; i < gameUidList.Count; i++)
                                arrObj.Add(gameUidList[i].ToString());
                        Json_root.Add("gameUidList", arrObj); }
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userInfoList.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userInfoList", jsonObj); }

                        return true;
                }
                
                /// <summary>
                /// Raw-text overload; everything after parsing happens in the collection overload.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// seqKey and errorcode are the only required keys; the user key, uid list and info
                /// list are each read only when present.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("errorcode", out errorcode))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                // Appends to gameUidList the same way the request does, so loading twice into one
                // instance without Clear doubles the entries.
                if (Json_root["gameUidList"] != null)
                        {
                        JsonArray arrObj = Json_root.getArray("gameUidList");
                        if (arrObj != null)
                        {
                                for (int i = 0; i < arrObj.Count; i++) {
                                        this.gameUidList.Add(arrObj[i].as_Int64());
                                }
                        }
                        }
                // userInfoList is loaded last; a failure here returns false after every earlier
                // field has been assigned.
                if (Json_root["userInfoList"] != null)
                        {
                        if (!userInfoList.LoadJSON((JsonCollection)Json_root["userInfoList"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Paged request: instead of naming games it describes a window with startIndex and getCnt.
        /// </summary>
        public class GetSlotTournamentUserGameInfoListByFilter_Req : IDarMsg
        {
                public static uint msgid_ = (uint)156743836;
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfoListByFilter_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public string token;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                /// <summary>
                /// Signed 32-bit start position; no range check happens in this class, so negative
                /// values are written and read as they are.
                /// </summary>
                public int startIndex;
                /// <summary>
                /// Signed count that travels alongside startIndex; zero and negative values pass
                /// through unchanged.
                /// </summary>
                public int getCnt;

                public GetSlotTournamentUserGameInfoListByFilter_Req()
                {
                        Init();
                }
                /// <summary>
                /// Zeroes both paging values along with seqKey and token; userKey is again left
                /// alone.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.startIndex = 0;
                        this.getCnt = 0;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                        this.startIndex = 0;
                        this.getCnt = 0;
                }

                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfoListByFilter_Req();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// userKey is the only nested save, so it is the only way this method returns
                /// false.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        // Both paging values go out as JSON numbers, unlike the uid fields in the
                        // other messages, which are written as text.
                        Json_root.Add("startIndex", startIndex);
                        Json_root.Add("getCnt", getCnt);

                        return true;
                }
                
                /// <summary>
                /// Parses and forwards; the paging fields are checked in the overload below.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// startIndex and getCnt are both required; a root lacking getCnt fails only after
                /// every earlier field, including userKey, has been assigned.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                if(!Json_root.TryGetValue("startIndex", out startIndex))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("getCnt", out getCnt))
                {
                        return false;
                        }

                        return true;
                }
        }
        /// <summary>
        /// Paged response: carries the paging values next to a UserGameInfoListByFilterResult.
        /// </summary>
        public class GetSlotTournamentUserGameInfoListByFilter_Res : IDarMsg
        {
                public static uint msgid_ = (uint)3663151935;
                public static string msgname_ = "GDS::GetSlotTournamentUserGameInfoListByFilter_Res";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public uint errorcode;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                public int startIndex;
                public int getCnt;
                /// <summary>
                /// Filtered result object built with the instance; Clear resets it and LoadJSON
                /// overwrites it when the entry is non-null.
                /// </summary>
                public Telsavex.Dar2.Odin.SlotTournament.UserGameInfoListByFilterResult result = new Telsavex.Dar2.Odin.SlotTournament.UserGameInfoListByFilterResult();

                public GetSlotTournamentUserGameInfoListByFilter_Res()
                {
                        Init();
                }
                /// <summary>
                /// Zeroes the four scalars; userKey and result wait for Clear.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.startIndex = 0;
                        this.getCnt = 0;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.userKey.Clear();
                        this.startIndex = 0;
                        this.getCnt = 0;
                        this.result.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSlotTournamentUserGameInfoListByFilter_Res();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Order: seqKey, errorcode, userKey, startIndex, getCnt, result. A failed result
                /// save returns false with the first five keys already added.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("errorcode", errorcode);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        Json_root.Add("startIndex", startIndex);
                        Json_root.Add("getCnt", getCnt);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!result.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("result", jsonObj); }

                        return true;
                }
                
                /// <summary>
                /// Text overload; parsing is its only job before delegating.
                /// </summary>
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Requires seqKey, errorcode, startIndex and getCnt; userKey and result are
                /// optional.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("errorcode", out errorcode))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                if(!Json_root.TryGetValue("startIndex", out startIndex))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("getCnt", out getCnt))
                {
                        return false;
                        }
                // result is read last, so a failure in it leaves every other field already loaded.
                if (Json_root["result"] != null)
                        {
                        if (!result.LoadJSON((JsonCollection)Json_root["result"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Minimal request: only seqKey, token and userKey, with no game id or paging values.
        /// </summary>
        public class GetSpecialBonusInfo_Req : IDarMsg
        {
                public static uint msgid_ = (uint)3254242172;
                public static string msgname_ = "GDS::GetSpecialBonusInfo_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public string token;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

                public GetSpecialBonusInfo_Req()
                {
                        Init();
                }
                /// <summary>
                /// With no other scalars, Init resets just seqKey and token.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSpecialBonusInfo_Req();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// userKey is the only step that can fail, so false here always means its SaveJSON
                /// failed.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }

                        return true;
                }
                
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Two required keys, seqKey and token, then the optional userKey.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Response carrying a SpecialBonusInfo object from this GDS namespace together with the
        /// usual sequence key, error code and user key.
        /// </summary>
        public class GetSpecialBonusInfo_Res : IDarMsg
        {
                public static uint msgid_ = (uint)1881802316;
                public static string msgname_ = "GDS::GetSpecialBonusInfo_Res";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public uint errorcode;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                /// <summary>
                /// Nested bonus data built with the instance; only Clear resets it.
                /// </summary>
                public Telsavex.Dar2.GDS.SpecialBonusInfo specialBonusInfo = new Telsavex.Dar2.GDS.SpecialBonusInfo();

                public GetSpecialBonusInfo_Res()
                {
                        Init();
                }
                public void Init()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.userKey.Clear();
                        this.specialBonusInfo.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSpecialBonusInfo_Res();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Writes two nested objects, userKey then specialBonusInfo, each into its own
                /// collection before attaching it.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("errorcode", errorcode);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!specialBonusInfo.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("specialBonusInfo", jsonObj); }

                        return true;
                }
                
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// seqKey and errorcode are required; both nested objects are optional.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("errorcode", out errorcode))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                // When the entry is present, the bonus data is loaded through
                // SpecialBonusInfo.LoadJSON, and its failure fails this load.
                if (Json_root["specialBonusInfo"] != null)
                        {
                        if (!specialBonusInfo.LoadJSON((JsonCollection)Json_root["specialBonusInfo"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Same payload shape as GetSpecialBonusInfo_Req; only msgid_ and msgname_ tell the two
        /// apart.
        /// </summary>
        public class GetSpecialBonusPrizeInfo_Req : IDarMsg
        {
                public static uint msgid_ = (uint)2841979686;
                public static string msgname_ = "GDS::GetSpecialBonusPrizeInfo_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public string token;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();

                public GetSpecialBonusPrizeInfo_Req()
                {
                        Init();
                }
                /// <summary>
                /// Resets seqKey and token only, like the other token-only requests.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSpecialBonusPrizeInfo_Req();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Same three keys in the same order as the other token-only requests.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }

                        return true;
                }
                
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Same load rules as the other token-only requests: seqKey and token are required,
                /// userKey is optional.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Same fields as GetSpecialBonusInfo_Res, including a SpecialBonusInfo object; only the id
        /// and name differ.
        /// </summary>
        public class GetSpecialBonusPrizeInfo_Res : IDarMsg
        {
                public static uint msgid_ = (uint)2205419254;
                public static string msgname_ = "GDS::GetSpecialBonusPrizeInfo_Res";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public uint errorcode;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
                public Telsavex.Dar2.GDS.SpecialBonusInfo specialBonusInfo = new Telsavex.Dar2.GDS.SpecialBonusInfo();

                public GetSpecialBonusPrizeInfo_Res()
                {
                        Init();
                }
                public void Init()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                }
                /// <summary>
                /// Resets both nested objects as well as seqKey and errorcode.
                /// </summary>
                public void Clear()
                {
                        this.seqKey = 0;
                        this.errorcode = 0;
                        this.userKey.Clear();
                        this.specialBonusInfo.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetSpecialBonusPrizeInfo_Res();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Output shape matches GetSpecialBonusInfo_Res key for key.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("errorcode", errorcode);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!specialBonusInfo.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("specialBonusInfo", jsonObj); }

                        return true;
                }
                
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Reads the required scalars, then the two optional nested objects in the order
                /// they were written.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("errorcode", out errorcode))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }
                // The bonus object is read only when a non-null entry is present; otherwise the
                // current contents stay.
                if (Json_root["specialBonusInfo"] != null)
                        {
                        if (!specialBonusInfo.LoadJSON((JsonCollection)Json_root["specialBonusInfo"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
        /// <summary>
        /// Request with only seqKey, token and userKey, the same shape as the two special-bonus
        /// requests but with its own id and name.
        /// </summary>
        public class GetTouranmentUserAcceptableMoneyInfo_Req : IDarMsg
        {
                public static uint msgid_ = (uint)713438764;
                public static string msgname_ = "GDS::GetTouranmentUserAcceptableMoneyInfo_Req";
                public uint GetMessageId()
                {
                        return msgid_;
                }
                public string GetMessageName()
                {
                        return msgname_;
                }
                public uint seqKey;
                public string token;
                public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();


                public GetTouranmentUserAcceptableMoneyInfo_Req()
                {
                        Init();
                }
                /// <summary>
                /// Resets seqKey and token; the nested userKey keeps its current state until Clear.
                /// </summary>
                public void Init()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                }
                public void Clear()
                {
                        this.seqKey = 0;
                        this.token = string.Empty;
                        this.userKey.Clear();
                }

                public IDarMsg NewInstance()
                {
                        return new GetTouranmentUserAcceptableMoneyInfo_Req();
                }

                public override string ToString()
                {
                        JsonCollection Json_root = new JsonCollection();
                        if (!SaveJSON(Json_root)) return "{}";
                        return Json_root.ToString();
                }

                /// <summary>
                /// Output holds seqKey, token and the nested userKey; false only if userKey fails
                /// to save.
                /// </summary>
                public bool SaveJSON(JsonCollection Json_root)
                {
                        Json_root.Add("seqKey", seqKey);
                        Json_root.Add("token", token);
                        { JsonCollection jsonObj = new JsonCollection();
                        if (!userKey.SaveJSON(jsonObj))
                        {
                                return false;
                        }
                        Json_root.Add("userKey", jsonObj); }

                        return true;
                }
                
                public bool LoadJSON(string strJsonFormat)
                {
                        JsonObject obj;
                        obj = JsonObject.Parse(strJsonFormat);
                        JsonCollection jsonRoot = (JsonCollection)obj;
                        if (obj == null)
                                return false;

                        return LoadJSON(jsonRoot);
                }

                /// <summary>
                /// Requires seqKey and token, then loads userKey only when its entry is non-null.
                /// </summary>
                public bool LoadJSON(JsonCollection Json_root)
                {
                if(!Json_root.TryGetValue("seqKey", out seqKey))
                {
                        return false;
                        }
                if(!Json_root.TryGetValue("token", out token))
                {
                        return false;
                        }
                if (Json_root["userKey"] != null)
                        {
                        if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                        {
                                return false;
                        }
                        }

                        return true;
                }
        }
}
