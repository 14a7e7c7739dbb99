/*
 * Defines the GDS message types as plain data classes that implement IDarMsg. Each class pairs a
 * fixed numeric id and a qualified name with routines that save its fields to JSON and load them
 * back. Every type follows one pattern. The constructor calls Init to set defaults, and Clear
 * resets to those same defaults. SaveJSON writes each field under its own name into a
 * JsonCollection the caller supplies. LoadJSON reads the fields back, either from a string it
 * parses first or from a collection that is already parsed, and ToString is built on SaveJSON. The
 * _Req types hold seqKey and token, the _Res types hold seqKey and errorcode, and
 * PurchaseCompleteNotiInfo nests a UserKey and a PurchaseCompleteInfo and hands work to their own
 * routines.
 */
using System;

using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// Holds a user's VIP state as three flags and two 64-bit time values. It is a message of its
    /// own and also the nested notiInfo part of PurchaseCompleteNotiInfo.
    /// </summary>
    public class PurchaseCompleteInfo : IDarMsg
    {
        public bool isVIPUser;
        public bool isFirstAccessVIP;
        public bool isBefore60daysVIPYN;
        /// <summary>
        /// Both time values are Int64 and go into JSON as text rather than as numbers; see
        /// SaveJSON.
        /// </summary>
        public Int64 vipExpireTime;
        public Int64 vipRemainTime;
        /// <summary>
        /// Static, so every instance reports the same id through GetMessageId. The name below
        /// follows the Namespace::Type form that every type in this file uses.
        /// </summary>
        public static uint msgid_ = 2021917901;
        public static string msgname_ = "GDS::PurchaseCompleteInfo";
        /// <summary>
        /// Construction runs Init, so a new object already holds the all-false, zero defaults
        /// before any LoadJSON call.
        /// </summary>
        public PurchaseCompleteInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        public void Init()
        {
            isVIPUser = false;
            isFirstAccessVIP = false;
            isBefore60daysVIPYN = false;
            vipExpireTime = 0;
            vipRemainTime = 0;
        }
        /// <summary>
        /// Sets the same values as Init, so a caller can reuse one instance between loads instead
        /// of building a new one.
        /// </summary>
        public void Clear()
        {
            isVIPUser = false;
            isFirstAccessVIP = false;
            isBefore60daysVIPYN = false;
            vipExpireTime = 0;
            vipRemainTime = 0;
        }

        /// <summary>
        /// Returns a fresh default instance of the same type, not a copy. None of this object's
        /// field values carry over.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new PurchaseCompleteInfo();
        }
        /// <summary>
        /// Serializes into a new collection on each call. If SaveJSON reports failure, the partly
        /// filled collection is dropped and the literal {} is returned instead.
        /// </summary>
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Adds one key per field to the collection the caller passes in. The key names must match
        /// the ones LoadJSON looks up, or a save followed by a load fails.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("isVIPUser", isVIPUser);
            Json_root.Add("isFirstAccessVIP", isFirstAccessVIP);
            Json_root.Add("isBefore60daysVIPYN", isBefore60daysVIPYN);
            // The two Int64 values are added as decimal strings, so an expire time of 1234 is
            // written as "1234" rather than the number 1234. LoadJSON reads the same key back into
            // the Int64 field.
            Json_root.Add("vipExpireTime", vipExpireTime.ToString());
            Json_root.Add("vipRemainTime", vipRemainTime.ToString());
            return true;
        }
        /// <summary>
        /// Parses the text and passes the resulting collection to the overload below. Success is
        /// reported only through the bool result.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            // The explicit cast needs the parsed value to be a JsonCollection. A null parse result
            // passes through the cast and becomes false at the check below.
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Reads the fields in order and stops at the first key that cannot be read. Each
        /// TryGetValue must assign its out argument, so the fields already read and the failing
        /// field itself hold new values when false comes back. A failed load can therefore leave
        /// the object half updated.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("isVIPUser", out isVIPUser))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("isFirstAccessVIP", out isFirstAccessVIP))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("isBefore60daysVIPYN", out isBefore60daysVIPYN))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("vipExpireTime", out vipExpireTime))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("vipRemainTime", out vipRemainTime))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Wraps a PurchaseCompleteInfo together with the UserKey of the user it targets. On save, each
    /// part is nested as its own JSON object under targetUserKey and notiInfo.
    /// </summary>
    public class PurchaseCompleteNotiInfo : IDarMsg
    {
        /// <summary>
        /// Both parts are created by field initializers, so they are non-null right after
        /// construction. notiInfo gets its defaults from its own constructor, which runs Init.
        /// </summary>
        public UserKey targetUserKey = new UserKey();
        public PurchaseCompleteInfo notiInfo = new PurchaseCompleteInfo();
        public static uint msgid_ = 3770694775;
        public static string msgname_ = "GDS::PurchaseCompleteNotiInfo";
        /// <summary>
        /// The constructor calls an empty Init, so all defaults here come from the field
        /// initializers above.
        /// </summary>
        public PurchaseCompleteNotiInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Left empty because the field initializers already build both parts. Clear, by contrast,
        /// resets both parts in place without replacing them.
        /// </summary>
        public void Init()
        {
        }
        /// <summary>
        /// Resets the existing nested objects rather than assigning new ones, so any outside
        /// reference to targetUserKey or notiInfo sees the reset values.
        /// </summary>
        public void Clear()
        {
            targetUserKey.Clear();
            notiInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new PurchaseCompleteNotiInfo();
        }
        /// <summary>
        /// Returns {} if either nested save fails. This also discards a targetUserKey entry that
        /// had already been attached.
        /// </summary>
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Saves each part into a new inner collection first and attaches it only if that save
        /// succeeds. If this returns false after targetUserKey was attached, that key stays in the
        /// caller's collection, so the caller should throw the collection away, as ToString does.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            {
                JsonCollection inner_root = new JsonCollection() as JsonCollection;
                if (false == targetUserKey.SaveJSON(inner_root))
                {
                    return false;
                }
                Json_root.Add("targetUserKey", inner_root);
            }
            {
                JsonCollection inner_root = new JsonCollection() as JsonCollection;
                // PurchaseCompleteInfo.SaveJSON returns true in every case, so a false from this
                // method can only come from targetUserKey.SaveJSON.
                if (false == notiInfo.SaveJSON(inner_root))
                {
                    return false;
                }
                Json_root.Add("notiInfo", inner_root);
            }
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            // Same parse-and-cast step as in PurchaseCompleteInfo. A null result gives false
            // before either nested load runs.
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Each nested object is optional. An entry that reads as null is skipped, and that part
        /// keeps its current values. An entry that is present is passed on as a collection, and its
        /// load result decides the return value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root["targetUserKey"] != null && false == targetUserKey.LoadJSON(Json_root["targetUserKey"] as JsonCollection))
            {
                return false;
            }
            // targetUserKey loads before notiInfo, so if notiInfo fails, the user key has already
            // been updated from the message.
            if (Json_root["notiInfo"] != null && false == notiInfo.LoadJSON(Json_root["notiInfo"] as JsonCollection))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Request holding a uint seqKey and a string token. Its JSON keys match every other _Req type
    /// in this file that has no uid.
    /// </summary>
    public class RefreshBonusRewardMaster_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        /// <summary>
        /// The id and name are what set this request apart from the other two-field requests with
        /// the same payload shape.
        /// </summary>
        public static uint msgid_ = 997018776;
        public static string msgname_ = "GDS::RefreshBonusRewardMaster_Req";
        public RefreshBonusRewardMaster_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// token starts as string.Empty rather than null, so a default object never passes a null
        /// token to Add.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshBonusRewardMaster_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// seqKey is widened to Int64 before it is added, so the whole uint range goes in as a
        /// non-negative number. For example, 4000000000 stays 4000000000, where a cast to int would
        /// have wrapped it to a negative value.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result gives false here, before either field is touched.
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Both keys are required. A missing token returns false after seqKey has already been
        /// overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Response holding a seqKey and an errorcode, both uint. It shares its layout with every other
    /// two-field _Res type here.
    /// </summary>
    public class RefreshBonusRewardMaster_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Only this id and the name below tell it apart from the other responses with the same
        /// fields.
        /// </summary>
        public static uint msgid_ = 1542614252;
        public static string msgname_ = "GDS::RefreshBonusRewardMaster_Res";
        public RefreshBonusRewardMaster_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Both fields start at zero, and Clear puts them back to zero.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshBonusRewardMaster_Res();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Both uint fields are widened to Int64 before writing, the same way the requests write
        /// seqKey.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Reads seqKey and then errorcode. On false, whatever was read before the failure has
        /// already replaced the old value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Message with no instance fields, so only its id and name carry meaning.
    /// </summary>
    public class RefreshJackpotReserveDelivery : IDarMsg
    {
        public static uint msgid_ = 2746555806;
        public static string msgname_ = "GDS::RefreshJackpotReserveDelivery";
        public RefreshJackpotReserveDelivery()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Nothing to set, because the type has no instance fields.
        /// </summary>
        public void Init()
        {
        }
        /// <summary>
        /// Nothing to reset, for the same reason as Init.
        /// </summary>
        public void Clear()
        {
        }

        /// <summary>
        /// Returns a new empty instance. No state exists to copy.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new RefreshJackpotReserveDelivery();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Adds nothing and succeeds every time, so ToString gives the text of an empty collection.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            return true;
        }
        /// <summary>
        /// The text is still parsed and must produce a non-null collection, even though nothing is
        /// read from it.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Accepts any collection, including one with unrelated keys, because there is nothing to
        /// read.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            return true;
        }
    }
    /// <summary>
    /// Same fields and JSON keys as RefreshBonusRewardMaster_Req. Only the id and the name tell the
    /// two payloads apart.
    /// </summary>
    public class RefreshLevelInfo_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        public static uint msgid_ = 2811986596;
        public static string msgname_ = "GDS::RefreshLevelInfo_Req";
        public RefreshLevelInfo_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Defaults match Clear exactly: zero sequence key and empty token.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
        }

        /// <summary>
        /// A fresh default instance, not a copy of this request.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new RefreshLevelInfo_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// seqKey is written as a widened Int64 number and token as a plain string value.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Fails on the first missing key, in the order seqKey then token, so a missing token still
        /// leaves seqKey replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Same layout as RefreshBonusRewardMaster_Res, with its own id and name.
    /// </summary>
    public class RefreshLevelInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public static uint msgid_ = 19187960;
        public static string msgname_ = "GDS::RefreshLevelInfo_Res";
        public RefreshLevelInfo_Res()
        {
            Init();
        }

        public uint GetMessageId()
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
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshLevelInfo_Res();
        }
        /// <summary>
        /// SaveJSON below returns true in every case, so this gives the serialized seqKey and
        /// errorcode.
        /// </summary>
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Both values are widened from uint to Int64 so that large codes keep their sign. For
        /// example, errorcode 3000000000 is written as 3000000000.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// errorcode is read only after seqKey has been read successfully.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Request with the common seqKey and token layout, set apart from the others only by its id
    /// and name.
    /// </summary>
    public class RefreshProductMaster_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        public static uint msgid_ = 407913613;
        public static string msgname_ = "GDS::RefreshProductMaster_Req";
        public RefreshProductMaster_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Sets the zero and empty defaults that Clear also uses.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshProductMaster_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Same two keys and encodings as the other two-field requests: a widened seqKey and a
        /// string token.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Both keys must be present. Each TryGetValue writes its field even when it fails.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Response with the common seqKey and errorcode layout, under its own id and name.
    /// </summary>
    public class RefreshProductMaster_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public static uint msgid_ = 1623873377;
        public static string msgname_ = "GDS::RefreshProductMaster_Res";
        public RefreshProductMaster_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Zero for both fields, the same values Clear restores.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshProductMaster_Res();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Writes both uint fields as Int64 numbers.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Stops at the first key that cannot be read. Because the out arguments are assigned, the
        /// field for the failing key is overwritten as well.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Another two-field request with the shared seqKey and token keys.
    /// </summary>
    public class RefreshPromotionMaster_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        public static uint msgid_ = 101800403;
        public static string msgname_ = "GDS::RefreshPromotionMaster_Req";
        public RefreshPromotionMaster_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Defaults are identical to Clear's, so a new instance and a cleared one look the same.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshPromotionMaster_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// A widened Int64 seqKey followed by a string token, matching the other requests key for
        /// key.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Requires both keys, read in the order seqKey then token.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Two-field response with its own id and name, the same layout as the other responses.
    /// </summary>
    public class RefreshPromotionMaster_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public static uint msgid_ = 3355484071;
        public static string msgname_ = "GDS::RefreshPromotionMaster_Res";
        public RefreshPromotionMaster_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Both counters start at zero.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public IDarMsg NewInstance()
        {
            return new RefreshPromotionMaster_Res();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Both fields go in as Int64 numbers, not as text.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// A false result can leave seqKey already replaced when errorcode fails to read.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Adds a 64-bit uid to the common request fields. This is the first request here that
    /// identifies a specific user.
    /// </summary>
    public class ResetPurchaseInfo_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        /// <summary>
        /// uid is Int64, while seqKey is uint, so the two are written to JSON in different ways;
        /// see SaveJSON.
        /// </summary>
        public Int64 uid;
        public static uint msgid_ = 2844468878;
        public static string msgname_ = "GDS::ResetPurchaseInfo_Req";
        public ResetPurchaseInfo_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// All three fields reset to zero or empty, the same as in Clear.
        /// </summary>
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
            return new ResetPurchaseInfo_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Uses two number encodings in one object. seqKey goes in as a widened number, while uid
        /// goes in as a decimal string, like the Int64 times in PurchaseCompleteInfo. For example,
        /// uid 42 is written as "42".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// All three keys are required, read in the order seqKey, token, uid. A failure on uid
        /// leaves the first two already replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Response carrying errorcode plus the same uid field as the request, with uid again written
    /// as text.
    /// </summary>
    public class ResetPurchaseInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public Int64 uid;
        public static uint msgid_ = 4075628642;
        public static string msgname_ = "GDS::ResetPurchaseInfo_Res";
        public ResetPurchaseInfo_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Zero defaults for all three fields, the same values Clear restores.
        /// </summary>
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
            return new ResetPurchaseInfo_Res();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// errorcode and seqKey are added as widened numbers, and uid as a decimal string.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            Json_root.Add("uid", uid.ToString());
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Requires seqKey, errorcode and uid in that order, and stops at the first one that cannot
        /// be read.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Request that adds uid and two more strings, key and field, to the common fields. All five
    /// are required when loading.
    /// </summary>
    public class ResetRedisInfo_Req : IDarMsg
    {
        public uint seqKey;
        public string token;
        public Int64 uid;
        public string key;
        public string field;
        public static uint msgid_ = 539209341;
        public static string msgname_ = "GDS::ResetRedisInfo_Req";
        public ResetRedisInfo_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// The three strings start empty rather than null, and uid starts at zero.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            key = string.Empty;
            field = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            key = string.Empty;
            field = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new ResetRedisInfo_Req();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Mixes three encodings. seqKey is a widened number, uid is a decimal string, and token,
        /// key and field are plain strings.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("token", token);
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("key", key);
            Json_root.Add("field", field);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// Reads the five keys in declaration order. The first failure returns false, with every
        /// earlier field already overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("token", out token))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("key", out key))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("field", out field))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Response that repeats the request's uid, key and field next to errorcode.
    /// </summary>
    public class ResetRedisInfo_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public Int64 uid;
        public string key;
        public string field;
        public static uint msgid_ = 1612462161;
        public static string msgname_ = "GDS::ResetRedisInfo_Res";
        public ResetRedisInfo_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Same defaults as Clear: zeros for the numbers and empty strings for key and field.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
            key = string.Empty;
            field = string.Empty;
        }
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0;
            key = string.Empty;
            field = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new ResetRedisInfo_Res();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// Key names and encodings match the request, except that errorcode replaces token.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (Int64)seqKey);
            Json_root.Add("errorcode", (Int64)errorcode);
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("key", key);
            Json_root.Add("field", field);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// All five keys are required. A load that fails partway leaves a mix of old and new
        /// values.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("uid", out uid))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("key", out key))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("field", out field))
            {
                return false;
            }
            return true;
        }
    }
    /// <summary>
    /// A key paired with an int value, plus two dates kept as strings. Unlike the request and
    /// response types, it has no seqKey.
    /// </summary>
    public class RewardInfo : IDarMsg
    {
        public string key;
        public int value;
        /// <summary>
        /// Both dates are stored as given. Nothing here parses them or checks their format.
        /// </summary>
        public string createdate;
        public string updatedate;
        public static uint msgid_ = 572392818;
        public static string msgname_ = "GDS::RewardInfo";
        public RewardInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }
        /// <summary>
        /// Strings start empty and value starts at zero.
        /// </summary>
        public void Init()
        {
            key = string.Empty;
            value = 0;
            createdate = string.Empty;
            updatedate = string.Empty;
        }
        public void Clear()
        {
            key = string.Empty;
            value = 0;
            createdate = string.Empty;
            updatedate = string.Empty;
        }

        /// <summary>
        /// A fresh default instance; key, value and the dates are not copied.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new RewardInfo();
        }
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
            {
                return "{}";
            }
            return root.ToString();
        }
        /// <summary>
        /// value is an int and is added directly as a number. The Int64 fields in other types are
        /// written through ToString instead.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("key", key);
            Json_root.Add("value", value);
            Json_root.Add("createdate", createdate);
            Json_root.Add("updatedate", updatedate);
            return true;
        }
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject YS_json = JsonObject.Parse(strJsonFormat);
            JsonCollection root = (JsonCollection)YS_json;
            if (null == root)
            {
                return false;
            }
            return LoadJSON(root);
        }
        /// <summary>
        /// All four keys are required, read in the order key, value, createdate, updatedate. A
        /// missing updatedate still leaves the first three replaced.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("key", out key))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("value", out value))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("createdate", out createdate))
            {
                return false;
            }
            if (false == Json_root.TryGetValue("updatedate", out updatedate))
            {
                return false;
            }
            return true;
        }
    }

}
