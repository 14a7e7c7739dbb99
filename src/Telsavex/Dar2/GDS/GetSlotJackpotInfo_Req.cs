/*
 * Carries a seqKey and a token string as an IDarMsg. SaveJSON writes both into a JSON collection,
 * and LoadJSON reads them back in the same key order.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotJackpotInfo_Req
    /// </summary>
    public class GetSlotJackpotInfo_Req : IDarMsg
    {
        public static uint msgid_ = 251606731U;
        public static string msgname_ = "GDS::GetSlotJackpotInfo_Req";

        public uint seqKey;
        public string token;

        public GetSlotJackpotInfo_Req()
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
        /// Both Init and Clear set token to string.Empty rather than null, so SaveJSON always has a
        /// string to add for a new or cleared message.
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
            IDarMsg msg = new GetSlotJackpotInfo_Req();
            return msg;
        }

        public override string ToString()
        {
            JsonCollection root = new JsonCollection();
            if (false == SaveJSON(root))
                return "{}";

            return root.ToString();
        }

        /// <summary>
        /// Always returns true because no field here can make serialization fail, so ToString never
        /// falls back to "{}".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", seqKey);
            Json_root.Add("token", token);   
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject loadedObject = JsonObject.Parse(strJsonFormat);
            var JSON_ROOT = (JsonCollection)loadedObject;

            if (null == loadedObject)
                return false;

            return LoadJSON(JSON_ROOT);
        }

        /// <summary>
        /// Both keys are required. A missing seqKey returns false before token is read, and a
        /// missing token returns false with seqKey already loaded.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("token", out token))
                return false;
            return true;
        }
    }
}
