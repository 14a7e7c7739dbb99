/*
 * Carries a request's sequence key, token, 64-bit uid, fbid string and platform string, and
 * converts them to and from a JSON object with the same key names. SaveJSON fills a collection the
 * caller supplies, and ToString turns that collection into text. LoadJSON parses text and reads
 * each key back into the fields in a fixed order. Init and Clear set the same defaults, so the
 * constructor and NewInstance both start from zero and empty strings.
 */
using System;
using System.Net.Json;

namespace Telsavex
{
    namespace Dar2
    {
        namespace GDS
        {

            public class LinkFBID_Req : IDarMsg
            {
                public System.UInt32 seqKey ;
                public System.String token ;
                public System.Int64 uid ;
                public System.String fbid ;
                public System.String platform ;

                /// <summary>
                /// Static, so every instance returns this same id from GetMessageId and the same
                /// name from GetMessageName.
                /// </summary>
                public static System.UInt32 msgid_ = 3655379719 ;
                public static System.String msgname_ = "GDS::LinkFBID_Req" ;

                public LinkFBID_Req()
                {
					Init () ;
                }
                public System.UInt32 GetMessageId()
                {
                    return msgid_ ;
                }
                public System.String GetMessageName()
                {
                    return msgname_ ;
                }
                public void Init()
                {
                    seqKey = 0 ;
                    token = string.Empty ;
                    uid = 0 ;
                    fbid = string.Empty ;
                    platform = string.Empty ;
                }
                public void Clear()
                {
                    seqKey = 0 ;
                    token = string.Empty ;
                    uid = 0 ;
                    fbid = string.Empty ;
                    platform = string.Empty ;
                }
                public IDarMsg NewInstance()
                {
                    return new LinkFBID_Req() ;
                }
                public override string ToString()
                {
                    var Json_root = new JsonCollection() ;

                    // SaveJSON here always returns true, so the "{}" fallback is not reached for
                    // this type.
                    if ( false == SaveJSON(Json_root) ) return "{}" ;

                    return Json_root.ToString() ;
                }
                public bool SaveJSON(JsonCollection Json_root)
                {
                    // The unsigned key is widened to Int64 first, so a value above Int32.MaxValue,
                    // such as 3000000000, is written as that positive number.
                    Json_root.Add("seqKey", (System.Int64)this.seqKey) ;
                    Json_root.Add("token", this.token) ;
                    // The 64-bit uid is written as decimal text rather than as a JSON number, e.g.
                    // 1234567890123 becomes "1234567890123".
                    Json_root.Add("uid", this.uid.ToString()) ;
                    Json_root.Add("fbid", this.fbid) ;
	                Json_root.Add("platform", this.platform) ;
	
                    return true ;
                }
                public bool LoadJSON(string strJsonFormat)
                {
                    JsonObject Json_root = JsonObject.Parse( strJsonFormat ) ;
                    var      json_collection = (JsonCollection)Json_root ;

                    if ( Json_root == null )
                        return false ;

                    return LoadJSON(json_collection) ;
                }
                public bool LoadJSON(JsonCollection Json_root)
                {
                    // Keys are read in order, and the first missing or unreadable one ends the
                    // load with false. Fields read before it already hold their new values, and
                    // later ones keep their old ones.
                    if ( false == Json_root.TryGetValue("seqKey", out this.seqKey) ) return false ;
                    if ( false == Json_root.TryGetValue("token", out this.token) ) return false ;
                    if ( false == Json_root.TryGetValue("uid", out this.uid) ) return false ;
                    if ( false == Json_root.TryGetValue("fbid", out this.fbid) ) return false ;
	                if ( false == Json_root.TryGetValue("platform", out this.platform) ) return false ;

                    return true ;
                }
            }

        }
    }
}
