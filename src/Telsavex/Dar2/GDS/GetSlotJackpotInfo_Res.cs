/*
 * Pairs seqKey and errorcode with a nested SlotJackpotSubInfoList and maps all three to and from a
 * JSON collection. SaveJSON nests the list's own serialization under "jackpotInfoList". LoadJSON
 * hands that sub-collection back to the list's LoadJSON when the key is present.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// GDS::GetSlotJackpotInfo_Res
    /// </summary>
    public class GetSlotJackpotInfo_Res : IDarMsg
    {
        public static uint msgid_ = 2833797937U;
        public static string msgname_ = "GDS::GetSlotJackpotInfo_Res";

        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor's Init runs. Init
        /// leaves it alone, while Clear empties it.
        /// </summary>
        public SlotJackpotSubInfoList jackpotInfoList = new SlotJackpotSubInfoList();

        public GetSlotJackpotInfo_Res()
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
            jackpotInfoList.Clear();
        }

        public IDarMsg NewInstance()
        {
            IDarMsg msg = new GetSlotJackpotInfo_Res();
            return msg;
        }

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
            {
                var JSON_temp = new JsonCollection();
                // If the nested list fails to serialize, this returns false before
                // "jackpotInfoList" is added. ToString then returns "{}" instead of the partly
                // filled root.
                if (false == jackpotInfoList.SaveJSON(JSON_temp))
                    return false;
                Json_root.Add("jackpotInfoList", JSON_temp);
            }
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

        public bool LoadJSON(JsonCollection Json_root)
        {
            if (false == Json_root.TryGetValue("seqKey", out seqKey))
                return false;
            if (false == Json_root.TryGetValue("errorcode", out errorcode))
                return false;
            // The nested object is optional: when the indexer yields null, the list keeps its
            // current content and loading still succeeds. A value that is present must load, or
            // the whole call returns false.
            if (Json_root["jackpotInfoList"] != null && false == jackpotInfoList.LoadJSON((JsonCollection)Json_root["jackpotInfoList"]))
                return false;
            return true;
        }
    }
}
