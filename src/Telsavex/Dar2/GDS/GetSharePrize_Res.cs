/*
 * Holds six scalar values (seqKey, errorcode, uid, bonusMoney, levelBoomPlier, vipBoomPlier) as an
 * IDarMsg and converts them to and from a JSON collection. SaveJSON writes each field under its
 * own name, and ToString serializes through SaveJSON. The two LoadJSON overloads read the fields
 * back in the same order and stop at the first key that cannot be read.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSharePrize_Res
    /// </summary>
    public class GetSharePrize_Res : IDarMsg
    {
        /// <summary>
        /// Static and shared by every instance. GetMessageId returns this value, so assigning it
        /// changes the id that every instance reports.
        /// </summary>
        public static uint msgid_ = 2564363740U;
        public static string msgname_ = "GDS::GetSharePrize_Res";

        public uint seqKey;
        public uint errorcode;
        public long uid;
        public long bonusMoney;
        public float levelBoomPlier;
        public float vipBoomPlier;

        public GetSharePrize_Res()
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
        /// Called by the constructor. It sets every field to zero, the same values Clear sets.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0L;
            bonusMoney = 0L;
            levelBoomPlier = 0.0f;
            vipBoomPlier = 0.0f;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            uid = 0L;
            bonusMoney = 0L;
            levelBoomPlier = 0.0f;
            vipBoomPlier = 0.0f;
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSharePrize_Res();
            return msg;
        }

        /// <summary>
        /// SaveJSON here always returns true, so this type never takes the "{}" fallback.
        /// </summary>
        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
                return "{}";

            return root.ToString();
        }

        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("errorcode", errorcode);   
            // The two long fields are written as decimal text rather than numbers, so a uid of
            // 123456789012 becomes "123456789012". The uint and float fields are added as values.
            Json_root.Add("uid", uid.ToString());   
            Json_root.Add("bonusMoney", bonusMoney.ToString());   
            Json_root.Add("levelBoomPlier", levelBoomPlier);   
            Json_root.Add("vipBoomPlier", vipBoomPlier);   
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject loadedObject = JsonObject.Parse(strJsonFormat);
            var JSON_ROOT = (JsonCollection)loadedObject;

            if (null == loadedObject)
                return false;

            // Reached only when parsing gave a non-null object; the collection overload then does
            // the field-by-field work.
            return LoadJSON(JSON_ROOT);
        }

        /// <summary>
        /// Reads the keys in the order SaveJSON writes them and returns false at the first failure.
        /// Fields read before that key keep their loaded values, and the failing field holds
        /// whatever TryGetValue assigned to its out argument.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            if (false == Json_root.TryGetValue("uid", out uid))
                return false;
            if (false == Json_root.TryGetValue("bonusMoney", out bonusMoney))
                return false;
            if (false == Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier))
                return false;
            if (false == Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier))
                return false;
            return true;
        }
    }
}
