/*
 * Carries a login request made of a sequence key, a token, a 64-bit uid, an access token, a
 * getProductList flag, a token type, a udid, a device type and a device token, and converts them
 * to and from JSON. SaveJSON writes each field into a collection the caller supplies, under its
 * field name. ToString serializes that collection. LoadJSON reads the nine keys back in the same
 * order and stops at the first one that is missing or unreadable. Init and Clear give identical
 * defaults of zero, false and empty strings.
 */
using System;
using System.Net.Json;

namespace Telsavex
{
    namespace Dar2
    {
        namespace GDS
        {

            public class Login_Req : IDarMsg
            {
                public System.UInt32 seqKey ;
                public System.String token ;
                public System.Int64 uid ;
                public System.String accessToken ;
                public System.Boolean getProductList ;
                public System.Int32 tokenType ;
                public System.String udid;
                public System.Int32 deviceType ;
    	        public System.String deviceToken;

                public static System.UInt32 msgid_ = 4003120328 ;
                public static System.String msgname_ = "GDS::Login_Req" ;

                public Login_Req()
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
                    accessToken = string.Empty ;
                    getProductList = false ;
                    tokenType = 0 ;
                    udid = string.Empty ;
                    deviceType = 0 ;
        	        deviceToken = string.Empty ;
                }
                public void Clear()
                {
                    seqKey = 0 ;
                    token = string.Empty ;
                    uid = 0 ;
                    accessToken = string.Empty ;
                    getProductList = false ;
                    tokenType = 0 ;
                    udid = string.Empty ;
                    deviceType = 0 ;
        	        deviceToken = string.Empty ;
                }
                public IDarMsg NewInstance()
                {
                    // Returns a new default object, and this one's fields are not carried over.
                    return new Login_Req() ;
                }
                public override string ToString()
                {
                    var Json_root = new JsonCollection() ;

                    // SaveJSON has no failing path here, so this fallback is never taken for
                    // Login_Req.
                    if ( false == SaveJSON(Json_root) ) return "{}" ;

                    return Json_root.ToString() ;
                }
                public bool SaveJSON(JsonCollection Json_root)
                {
                    // seqKey is widened to Int64, so values from 2147483648 to 4294967295 are
                    // written as positive numbers.
                    Json_root.Add("seqKey", (System.Int64)this.seqKey) ;
                    Json_root.Add("token", this.token) ;
                    // uid goes out as decimal text, e.g. 42 becomes "42". The bool getProductList
                    // and the Int32 fields tokenType and deviceType are added directly.
                    Json_root.Add("uid", this.uid.ToString()) ;
                    Json_root.Add("accessToken", this.accessToken) ;
                    Json_root.Add("getProductList", this.getProductList) ;
                    Json_root.Add("tokenType", this.tokenType) ;
                    Json_root.Add("udid", this.udid) ;
                    Json_root.Add("deviceType", this.deviceType) ;
        	        Json_root.Add("deviceToken", this.deviceToken) ;
        	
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
                    // Every key is required. A document lacking deviceToken still fills the first
                    // eight fields before returning false, and deviceToken then holds whatever
                    // TryGetValue assigned to its out argument.
                    if ( false == Json_root.TryGetValue("seqKey", out this.seqKey) ) return false ;
                    if ( false == Json_root.TryGetValue("token", out this.token) ) return false ;
                    if ( false == Json_root.TryGetValue("uid", out this.uid) ) return false ;
                    if ( false == Json_root.TryGetValue("accessToken", out this.accessToken) ) return false ;
                    if ( false == Json_root.TryGetValue("getProductList", out this.getProductList) ) return false ;
                    if ( false == Json_root.TryGetValue("tokenType", out this.tokenType) ) return false ;
                    if ( false == Json_root.TryGetValue("udid", out this.udid) ) return false ;
                    if ( false == Json_root.TryGetValue("deviceType", out this.deviceType) ) return false ;
        	        if ( false == Json_root.TryGetValue("deviceToken", out this.deviceToken) ) return false ;
        	
                    return true ;
                }
            }

        }
    }
}
