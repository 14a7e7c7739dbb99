/*
 * Declares the GDS messages, each implementing IDarMsg. A class holds public payload fields plus a
 * static numeric id and a static name, which GetMessageId and GetMessageName report. The
 * constructor calls Init to zero every number and empty every string. Clear repeats those resets,
 * and NewInstance hands back a fresh object of the same type. Encoding runs through SaveJSON,
 * which writes each field into a JsonCollection under a key equal to the field name, and ToString
 * wraps it. Decoding enters at LoadJSON(string), which parses the text and passes the result to
 * LoadJSON(JsonCollection), which reads the keys back in field order.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.Odin;
namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// Carries a flat set of bonus figures with no nested messages. All fifteen fields are written
    /// by SaveJSON and required by LoadJSON, so adding a field means changing Init, Clear, SaveJSON
    /// and LoadJSON together.
    /// </summary>
    public class DailyBonusInfo : IDarMsg
    {
        /// <summary>
        /// Static id returned by GetMessageId; it and msgname_ belong to the class, not to each
        /// instance, so every DailyBonusInfo object reports the same pair.
        /// </summary>
        public static UInt32 msgid_ = 2572028678u;
        public static string msgname_ = "GDS::DailyBonusInfo";
        public Int64 baseAmount;
        /// <summary>
        /// The only floating-point field in this class; SaveJSON adds it as a JSON number, not as
        /// text like the Int64 amounts around it.
        /// </summary>
        public float levelMultiple;
        public Int64 totalAmount;
        public Int64 totalShareAmount;
        public int isAppFriendCnt;
        public Int64 isAppFriendPerBonus;
        public Int64 isAppFriendTotalBonus;
        public int attendanceCnt;
        public int attendanceBonus;
        /// <summary>
        /// Held as int, so it is written as a plain JSON number, while nextReceiveTime below is
        /// Int64 and goes out as a string.
        /// </summary>
        public int remainTimeInSec;
        public Int64 nextReceiveTime;
        public Int64 vipBonus;
        public Int64 vipDailyPot;
        public int resetVIPBonus;
        public Int64 resetBonusMoney;
        public DailyBonusInfo()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Zeroes all fifteen fields; the constructor calls it, so a new DailyBonusInfo serializes
        /// as all zeros with no further setup.
        /// </summary>
        public void Init()
        {
            baseAmount = 0;
            levelMultiple = 0;
            totalAmount = 0;
            totalShareAmount = 0;
            isAppFriendCnt = 0;
            isAppFriendPerBonus = 0;
            isAppFriendTotalBonus = 0;
            attendanceCnt = 0;
            attendanceBonus = 0;
            remainTimeInSec = 0;
            nextReceiveTime = 0;
            vipBonus = 0;
            vipDailyPot = 0;
            resetVIPBonus = 0;
            resetBonusMoney = 0;
        }
        /// <summary>
        /// Performs the same resets as Init so one object can be reused between loads; the two
        /// lists of assignments must stay in step when fields change.
        /// </summary>
        public void Clear()
        {
            baseAmount = 0;
            levelMultiple = 0;
            totalAmount = 0;
            totalShareAmount = 0;
            isAppFriendCnt = 0;
            isAppFriendPerBonus = 0;
            isAppFriendTotalBonus = 0;
            attendanceCnt = 0;
            attendanceBonus = 0;
            remainTimeInSec = 0;
            nextReceiveTime = 0;
            vipBonus = 0;
            vipDailyPot = 0;
            resetVIPBonus = 0;
            resetBonusMoney = 0;
        }
        /// <summary>
        /// Returns a fresh, zeroed object rather than a copy of this one; no field values carry
        /// over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new DailyBonusInfo();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            // Builds a new collection on each call, so ToString does not change this object; if
            // SaveJSON reports false, the literal empty object text is returned instead of partial
            // output.
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Int64 fields are turned into decimal strings before being added, so 5000000000 is
            // stored as the text "5000000000", while int and float fields go in as JSON numbers;
            // LoadJSON reads both kinds back through the same TryGetValue call.
            Json_root.Add("baseAmount", baseAmount.ToString());
            Json_root.Add("levelMultiple", levelMultiple);
            Json_root.Add("totalAmount", totalAmount.ToString());
            Json_root.Add("totalShareAmount", totalShareAmount.ToString());
            Json_root.Add("isAppFriendCnt", isAppFriendCnt);
            Json_root.Add("isAppFriendPerBonus", isAppFriendPerBonus.ToString());
            Json_root.Add("isAppFriendTotalBonus", isAppFriendTotalBonus.ToString());
            Json_root.Add("attendanceCnt", attendanceCnt);
            Json_root.Add("attendanceBonus", attendanceBonus);
            Json_root.Add("remainTimeInSec", remainTimeInSec);
            Json_root.Add("nextReceiveTime", nextReceiveTime.ToString());
            Json_root.Add("vipBonus", vipBonus.ToString());
            Json_root.Add("vipDailyPot", vipDailyPot.ToString());
            Json_root.Add("resetVIPBonus", resetVIPBonus);
            Json_root.Add("resetBonusMoney", resetBonusMoney.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            // Parses the text and passes the resulting collection to the overload below, which
            // does the field-by-field work; a null parse result gives false.
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Keys are read in declaration order, and the first missing or unreadable one ends the
            // load with false; fields read before it keep their new values, so a failed load can
            // leave the object partly updated.
            if (false == Json_root.TryGetValue("baseAmount", out this.baseAmount)) return false;
            if (false == Json_root.TryGetValue("levelMultiple", out this.levelMultiple)) return false;
            if (false == Json_root.TryGetValue("totalAmount", out this.totalAmount)) return false;
            if (false == Json_root.TryGetValue("totalShareAmount", out this.totalShareAmount)) return false;
            if (false == Json_root.TryGetValue("isAppFriendCnt", out this.isAppFriendCnt)) return false;
            if (false == Json_root.TryGetValue("isAppFriendPerBonus", out this.isAppFriendPerBonus)) return false;
            if (false == Json_root.TryGetValue("isAppFriendTotalBonus", out this.isAppFriendTotalBonus)) return false;
            if (false == Json_root.TryGetValue("attendanceCnt", out this.attendanceCnt)) return false;
            if (false == Json_root.TryGetValue("attendanceBonus", out this.attendanceBonus)) return false;
            if (false == Json_root.TryGetValue("remainTimeInSec", out this.remainTimeInSec)) return false;
            if (false == Json_root.TryGetValue("nextReceiveTime", out this.nextReceiveTime)) return false;
            if (false == Json_root.TryGetValue("vipBonus", out this.vipBonus)) return false;
            if (false == Json_root.TryGetValue("vipDailyPot", out this.vipDailyPot)) return false;
            if (false == Json_root.TryGetValue("resetVIPBonus", out this.resetVIPBonus)) return false;
            if (false == Json_root.TryGetValue("resetBonusMoney", out this.resetBonusMoney)) return false;
            // Reached only when all fifteen keys were read.
            return true;
        }
    }

    /// <summary>
    /// Carries a variable-length list of byte values instead of scalar fields, so its whole JSON
    /// form is one array under the key bumpHitList.
    /// </summary>
    public class DailyPinballBumperHitInfo : IDarMsg
    {
        public static UInt32 msgid_ = 338817370u;
        public static string msgname_ = "GDS::DailyPinballBumperHitInfo";
        /// <summary>
        /// Created with the object and never replaced; Init and Clear empty it in place instead of
        /// assigning a new list.
        /// </summary>
        public List<byte> bumpHitList = new List<byte>();
        public DailyPinballBumperHitInfo()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            // List.Clear keeps the same List instance, so any outside reference to bumpHitList
            // also sees it empty.
            bumpHitList.Clear();
        }
        public void Clear()
        {
            bumpHitList.Clear();
        }
        public IDarMsg NewInstance()
        {
            return new DailyPinballBumperHitInfo();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Each byte becomes a string element, so the list {3, 0, 12} is written as
            // ["3","0","12"]; an empty list still writes an empty array under the key.
            JsonArray jarr = new JsonArray();
            for (int iter = 0; iter < this.bumpHitList.Count; iter++)
            {
                jarr.Add(((byte)this.bumpHitList[iter]).ToString());
            }
            Json_root.Add("bumpHitList", jarr);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Unlike the scalar messages, an absent array is not an error: when the indexer gives
            // null, or getArray gives null, control falls through to return true.
            if (null != Json_root["bumpHitList"])
            {
                JsonArray jarr__bumpHitList = Json_root.getArray("bumpHitList");
                if (jarr__bumpHitList != null)
                {
                    for (int iter = 0; iter < jarr__bumpHitList.Count; iter++)
                    {
                        // Each element is converted with as_byte and added to the end of the list,
                        // keeping the array order.
                        this.bumpHitList.Add(jarr__bumpHitList[iter].as_byte());
                    }
                }
            }
            // This overload has no false path, so a caller cannot tell an absent array from an
            // empty one by the return value.
            return true;
        }
    }

    /// <summary>
    /// Has the same request layout as EnterLounge_Req and ExitLounge_Req: a sequence key, a token
    /// string and a user id. LoadJSON requires all three.
    /// </summary>
    public class DeleteUser_Req : IDarMsg
    {
        public static UInt32 msgid_ = 238536534u;
        public static string msgname_ = "GDS::DeleteUser_Req";
        /// <summary>
        /// Unsigned 32-bit, so SaveJSON adds it directly as a number, unlike uid, which is written
        /// as text.
        /// </summary>
        public UInt32 seqKey;
        public string token;
        public Int64 uid;
        public DeleteUser_Req()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            // Empty string rather than null, so a fresh or cleared object never writes a null
            // token.
            token = string.Empty;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new DeleteUser_Req();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            // uid is Int64 and is written as its decimal string, so 42 becomes "42".
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Stops at the first absent key, in the order seqKey, token, uid; a message missing
            // only uid still overwrites seqKey and token before returning false.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out this.token)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Response counterpart of DeleteUser_Req. An unsigned errorcode takes the place of token,
    /// while seqKey and uid keep the same keys and encodings.
    /// </summary>
    public class DeleteUser_Res : IDarMsg
    {
        public static UInt32 msgid_ = 722267434u;
        public static string msgname_ = "GDS::DeleteUser_Res";
        public UInt32 seqKey;
        /// <summary>
        /// The class gives its values no meaning; it only copies them to and from the errorcode key
        /// as a JSON number.
        /// </summary>
        public UInt32 errorcode;
        public Int64 uid;
        public DeleteUser_Res()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new DeleteUser_Res();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Same required-key rule as the request: true only when seqKey, errorcode and uid are
            // all present.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Extends the request layout with a nested UserKey object and an Int64 item number; the nested
    /// object is the only part that may be absent on load.
    /// </summary>
    public class DelItem_Req : IDarMsg
    {
        public static UInt32 msgid_ = 193899424u;
        public static string msgname_ = "GDS::DelItem_Req";
        public UInt32 seqKey;
        public string token;
        /// <summary>
        /// Allocated by the field initializer, which runs before the constructor body, so it is
        /// already a new object when Init runs.
        /// </summary>
        public UserKey userKey = new UserKey();
        public Int64 itemUniqueNo;
        public DelItem_Req()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Unlike Clear, this does not touch userKey; when called from the constructor, the field
        /// initializer has already created a new UserKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            itemUniqueNo = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            // Resets the nested key in place, keeping the same UserKey instance.
            this.userKey.Clear();
            itemUniqueNo = 0;
        }
        public IDarMsg NewInstance()
        {
            return new DelItem_Req();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            // The nested key is serialized into its own collection and attached as a JSON object
            // under userKey; if UserKey.SaveJSON fails, this method returns false after seqKey and
            // token were already added to Json_root.
            JsonCollection json__userKey = new JsonCollection();
            if (!this.userKey.SaveJSON(json__userKey)) return false;
            Json_root.Add("userKey", json__userKey);
            Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out this.token)) return false;
            // Short-circuit order matters here. A missing userKey skips the nested load and leaves
            // the current userKey unchanged, while a present one that fails to load ends the whole
            // load with false. The value is cast to JsonCollection before being passed on.
            if (null != Json_root["userKey"] && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
            {
                return false;
            }

            // Read after userKey, so a message whose userKey fails never reaches itemUniqueNo.
            if (false == Json_root.TryGetValue("itemUniqueNo", out this.itemUniqueNo)) return false;
            return true;
        }
    }

    /// <summary>
    /// Mirrors DelItem_Req with errorcode in place of token. userKey and itemUniqueNo follow the
    /// same rules, including the optional nested object on load.
    /// </summary>
    public class DelItem_Res : IDarMsg
    {
        public static UInt32 msgid_ = 3486815860u;
        public static string msgname_ = "GDS::DelItem_Res";
        public UInt32 seqKey;
        public UInt32 errorcode;
        public UserKey userKey = new UserKey();
        public Int64 itemUniqueNo;
        public DelItem_Res()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            itemUniqueNo = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            // Resets the nested key in place, as in DelItem_Req.Clear; Init leaves it alone.
            this.userKey.Clear();
            itemUniqueNo = 0;
        }
        public IDarMsg NewInstance()
        {
            return new DelItem_Res();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            JsonCollection json__userKey = new JsonCollection();
            // A false result from the nested save is passed back up, which makes ToString return
            // the empty object text.
            if (!this.userKey.SaveJSON(json__userKey)) return false;
            Json_root.Add("userKey", json__userKey);
            Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
            // An absent userKey is accepted and leaves the existing one unchanged; a present but
            // unloadable one returns false before itemUniqueNo is read.
            if (null != Json_root["userKey"] && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
            {
                return false;
            }

            if (false == Json_root.TryGetValue("itemUniqueNo", out this.itemUniqueNo)) return false;
            return true;
        }
    }

    /// <summary>
    /// Has the same three fields and encodings as DeleteUser_Req, so the two can be told apart only
    /// by msgid_ and msgname_, not by their JSON content.
    /// </summary>
    public class EnterLounge_Req : IDarMsg
    {
        public static UInt32 msgid_ = 235305484u;
        public static string msgname_ = "GDS::EnterLounge_Req";
        public UInt32 seqKey;
        public string token;
        public Int64 uid;
        public EnterLounge_Req()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new EnterLounge_Req();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // seqKey and token are assigned before uid is checked, so a missing uid leaves them
            // loaded even though the call returns false.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out this.token)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Its payload matches DeleteUser_Res, and the message name is not written into the JSON, so
    /// ToString output alone does not show which class produced it.
    /// </summary>
    public class EnterLounge_Res : IDarMsg
    {
        public static UInt32 msgid_ = 63048416u;
        public static string msgname_ = "GDS::EnterLounge_Res";
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Int64 uid;
        public EnterLounge_Res()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new EnterLounge_Res();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Requires seqKey, errorcode and uid in that order, like the other responses.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Another request with the seqKey, token and uid layout; only its static id and name separate
    /// it from the entry and delete requests.
    /// </summary>
    public class ExitLounge_Req : IDarMsg
    {
        public static UInt32 msgid_ = 3261092520u;
        public static string msgname_ = "GDS::ExitLounge_Req";
        public UInt32 seqKey;
        public string token;
        public Int64 uid;
        public ExitLounge_Req()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new ExitLounge_Req();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            // uid goes out as text, like every other Int64 field in this file.
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out this.token)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Response with the seqKey, errorcode and uid layout; its JSON is identical in shape to the
    /// entry and delete responses.
    /// </summary>
    public class ExitLounge_Res : IDarMsg
    {
        public static UInt32 msgid_ = 2353975676u;
        public static string msgname_ = "GDS::ExitLounge_Res";
        public UInt32 seqKey;
        public UInt32 errorcode;
        public Int64 uid;
        public ExitLounge_Res()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
        }
        public IDarMsg NewInstance()
        {
            return new ExitLounge_Res();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // All three keys are required; the first absent one ends the load with false.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            return true;
        }
    }

    /// <summary>
    /// Unlike the Req and Res types, this carries no seqKey and no token. It holds a request id
    /// string, a user id, an int error code and a message text, and LoadJSON requires all four.
    /// </summary>
    public class FacebookPayErrorHist_Dlv : IDarMsg
    {
        public static UInt32 msgid_ = 3887498778u;
        public static string msgname_ = "GDS::FacebookPayErrorHist_Dlv";
        public string request_id;
        public Int64 uid;
        /// <summary>
        /// Signed int, unlike the UInt32 errorcode of the response messages, and written under the
        /// key error_code.
        /// </summary>
        public int error_code;
        public string error_message;
        public FacebookPayErrorHist_Dlv()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            request_id = string.Empty;
            uid = 0;
            error_code = 0;
            error_message = string.Empty;
        }
        public void Clear()
        {
            request_id = string.Empty;
            uid = 0;
            error_code = 0;
            error_message = string.Empty;
        }
        public IDarMsg NewInstance()
        {
            return new FacebookPayErrorHist_Dlv();
        }
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("request_id", request_id);
            Json_root.Add("uid", uid.ToString());
            // error_code goes out as a JSON number, while uid above was converted to text.
            Json_root.Add("error_code", error_code);
            Json_root.Add("error_message", error_message);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // request_id is read first, so a message missing any later key still replaces
            // request_id before false is returned.
            if (false == Json_root.TryGetValue("request_id", out this.request_id)) return false;
            if (false == Json_root.TryGetValue("uid", out this.uid)) return false;
            if (false == Json_root.TryGetValue("error_code", out this.error_code)) return false;
            if (false == Json_root.TryGetValue("error_message", out this.error_message)) return false;
            return true;
        }
    }

    /// <summary>
    /// The largest message here, with twenty-three fields mixing strings, Int64 amounts, doubles
    /// and ints. SaveJSON and LoadJSON walk them in the same order, and LoadJSON needs every key
    /// present.
    /// </summary>
    public class FacebookPayWebCharge_Req : IDarMsg
    {
        public static UInt32 msgid_ = 364135620u;
        public static string msgname_ = "GDS::FacebookPayWebCharge_Req";
        public UInt32 seqKey;
        public string token;
        public string request_id;
        public string order_id;
        public string fbid;
        public int accountSite;
        public string item_id;
        public string country;
        /// <summary>
        /// Int64 like base_coin and coin, so all three are written as decimal strings.
        /// </summary>
        public Int64 addMoney;
        public string payCode;
        public string currency;
        /// <summary>
        /// amount and the other double fields are added as JSON numbers without conversion to text.
        /// </summary>
        public double amount;
        public double mobile_payer_amount;
        public double mobile_payout_base_amount;
        public Int64 base_coin;
        /// <summary>
        /// Integer; the class does no arithmetic with it and does not derive coin from base_coin or
        /// any other field.
        /// </summary>
        public int bonus_rate;
        public Int64 coin;
        /// <summary>
        /// Stored as int rather than bool, so it is written and read back as a number.
        /// </summary>
        public int tester;
        public string action_type;
        public double payout_foreign_exchange_rate;
        public string type;
        public string gameId;
        public string subGameId;
        public FacebookPayWebCharge_Req()
        {
            Init();
        }
        public UInt32 GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Sets every string to empty and every number to zero. A field added to the class must
        /// also be added here, in Clear, in SaveJSON and in LoadJSON; otherwise it is left out of
        /// the JSON or not reset.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            request_id = string.Empty;
            order_id = string.Empty;
            fbid = string.Empty;
            accountSite = 0;
            item_id = string.Empty;
            country = string.Empty;
            addMoney = 0;
            payCode = string.Empty;
            currency = string.Empty;
            amount = 0;
            mobile_payer_amount = 0;
            mobile_payout_base_amount = 0;
            base_coin = 0;
            bonus_rate = 0;
            coin = 0;
            tester = 0;
            action_type = string.Empty;
            payout_foreign_exchange_rate = 0;
            type = string.Empty;
            gameId = string.Empty;
            subGameId = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            request_id = string.Empty;
            order_id = string.Empty;
            fbid = string.Empty;
            accountSite = 0;
            item_id = string.Empty;
            country = string.Empty;
            addMoney = 0;
            payCode = string.Empty;
            currency = string.Empty;
            amount = 0;
            mobile_payer_amount = 0;
            mobile_payout_base_amount = 0;
            base_coin = 0;
            bonus_rate = 0;
            coin = 0;
            tester = 0;
            action_type = string.Empty;
            payout_foreign_exchange_rate = 0;
            type = string.Empty;
            gameId = string.Empty;
            subGameId = string.Empty;
        }
        public IDarMsg NewInstance()
        {
            return new FacebookPayWebCharge_Req();
        }
        /// <summary>
        /// Json Serialize/Deserailize
        /// </summary>
        public override string ToString()
        {
            JsonCollection json = new JsonCollection();
            if (false == SaveJSON(json))
            {
                return "{}";
            }
            return json.ToString();
        }
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Keys match field names exactly, including snake_case ones such as
            // mobile_payer_amount, so JSON from elsewhere must use the same spellings and casing.
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            Json_root.Add("request_id", request_id);
            Json_root.Add("order_id", order_id);
            Json_root.Add("fbid", fbid);
            Json_root.Add("accountSite", accountSite);
            Json_root.Add("item_id", item_id);
            Json_root.Add("country", country);
            Json_root.Add("addMoney", addMoney.ToString());
            Json_root.Add("payCode", payCode);
            Json_root.Add("currency", currency);
            Json_root.Add("amount", amount);
            Json_root.Add("mobile_payer_amount", mobile_payer_amount);
            Json_root.Add("mobile_payout_base_amount", mobile_payout_base_amount);
            // base_coin and coin are converted to text here, so a coin of 1200 is written as
            // "1200".
            Json_root.Add("base_coin", base_coin.ToString());
            Json_root.Add("bonus_rate", bonus_rate);
            Json_root.Add("coin", coin.ToString());
            Json_root.Add("tester", tester);
            Json_root.Add("action_type", action_type);
            // Written as a number, like the other doubles.
            Json_root.Add("payout_foreign_exchange_rate", payout_foreign_exchange_rate);
            Json_root.Add("type", type);
            Json_root.Add("gameId", gameId);
            Json_root.Add("subGameId", subGameId);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject jsonobject = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)jsonobject;
            if (jsonobject == null)
                return false;
            return LoadJSON(Json_root);
        }
        public bool LoadJSON(JsonCollection Json_root)
        {
            // Twenty-three required keys are checked in declaration order; the first missing one
            // returns false, with the earlier fields already overwritten.
            if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
            if (false == Json_root.TryGetValue("token", out this.token)) return false;
            if (false == Json_root.TryGetValue("request_id", out this.request_id)) return false;
            if (false == Json_root.TryGetValue("order_id", out this.order_id)) return false;
            if (false == Json_root.TryGetValue("fbid", out this.fbid)) return false;
            if (false == Json_root.TryGetValue("accountSite", out this.accountSite)) return false;
            if (false == Json_root.TryGetValue("item_id", out this.item_id)) return false;
            if (false == Json_root.TryGetValue("country", out this.country)) return false;
            if (false == Json_root.TryGetValue("addMoney", out this.addMoney)) return false;
            if (false == Json_root.TryGetValue("payCode", out this.payCode)) return false;
            if (false == Json_root.TryGetValue("currency", out this.currency)) return false;
            if (false == Json_root.TryGetValue("amount", out this.amount)) return false;
            if (false == Json_root.TryGetValue("mobile_payer_amount", out this.mobile_payer_amount)) return false;
            if (false == Json_root.TryGetValue("mobile_payout_base_amount", out this.mobile_payout_base_amount)) return false;
            if (false == Json_root.TryGetValue("base_coin", out this.base_coin)) return false;
            if (false == Json_root.TryGetValue("bonus_rate", out this.bonus_rate)) return false;
            if (false == Json_root.TryGetValue("coin", out this.coin)) return false;
            if (false == Json_root.TryGetValue("tester", out this.tester)) return false;
            if (false == Json_root.TryGetValue("action_type", out this.action_type)) return false;
            if (false == Json_root.TryGetValue("payout_foreign_exchange_rate", out this.payout_foreign_exchange_rate)) return false;
            if (false == Json_root.TryGetValue("type", out this.type)) return false;
            if (false == Json_root.TryGetValue("gameId", out this.gameId)) return false;
            if (false == Json_root.TryGetValue("subGameId", out this.subGameId)) return false;
            // Reached only when every key was read.
            return true;
        }
    }
}
