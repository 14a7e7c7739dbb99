/*
 * Holds a sign-in response with a sequence key, an error code, current and sign-in uids, a sign-in
 * id string, a guest flag, a level and a money total, and converts it to and from a flat
 * JsonCollection. Init and Clear set identical defaults, and SaveJSON has no failing step, so
 * ToString always yields the full object. LoadJSON(string) parses text and hands the collection to
 * LoadJSON(JsonCollection), which needs all eight keys.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
    public class SignInFacebook_Res: IDarMsg
    {
        public static uint msgid_ =	(uint)3399834150;
        public static string msgname_ = "GDS::SignInFacebook_Res";
        
        public SignInFacebook_Res()
        { Init(); }
        
        public uint GetMessageId() { return msgid_; }        
        public string GetMessageName() { return msgname_; }

        public void Init() 
        {
            seqKey = 0;
            errorcode = 0;
            currentUid = 0;
            signInFbid = string.Empty;
            guestAccount = false;
            signInUID = 0;
            level = 0;
            totalMoney = 0;
        }
        
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            currentUid = 0;
            signInFbid = string.Empty;
            guestAccount = false;
            signInUID = 0;
            level = 0;
            totalMoney = 0;
        }
        
        public IDarMsg NewInstance()
        { return new SignInFacebook_Res(); }
        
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
            Json_root.Add("errorcode"			, errorcode                                 );
            // The three long fields, currentUid, signInUID and totalMoney, are written as decimal
            // strings, while the int, uint and bool fields keep their native JSON types; anything
            // parsing this output must accept both forms, for example totalMoney 5000000000
            // arrives as "5000000000".
            Json_root.Add("currentUid"			, currentUid.ToString()                              );
            Json_root.Add("signInFbid"			, signInFbid                                 );
            Json_root.Add("guestAccount"			, guestAccount                                );
            Json_root.Add("signInUID"			, signInUID.ToString()                              );
            Json_root.Add("level"			, level                                 );
            Json_root.Add("totalMoney"			, totalMoney.ToString()                              );
            return true;
        }
        
        public bool LoadJSON(string strJsonFormat)
        {
            // Null from Parse survives both casts and makes this return false before any field
            // changes.
            JsonObject json_obj = (JsonObject)JsonObject.Parse(strJsonFormat);
            JsonCollection Json_root = (JsonCollection)json_obj;
            
            if (json_obj == null) 
                return false;
            return LoadJSON(Json_root);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
            // Any missing key ends the load with false; values loaded before it remain, so a
            // partly loaded instance should not be used after a false result.
            if (!Json_root.TryGetValue("seqKey"			, out seqKey                                  )) return false;
            if (!Json_root.TryGetValue("errorcode"			, out errorcode                                  )) return false;
            if (!Json_root.TryGetValue("currentUid"			, out currentUid                                  )) return false;
            if (!Json_root.TryGetValue("signInFbid"			, out signInFbid                                  )) return false;
            // guestAccount is read back as a bool, matching the bool written by SaveJSON, unlike
            // the long fields which are written as strings.
            if (!Json_root.TryGetValue("guestAccount"			, out guestAccount                                  )) return false;
            if (!Json_root.TryGetValue("signInUID"			, out signInUID                                  )) return false;
            if (!Json_root.TryGetValue("level"			, out level                                  )) return false;
            if (!Json_root.TryGetValue("totalMoney"			, out totalMoney                                  )) return false;
            return true;
        }
        public uint				seqKey               ;
        public uint				errorcode            ;
        public long				currentUid           ;
        public string				signInFbid           ;
        public bool				guestAccount         ;
        public long				signInUID            ;
        public int				level                ;
        public long				totalMoney           ;
    }
}
