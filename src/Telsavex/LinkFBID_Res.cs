/*
 * Carries a reply's sequence key, error code, 64-bit uid, fbid string and two 64-bit money
 * amounts, and converts them to and from a JSON object with matching key names. SaveJSON writes
 * into a collection the caller supplies, and ToString turns that collection into text. LoadJSON
 * reads the keys back in a fixed order and fails on the first one it cannot read. Init and Clear
 * reset every field to zero or an empty string.
 */
using System;
using System.Net.Json;

namespace Telsavex
{
    namespace Dar2
    {
        namespace GDS
        {

            public class LinkFBID_Res : IDarMsg
            {
                public System.UInt32 seqKey ;
                public System.UInt32 errorcode ;
                public System.Int64 uid ;
                public System.String fbid ;
                public System.Int64 prizeMoney ;
                public System.Int64 nowMoney ;

                /// <summary>
                /// Static, so all instances report the same id and name regardless of their field
                /// values.
                /// </summary>
                public static System.UInt32 msgid_ = 2710109395 ;
                public static System.String msgname_ = "GDS::LinkFBID_Res" ;

                public LinkFBID_Res()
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
                    errorcode = 0 ;
                    uid = 0 ;
                    fbid = string.Empty ;
                    prizeMoney = 0 ;
                    nowMoney = 0 ;
                }
                public void Clear()
                {
                    seqKey = 0 ;
                    errorcode = 0 ;
                    uid = 0 ;
                    fbid = string.Empty ;
                    prizeMoney = 0 ;
                    nowMoney = 0 ;
                }
                public IDarMsg NewInstance()
                {
                    // Returns a new object with default fields, not a copy of this one.
                    return new LinkFBID_Res() ;
                }
                public override string ToString()
                {
                    var Json_root = new JsonCollection() ;

                    if ( false == SaveJSON(Json_root) ) return "{}" ;

                    return Json_root.ToString() ;
                }
                public bool SaveJSON(JsonCollection Json_root)
                {
                    Json_root.Add("seqKey", (System.Int64)this.seqKey) ;
                    // Both unsigned fields are widened to Int64 before being added, so a code like
                    // 4000000000 stays positive and does not wrap the way a signed 32-bit value
                    // would.
                    Json_root.Add("errorcode", (System.Int64)this.errorcode) ;
                    Json_root.Add("uid", this.uid.ToString()) ;
                    Json_root.Add("fbid", this.fbid) ;
	                // Like uid, the money amounts are written as decimal text, e.g. a prizeMoney
	                // of 5000 becomes "5000". seqKey and errorcode go out as numbers.
	                Json_root.Add("prizeMoney", this.prizeMoney.ToString()) ;
	                Json_root.Add("nowMoney", this.nowMoney.ToString()) ;
	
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
                    // The read order matches SaveJSON's write order. A missing key returns false
                    // at once, leaving earlier fields updated and later ones unchanged.
                    if ( false == Json_root.TryGetValue("seqKey", out this.seqKey) ) return false ;
	                if ( false == Json_root.TryGetValue("errorcode", out this.errorcode) ) return false ;
                    if ( false == Json_root.TryGetValue("uid", out this.uid) ) return false ;
                    if ( false == Json_root.TryGetValue("fbid", out this.fbid) ) return false ;
	                if ( false == Json_root.TryGetValue("prizeMoney", out this.prizeMoney) ) return false ;
                    if ( false == Json_root.TryGetValue("nowMoney", out this.nowMoney) ) return false ;
	
                    return true ;
                }
            }

        }
    }
}
