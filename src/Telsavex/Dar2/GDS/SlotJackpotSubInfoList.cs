/*
 * Wraps a list of SlotJackpotSubInfo objects and converts it to and from a JSON array under the
 * key "subInfoList", handing each element to that type's own SaveJSON and LoadJSON. The list is
 * created by its field initializer, so Init has nothing to set, and Clear empties it.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.GDS
{
    public class SlotJackpotSubInfoList: IDarMsg
    {
        public static uint msgid_ =	(uint)3460443605;
        public static string msgname_ = "GDS::SlotJackpotSubInfoList";
        
        public SlotJackpotSubInfoList()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
        }
        
        public void Clear()
        {
            subInfoList.Clear();
        }
        
        public IDarMsg NewInstance()
        { return new SlotJackpotSubInfoList(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray subInfoListArray = new JsonArray();
            // An element whose SaveJSON fails aborts with false before the array is added, leaving
            // Json_root without the key; an empty list still writes an empty array.
            for (int i = 0; i < subInfoList.Count; i++)
            {
                JsonCollection subInfoListInst = new JsonCollection();
                if (!subInfoList[i].SaveJSON(subInfoListInst))
                    return false;
                subInfoListArray.Add(subInfoListInst);
            }
            Json_root.Add("subInfoList", subInfoListArray);
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // When getArray returns null the load is not treated as an error: it returns true and
            // the list is left as it was.
            JsonArray subInfoListArray = Json_root.getArray("subInfoList");
            if (subInfoListArray != null)
            {
                int subInfoListCount = subInfoListArray.Count;
                // Loaded elements are appended rather than replacing existing ones, so loading
                // into a used instance without calling Clear first duplicates entries; a failing
                // element returns false with earlier elements already added.
                for (int i=0; i<subInfoListCount; i++)
                {
                    SlotJackpotSubInfo Inst = new SlotJackpotSubInfo();
                    if (!Inst.LoadJSON((JsonCollection)subInfoListArray[i]))
                        return false;
                    subInfoList.Add(Inst);
                }
            }
            return true;
        }
        public List<SlotJackpotSubInfo>				subInfoList          = new List<SlotJackpotSubInfo> ();
    }
}
