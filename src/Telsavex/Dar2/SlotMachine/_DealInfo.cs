/*
 * Represents a deal entry and saves it to or loads it from JSON. It holds an expiry time, a kind
 * enum, a progress counter, a nested product list object, a registration time and a list of
 * sold-out ids. Long values go out as decimal strings, the enum as its integer value and progress
 * as a number, and the ids form a plain string array. Loading requires every scalar key, while the
 * product object and the id list are optional. Ids are appended to whatever the list already
 * holds.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
    public class _DealInfo : IDarMsg
    {
        public static uint msgid_ = 1031978478;
        public static string msgname_ = "SlotMachine::_DealInfo";
        public long expireUTCTime;
        public DealGroupKind kind;
        public int progress;
        public ProductMasterInfoList dealProducts = new ProductMasterInfoList();
        public long regDate;
        public List<string> soldoutIds = new List<string>();

        public _DealInfo()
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
        /// Unlike Clear, Init leaves dealProducts untouched; it can clear soldoutIds because the
        /// field initializer has already created the list when the constructor calls Init.
        /// </summary>
        public void Init()
        {
            expireUTCTime = 0;
            kind = DealGroupKind.NONE;
            progress = 0;
            regDate = 0;
            soldoutIds.Clear();
        }

        public void Clear()
        {
            expireUTCTime = 0;
            kind = DealGroupKind.NONE;
            progress = 0;
            dealProducts.Clear();
            regDate = 0;
            soldoutIds.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _DealInfo();
        }

        public override string ToString()
        {
            JsonCollection Json_Root = new JsonCollection();
            if (SaveJSON(Json_Root) == false)
                return "{}";
            return Json_Root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("expireUTCTime", expireUTCTime.ToString());
            // Stored as the enum's underlying integer rather than its name.
            Json_root.Add("kind", (int)kind);
            Json_root.Add("progress", progress);
            JsonCollection Json_dealProducts = new JsonCollection();
            if (dealProducts.SaveJSON(Json_dealProducts) == false)
                return false;
            Json_root.Add("dealProducts", Json_dealProducts);
            Json_root.Add("regDate", regDate.ToString());
            // Ids are added as bare strings in list order; an empty list still writes an empty
            // array.
            JsonArray Json_soldoutIds = new JsonArray();
            for (int n = 0; n < soldoutIds.Count; ++n)
            {
                Json_soldoutIds.Add(soldoutIds[n]);
            }
            Json_root.Add("soldoutIds", Json_soldoutIds);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            var Json_Root = (JsonCollection)JsonObject.Parse(strJsonFormat);
            if (Json_Root == null)
                return false;
            return LoadJSON(Json_Root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("expireUTCTime", out expireUTCTime) == false)
                return false;
            // The enum is read as an int and then cast; C# allows any int in that cast, so a value
            // with no matching DealGroupKind member is kept without error.
            int val_kind;
            if (Json_root.TryGetValue("kind", out val_kind) == false)
                return false;
            kind = (DealGroupKind)val_kind;
            if (Json_root.TryGetValue("progress", out progress) == false)
                return false;
            // The product object is optional; when present, it is loaded into the existing
            // dealProducts instance.
            if ((Json_root["dealProducts"] != null) && (dealProducts.LoadJSON((JsonCollection)Json_root["dealProducts"]) == false))
                return false;
            if (Json_root.TryGetValue("regDate", out regDate) == false)
                return false;
            // The id array is read only when the key exists and getArray returns an array. Each
            // entry is converted with as_String and appended, so loading twice without Clear
            // duplicates the ids.
            if (Json_root["soldoutIds"] != null)
            {
                JsonArray Json_soldoutIds = Json_root.getArray("soldoutIds");
                if (Json_soldoutIds != null)
                {
                    int Count = Json_soldoutIds.Count;
                    for (int n = 0; n < Count; ++n)
                    {
                        soldoutIds.Add(Json_soldoutIds[n].as_String());
                    }
                }
            }
            return true;
        }
    }
}
