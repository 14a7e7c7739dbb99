/*
 * Defines request and response message types for device notification info, notification config, a
 * free-gift receive option, user alerts, user config entries and a user language setting. Each
 * type turns its public fields into a JsonCollection and back. Every type exposes a static id and
 * name through GetMessageId and GetMessageName, and NewInstance returns a fresh object of the same
 * type that has been set up by Init. SaveJSON writes scalar fields under their field names and
 * writes each nested object into its own child collection; ToString wraps SaveJSON.
 * LoadJSON(string) parses text and passes the root to LoadJSON(JsonCollection), which requires
 * every scalar key but skips a nested key whose lookup yields null.
 */
using System.Net.Sockets;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// Holds an OS type number and a device token. It is a message of its own and is also nested as
    /// changeInfo in the device-info request and response. With only scalar fields, its SaveJSON
    /// returns true in every case, so its ToString does not fall back to "{}".
    /// </summary>
    public class SetMobileDeviceNotiInfo_DeviceInfo : IDarMsg
    {
        /// <summary>
        /// This field is public, static and writable, so all instances share it and GetMessageId
        /// reads its current value on each call. Assigning a new value changes the id that every
        /// instance of this class reports.
        /// </summary>
        public static uint msgid_ = 942371388;
        /// <summary>
        /// Holds the class name behind a "GDS::" prefix; GetMessageName returns it unchanged, and
        /// the other message types follow the same pattern.
        /// </summary>
        static public string msgname_ = "GDS::SetMobileDeviceNotiInfo_DeviceInfo";
        public int DeviceOSType;
        public string DeviceToken;

        public SetMobileDeviceNotiInfo_DeviceInfo()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo.msgid_;
        }

        public string GetMessageName()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo.msgname_;
        }

        /// <summary>
        /// The constructor runs this, so NewInstance hands back an object with OS type 0 and an
        /// empty token.
        /// </summary>
        public void Init() //초기화 영역
        {
            DeviceOSType = 0;
            DeviceToken = string.Empty;
        }

        /// <summary>
        /// Resets the fields to the same values as Init, so an existing instance can be reused
        /// without allocating a new one.
        /// </summary>
        public void Clear()
        {
            DeviceOSType = 0;
            DeviceToken = string.Empty;
        }

        /// <summary>
        /// Called through IDarMsg to get a blank object of the same concrete type. The new object
        /// shares nothing with this one except the static id and name.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new SetMobileDeviceNotiInfo_DeviceInfo();
        }

        /// <summary>
        /// Builds a new collection on each call, so the text reflects the field values at that
        /// moment. "{}" is returned only when SaveJSON reports false.
        /// </summary>
        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Writes into the collection the caller supplies rather than creating one, which lets a
        /// parent message place these pairs in a child collection. For example, OS type 2 and token
        /// "abc" add DeviceOSType=2 and DeviceToken="abc".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("DeviceOSType", DeviceOSType);
            Json_root.Add("DeviceToken", DeviceToken);

            return true;
        }

        /// <summary>
        /// Parses the text and delegates to the collection overload. The cast runs before the null
        /// test, but casting a null reference does not throw, so a null parse result reaches the
        /// test and returns false.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Reads the fields in declaration order and stops at the first key that cannot be read.
        /// Fields read before that point keep their new values, so a false result can leave the
        /// object partly updated.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("DeviceOSType", out DeviceOSType))
                return false;


            if (!Json_root.TryGetValue("DeviceToken", out DeviceToken))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Request to change a device's notification info. It carries seqKey, token, UDID and market
    /// type as scalars, plus the new device info nested under changeInfo.
    /// </summary>
    public class SetMobileDeviceNotiInfo_DeviceInfo_Req : IDarMsg
    {
        public static uint msgid_ = 620504541;
        static public string msgname_ = "GDS::SetMobileDeviceNotiInfo_DeviceInfo_Req";
        public uint seqKey;
        public string token;
        public string UDID;
        public int MarketType;
        /// <summary>
        /// Created along with the message and not replaced afterwards; Clear and LoadJSON both work
        /// on this same instance in place.
        /// </summary>
        public SetMobileDeviceNotiInfo_DeviceInfo changeInfo = new SetMobileDeviceNotiInfo_DeviceInfo();

        public SetMobileDeviceNotiInfo_DeviceInfo_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo_Req.msgname_;
        }

        /// <summary>
        /// Does not touch changeInfo. In the constructor the field initializer has already built a
        /// blank one, but calling Init on a used instance leaves its old device info in place,
        /// while Clear resets it.
        /// </summary>
        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
            UDID = string.Empty;
            MarketType = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            UDID = string.Empty;
            MarketType = 0;
            changeInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new SetMobileDeviceNotiInfo_DeviceInfo_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Scalars are added first, then changeInfo as a child collection. If the nested save
        /// reports false, the method returns false with the four scalar keys already in Json_root
        /// and no changeInfo key attached.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            Json_root.Add("UDID", UDID);
            Json_root.Add("MarketType", MarketType);
            JsonCollection Json_changeInfo = new JsonCollection();
            if (changeInfo.SaveJSON(Json_changeInfo) == false)
                return false;
            Json_root.Add("changeInfo", Json_changeInfo);

            return true;
        }

        /// <summary>
        /// Follows the same parse-then-delegate path as the other message types.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// The four scalar keys are required and are read in order; changeInfo is optional.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;


            if (!Json_root.TryGetValue("UDID", out UDID))
                return false;


            if (!Json_root.TryGetValue("MarketType", out MarketType))
                return false;

            // When the lookup yields null, changeInfo keeps whatever it held before, so reusing an
            // instance without Clear can carry old device info into the loaded result. When the
            // key is present, its value must be a JsonCollection for the cast to succeed.
            if (Json_root["changeInfo"] != null)
                if (false == changeInfo.LoadJSON((JsonCollection)Json_root["changeInfo"]))
                    return false;

            return true;
        }
    }


    /// <summary>
    /// Response to the device-info request. It has the request's seqKey, UDID, market type and
    /// changeInfo fields (but no token), plus an errorcode and a nested UserMobileNotiInfo under
    /// result.
    /// </summary>
    public class SetMobileDeviceNotiInfo_DeviceInfo_Res : IDarMsg
    {
        /// <summary>
        /// This value is above int.MaxValue (2147483647), which the uint field holds without
        /// wrapping.
        /// </summary>
        public static uint msgid_ = 2772532141;
        static public string msgname_ = "GDS::SetMobileDeviceNotiInfo_DeviceInfo_Res";
        public uint seqKey;
        public uint errorcode;
        public string UDID;
        public int MarketType;
        public SetMobileDeviceNotiInfo_DeviceInfo changeInfo = new SetMobileDeviceNotiInfo_DeviceInfo();
        /// <summary>
        /// Only Clear, SaveJSON and LoadJSON(JsonCollection) of this type are used here; it is
        /// stored as the child collection under the result key.
        /// </summary>
        public UserMobileNotiInfo result = new UserMobileNotiInfo();

        public SetMobileDeviceNotiInfo_DeviceInfo_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo_Res.msgid_;
        }

        public string GetMessageName()
        {
            return SetMobileDeviceNotiInfo_DeviceInfo_Res.msgname_;
        }

        /// <summary>
        /// Leaves changeInfo and result untouched; only Clear resets the two nested objects.
        /// </summary>
        public void Init() //초기화 영역
        {
            seqKey = 0;
            errorcode = 0;
            UDID = string.Empty;
            MarketType = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            UDID = string.Empty;
            MarketType = 0;
            changeInfo.Clear();
            result.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new SetMobileDeviceNotiInfo_DeviceInfo_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// The nested saves run in order, changeInfo then result, and a false from either stops the
        /// method. If result fails, Json_root already holds changeInfo but not result, and ToString
        /// then returns "{}".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            Json_root.Add("UDID", UDID);
            Json_root.Add("MarketType", MarketType);
            JsonCollection Json_changeInfo = new JsonCollection();
            if (changeInfo.SaveJSON(Json_changeInfo) == false)
                return false;
            Json_root.Add("changeInfo", Json_changeInfo);
            JsonCollection Json_result = new JsonCollection();
            if (result.SaveJSON(Json_result) == false)
                return false;
            Json_root.Add("result", Json_result);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// errorcode is a required key here, unlike the two nested objects.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;


            if (!Json_root.TryGetValue("UDID", out UDID))
                return false;


            if (!Json_root.TryGetValue("MarketType", out MarketType))
                return false;

            if (Json_root["changeInfo"] != null)
                if (false == changeInfo.LoadJSON((JsonCollection)Json_root["changeInfo"]))
                    return false;

            // result is optional like changeInfo, and the two are loaded independently, so one can
            // be refreshed while the other keeps its previous contents.
            if (Json_root["result"] != null)
                if (false == result.LoadJSON((JsonCollection)Json_root["result"]))
                    return false;

            return true;
        }
    }


    /// <summary>
    /// Request to set mobile notification config for a user. seqKey and token are scalars, and a
    /// UserKey and a MobileNotiConfigInfo are nested as userKey and setInfo.
    /// </summary>
    public class SetMobileNotiConfigInfo_Req : IDarMsg
    {
        public static uint msgid_ = 825693619;
        static public string msgname_ = "GDS::SetMobileNotiConfigInfo_Req";
        public uint seqKey;
        public string token;
        /// <summary>
        /// The same UserKey type appears in the config, option, config-entry and language messages
        /// below, always as a child collection under userKey.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public MobileNotiConfigInfo setInfo = new MobileNotiConfigInfo();

        public SetMobileNotiConfigInfo_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetMobileNotiConfigInfo_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetMobileNotiConfigInfo_Req.msgname_;
        }

        /// <summary>
        /// Resets only seqKey and token. userKey and setInfo start blank from their field
        /// initializers and are reset afterwards only by Clear.
        /// </summary>
        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            setInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new SetMobileNotiConfigInfo_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// userKey is saved before setInfo, and a false from either nested save makes the whole
        /// save fail.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            JsonCollection Json_setInfo = new JsonCollection();
            if (setInfo.SaveJSON(Json_setInfo) == false)
                return false;
            Json_root.Add("setInfo", Json_setInfo);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Only seqKey and token are required. A text with neither userKey nor setInfo still loads
        /// successfully and leaves both nested objects as they were.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;

            if (Json_root["setInfo"] != null)
                if (false == setInfo.LoadJSON((JsonCollection)Json_root["setInfo"]))
                    return false;

            return true;
        }
    }


    /// <summary>
    /// Response for the notification config change. It has errorcode in place of token and the same
    /// two nested objects as the request.
    /// </summary>
    public class SetMobileNotiConfigInfo_Res : IDarMsg
    {
        public static uint msgid_ = 969131783;
        static public string msgname_ = "GDS::SetMobileNotiConfigInfo_Res";
        public uint seqKey;
        public uint errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public MobileNotiConfigInfo setInfo = new MobileNotiConfigInfo();

        public SetMobileNotiConfigInfo_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetMobileNotiConfigInfo_Res.msgid_;
        }

        public string GetMessageName()
        {
            return SetMobileNotiConfigInfo_Res.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            errorcode = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            setInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new SetMobileNotiConfigInfo_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Follows the same layout as the request, with errorcode written where the request writes
        /// token.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            JsonCollection Json_setInfo = new JsonCollection();
            if (setInfo.SaveJSON(Json_setInfo) == false)
                return false;
            Json_root.Add("setInfo", Json_setInfo);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// seqKey and errorcode must both be present; the nested objects follow the same
        /// skip-on-null rule as in the request.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;

            if (Json_root["setInfo"] != null)
                if (false == setInfo.LoadJSON((JsonCollection)Json_root["setInfo"]))
                    return false;

            return true;
        }
    }


    /// <summary>
    /// Request carrying a single string option value for a user, who is identified by the nested
    /// userKey.
    /// </summary>
    public class SetOptionOnlyReceiveFreeGiftByFriend_Req : IDarMsg
    {
        public static uint msgid_ = 2918918817;
        static public string msgname_ = "GDS::SetOptionOnlyReceiveFreeGiftByFriend_Req";
        public uint seqKey;
        public string token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// Kept as text: SaveJSON and LoadJSON move it as a string and do not interpret its
        /// content.
        /// </summary>
        public string value;

        public SetOptionOnlyReceiveFreeGiftByFriend_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetOptionOnlyReceiveFreeGiftByFriend_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetOptionOnlyReceiveFreeGiftByFriend_Req.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
            value = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            value = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new SetOptionOnlyReceiveFreeGiftByFriend_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// value is added after the nested userKey, so if the userKey save returns false, value is
        /// never written.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("value", value);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// The optional userKey sits between required keys, and value is still checked after it, so
        /// a missing value fails the load even when userKey loaded.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;

            // A null lookup is skipped, but a present userKey that fails to load aborts the load
            // before value is read.
            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;


            if (!Json_root.TryGetValue("value", out value))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Response form of the option message, pairing errorcode with the same userKey and value
    /// fields as the request.
    /// </summary>
    public class SetOptionOnlyReceiveFreeGiftByFriend_Res : IDarMsg
    {
        public static uint msgid_ = 2915229941;
        static public string msgname_ = "GDS::SetOptionOnlyReceiveFreeGiftByFriend_Res";
        public uint seqKey;
        public uint errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public string value;

        public SetOptionOnlyReceiveFreeGiftByFriend_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetOptionOnlyReceiveFreeGiftByFriend_Res.msgid_;
        }

        public string GetMessageName()
        {
            return SetOptionOnlyReceiveFreeGiftByFriend_Res.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            errorcode = 0;
            value = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            value = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new SetOptionOnlyReceiveFreeGiftByFriend_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("value", value);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Reads keys in the order SaveJSON writes them: seqKey, errorcode, the optional userKey,
        /// then the required value.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;


            if (!Json_root.TryGetValue("value", out value))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Request to set or unset an alert. It identifies the target by a numeric uid and a key string
    /// rather than a UserKey, and adds an AlertKind and a bool flag.
    /// </summary>
    public class SetUserAlert_Req : IDarMsg
    {
        public static uint msgid_ = 317076293;
        static public string msgname_ = "GDS::SetUserAlert_Req";
        public uint seqKey;
        public string token;
        /// <summary>
        /// Stored as a 64-bit number in memory, but SaveJSON writes it as decimal text.
        /// </summary>
        public long uid;
        public string key;
        /// <summary>
        /// Carried in JSON as the enum's underlying int rather than as a member name.
        /// </summary>
        public AlertKind kind;
        public bool set;

        public SetUserAlert_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetUserAlert_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetUserAlert_Req.msgname_;
        }

        /// <summary>
        /// Setting kind to 0 gives the AlertKind whose underlying value is 0, whether or not a
        /// member is declared with that value.
        /// </summary>
        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            key = string.Empty;
            kind = 0;
            set = false;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            uid = 0;
            key = string.Empty;
            kind = 0;
            set = false;
        }

        public IDarMsg NewInstance()
        {
            return new SetUserAlert_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            // uid is added as text, so 9007199254740993 becomes "9007199254740993", while seqKey
            // and the other numbers are added as numbers.
            Json_root.Add("uid", uid.ToString());
            Json_root.Add("key", key);
            // The enum is cast to int so the JSON holds its numeric value; LoadJSON reverses this
            // through an int temporary.
            Json_root.Add("kind", (int)kind);
            Json_root.Add("set", set);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;


            if (!Json_root.TryGetValue("uid", out uid))
                return false;


            if (!Json_root.TryGetValue("key", out key))
                return false;

            // An AlertKind field cannot be passed to the int overload as an out argument, so the
            // value is read into kind_tmp and cast afterwards. The cast does not check range, so 7
            // becomes (AlertKind)7 even if no member has that value.
            int kind_tmp = 0;
            if (!Json_root.TryGetValue("kind", out kind_tmp))
                return false;

            kind = (AlertKind)kind_tmp;

            // set is read last, so when set is missing the method returns false with uid, key and
            // kind already overwritten.
            if (!Json_root.TryGetValue("set", out set))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Response to the alert request. It carries key, kind and set alongside seqKey and errorcode,
    /// and has no uid or token field.
    /// </summary>
    public class SetUserAlert_Res : IDarMsg
    {
        /// <summary>
        /// Like every msgid_ here, this is read by GetMessageId on each call, so it must stay
        /// distinct from the other message ids if ids are used to tell message types apart.
        /// </summary>
        public static uint msgid_ = 18389830;
        static public string msgname_ = "GDS::SetUserAlert_Res";
        public uint seqKey;
        public uint errorcode;
        public string key;
        public AlertKind kind;
        public bool set;

        public SetUserAlert_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetUserAlert_Res.msgid_;
        }

        public string GetMessageName()
        {
            return SetUserAlert_Res.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            errorcode = 0;
            key = string.Empty;
            kind = 0;
            set = false;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            key = string.Empty;
            kind = 0;
            set = false;
        }

        public IDarMsg NewInstance()
        {
            return new SetUserAlert_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Writes every field as a plain value with no nested collection, so this save returns true
        /// in every case.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            Json_root.Add("key", key);
            Json_root.Add("kind", (int)kind);
            Json_root.Add("set", set);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;


            if (!Json_root.TryGetValue("key", out key))
                return false;

            // kind makes the same int round trip as in the request, with the same unchecked cast
            // back to AlertKind.
            int kind_tmp = 0;
            if (!Json_root.TryGetValue("kind", out kind_tmp))
                return false;

            kind = (AlertKind)kind_tmp;

            if (!Json_root.TryGetValue("set", out set))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Request to set one configuration entry for a user: a configKey and its string value, with
    /// the user nested under userKey.
    /// </summary>
    public class SetUserConfigEntry_Req : IDarMsg
    {
        public static uint msgid_ = 84059037;
        static public string msgname_ = "GDS::SetUserConfigEntry_Req";
        public uint seqKey;
        public string token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public string configKey;
        public string value;

        public SetUserConfigEntry_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetUserConfigEntry_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetUserConfigEntry_Req.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
            configKey = string.Empty;
            value = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            configKey = string.Empty;
            value = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new SetUserConfigEntry_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// Keys are written in the order seqKey, token, userKey, configKey, value, which matches
        /// the order LoadJSON reads them.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("configKey", configKey);
            Json_root.Add("value", value);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// configKey and value are both required after the optional userKey. An empty string is
        /// accepted for either, because no content check is made here.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;


            if (!Json_root.TryGetValue("configKey", out configKey))
                return false;


            if (!Json_root.TryGetValue("value", out value))
                return false;

            return true;
        }
    }


    /// <summary>
    /// Response form of the config-entry message, carrying errorcode with the same userKey,
    /// configKey and value fields.
    /// </summary>
    public class SetUserConfigEntry_Res : IDarMsg
    {
        public static uint msgid_ = 1298206833;
        static public string msgname_ = "GDS::SetUserConfigEntry_Res";
        public uint seqKey;
        public uint errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public string configKey;
        public string value;

        public SetUserConfigEntry_Res()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetUserConfigEntry_Res.msgid_;
        }

        public string GetMessageName()
        {
            return SetUserConfigEntry_Res.msgname_;
        }

        /// <summary>
        /// Resets the scalars only; a userKey left from earlier use survives Init and is cleared
        /// only by Clear.
        /// </summary>
        public void Init() //초기화 영역
        {
            seqKey = 0;
            errorcode = 0;
            configKey = string.Empty;
            value = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            configKey = string.Empty;
            value = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new SetUserConfigEntry_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("configKey", configKey);
            Json_root.Add("value", value);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// Same key order and the same required and optional split as the request, with errorcode
        /// read where the request reads token.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;


            if (!Json_root.TryGetValue("configKey", out configKey))
                return false;


            if (!Json_root.TryGetValue("value", out value))
                return false;

            return true;
        }
    }

    /// <summary>
    /// Request to set a user's language as a plain string next to the nested userKey.
    /// </summary>
    public class SetUserLanguage_Req : IDarMsg
    {
        public static uint msgid_ = 296511598;
        static public string msgname_ = "GDS::SetUserLanguage_Req";
        public uint seqKey;
        public string token;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// Carried as free text; no format or length is checked when saving or loading.
        /// </summary>
        public string language;

        public SetUserLanguage_Req()
        {
            Init();
        }

        public uint GetMessageId()
        {
            return SetUserLanguage_Req.msgid_;
        }

        public string GetMessageName()
        {
            return SetUserLanguage_Req.msgname_;
        }

        public void Init() //초기화 영역
        {
            seqKey = 0;
            token = string.Empty;
            language = string.Empty;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            language = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new SetUserLanguage_Req();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();

            if (this.SaveJSON(Json_root) == false)
                return "{}";

            return Json_root.ToString();
        }

        /// <summary>
        /// language is added after userKey, so if the nested save returns false, language never
        /// reaches Json_root.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (userKey.SaveJSON(Json_userKey) == false)
                return false;
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("language", language);

            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_format = JsonObject.Parse(strJsonFormat);

            JsonCollection Json_root = (JsonCollection)json_format;

            if (json_format == null)
                return false;

            return LoadJSON(Json_root);
        }

        /// <summary>
        /// language is required and is read after userKey, so a text without it returns false with
        /// seqKey, token and possibly userKey already updated.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {

            if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;


            if (!Json_root.TryGetValue("token", out token))
                return false;

            if (Json_root["userKey"] != null)
                if (false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;


            if (!Json_root.TryGetValue("language", out language))
                return false;

            return true;
        }
    }
}
