/*
 * Wraps a list of SlotLobbyOption entries and maps it to a JSON array under "optionList", handing
 * each entry to SlotLobbyOption's SaveJSON and LoadJSON. The list exists from its field
 * initializer, so Init is empty and Clear empties it.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.GDS
{
    public class SlotLobbyOptionList: IDarMsg
    {
        public static uint msgid_ =	(uint)2329178220;
        public static string msgname_ = "GDS::SlotLobbyOptionList";
        
        public SlotLobbyOptionList()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
        }
        
        public void Clear()
        {
            optionList.Clear();
        }
        
        public IDarMsg NewInstance()
        { return new SlotLobbyOptionList(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray optionListArray = new JsonArray();
            // A failing entry returns false before "optionList" is added; an empty list writes an
            // empty array.
            for (int i = 0; i < optionList.Count; i++)
            {
                JsonCollection optionListInst = new JsonCollection();
                if (!optionList[i].SaveJSON(optionListInst))
                    return false;
                optionListArray.Add(optionListInst);
            }
            Json_root.Add("optionList", optionListArray);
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
            // If getArray returns null the load still succeeds and the list is unchanged.
            JsonArray optionListArray = Json_root.getArray("optionList");
            if (optionListArray != null)
            {
                int optionListCount = optionListArray.Count;
                // Each array item is cast to JsonCollection and parsed into a new SlotLobbyOption
                // that is appended to what the list already holds, so call Clear before reusing an
                // instance or the entries double; a failing item returns false with earlier items
                // kept.
                for (int i=0; i<optionListCount; i++)
                {
                    SlotLobbyOption Inst = new SlotLobbyOption();
                    if (!Inst.LoadJSON((JsonCollection)optionListArray[i]))
                        return false;
                    optionList.Add(Inst);
                }
            }
            return true;
        }
        public List<SlotLobbyOption>				optionList           = new List<SlotLobbyOption> ();
    }
}
