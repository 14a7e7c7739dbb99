/*
 * Carries a response holding a sequence key, an error code, a nested user key and a language
 * string, and converts it to and from a JsonCollection. ToString and LoadJSON(string) both route
 * through SaveJSON and LoadJSON(JsonCollection), so the key names written and read must stay
 * identical. The nested userKey object belongs to this instance and is written as its own
 * sub-collection.
 */
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
    public class SetUserLanguage_Res: IDarMsg
    {
        public static uint msgid_ =	(uint)1356652866;
        public static string msgname_ = "GDS::SetUserLanguage_Res";
        
        public SetUserLanguage_Res()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            seqKey = 0;
            errorcode = 0;
            language = string.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            language = string.Empty;
        }
        
        public IDarMsg NewInstance()
        { return new SetUserLanguage_Res(); }
        
        public override string ToString()
        {
            JsonCollection json_root = new JsonCollection();
            if(!SaveJSON(json_root))
                return "{}"; // Empty
            
            return json_root.ToString();
        }
        
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey"			, seqKey                                 );
            Json_root.Add("errorcode"           , errorcode                                 );
            JsonCollection userKeyJson = new JsonCollection();
            // If the nested key fails to save, the method returns false with seqKey and errorcode
            // already added, so the caller's collection is left partly filled, and ToString falls
            // back to "{}".
            if (!userKey.SaveJSON(userKeyJson))
                return false;
            Json_root.Add("userKey",userKeyJson);
            Json_root.Add("language"			, language                                 );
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
            // Reads stop at the first missing or unreadable key and return false; fields read
            // before it keep their new values, so a failed load can leave the object mixed.
            if (!Json_root.TryGetValue("seqKey"			, out seqKey                                  )) return false;
            if (!Json_root.TryGetValue("errorcode"			, out errorcode                                  )) return false;
            // userKey is optional: when its entry is null the existing userKey is kept as it is
            // rather than reset.
            if (Json_root["userKey"] != null)
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                    return false;
            if (!Json_root.TryGetValue("language"			, out language                                  )) return false;
            return true;
        }
        public uint				seqKey               ;
        public uint				errorcode            ;
        public UserKey				userKey              = new UserKey                ();
        public string				language             ;
    }
}
