/*
 * Holds a sign-in request with a sequence key, a token, the current uid, a sign-in id string and a
 * platform string, and maps it to and from a flat JsonCollection. SaveJSON has no failing step, so
 * ToString never falls back to "{}" here. LoadJSON(JsonCollection) requires all five keys.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SignInFacebook_Req: IDarMsg
    {
        public static uint msgid_ =	(uint)1560251441;
        public static string msgname_ = "GDS::SignInFacebook_Req";
        
        public SignInFacebook_Req()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            seqKey = 0;
            token = string.Empty;
            currentUid = 0;
            signInFbid = string.Empty;
            platform = string.Empty;
        }
        
        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            currentUid = 0;
            signInFbid = string.Empty;
            platform = string.Empty;
        }
        
        public IDarMsg NewInstance()
        { return new SignInFacebook_Req(); }
        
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
            Json_root.Add("token"			, token                                 );
            // currentUid is a long and is written as its decimal string, so 12345678901 becomes
            // "12345678901", while the other fields go in with their own types; the load side
            // reads the same key back into a long through TryGetValue.
            Json_root.Add("currentUid"			, currentUid.ToString()                              );
            Json_root.Add("signInFbid"			, signInFbid                                 );
            Json_root.Add("platform"			, platform                                 );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // A null parse result passes through both casts and is rejected by the null check, so
            // the method returns false before any field is touched.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Keys are read in order and the first failure returns false; earlier fields keep
            // their loaded values and, because it is an out argument, the failing field is
            // overwritten as well.
            if (!Json_root.TryGetValue("seqKey"			, out seqKey                                  )) return false;
            if (!Json_root.TryGetValue("token"			, out token                                  )) return false;
            if (!Json_root.TryGetValue("currentUid"			, out currentUid                                  )) return false;
            if (!Json_root.TryGetValue("signInFbid"			, out signInFbid                                  )) return false;
            if (!Json_root.TryGetValue("platform"			, out platform                                  )) return false;
            return true;
        }
        public uint				seqKey               ;
        public string				token                ;
        public long				currentUid           ;
        public string				signInFbid           ;
        public string				platform             ;
    }
}
