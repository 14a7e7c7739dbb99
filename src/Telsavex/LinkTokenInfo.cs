/*
 * Holds a link token record: the token and a type string, a 64-bit puid, bonus keys and type, two
 * entry counts, an Int32 tExpireDate, a share object id, a 64-bit bonusMoney and a payCode. It
 * converts this record to and from JSON. SaveJSON writes every field under its own name into a
 * collection the caller supplies, and ToString serializes that collection. LoadJSON parses text
 * and reads the same keys back in the same order. No field is optional on load, and Init, Clear
 * and the constructor all set zeros and empty strings.
 */
using System;
using System.Net.Json;

namespace Telsavex
{
    namespace Dar2
    {
        namespace GDS
        {

            public class LinkTokenInfo : IDarMsg
            {
                public System.String linktoken ;
                public System.String type ;
                public System.Int64 puid ;
                public System.String bonusMainKey ;
                public System.Int32 bonusType ;
                public System.Int32 maxEntryCount ;
                public System.Int32 curEntryCount ;
                /// <summary>
                /// Stored and sent as a plain Int32 with no conversion here, so the value passes
                /// through unchanged in whatever unit the sender uses.
                /// </summary>
                public System.Int32 tExpireDate ;
                public System.String fbShareObjectId ;
                public System.Int64 bonusMoney ;
                public System.String payCode ;

                public static System.UInt32 msgid_ = 1830825438 ;
                public static System.String msgname_ = "GDS::LinkTokenInfo" ;

                public LinkTokenInfo()
                {
					// Fields get their defaults through Init, so a new instance and a cleared one
					// look the same.
					Init() ;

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
                    linktoken = string.Empty ;
                    type = string.Empty ;
                    puid = 0 ;
                    bonusMainKey = string.Empty ;
                    bonusType = 0 ;
                    maxEntryCount = 0 ;
                    curEntryCount = 0 ;
                    tExpireDate = 0 ;
                    fbShareObjectId = string.Empty ;
                    bonusMoney = 0 ;
                    payCode = string.Empty ;
                }
                public void Clear()
                {
                    linktoken = string.Empty ;
                    type = string.Empty ;
                    puid = 0 ;
                    bonusMainKey = string.Empty ;
                    bonusType = 0 ;
                    maxEntryCount = 0 ;
                    curEntryCount = 0 ;
                    tExpireDate = 0 ;
                    fbShareObjectId = string.Empty ;
                    bonusMoney = 0 ;
                    payCode = string.Empty ;
                }
                public IDarMsg NewInstance()
                {
                    // Gives a fresh default instance, not a copy of this one's fields.
                    return new LinkTokenInfo() ;
                }
                public override string ToString()
                {
                    var Json_root = new JsonCollection() ;

                    // SaveJSON always returns true for this type, so ToString always yields the
                    // full object.
                    if ( false == SaveJSON(Json_root) ) return "{}" ;

                    return Json_root.ToString() ;
                }
                public bool SaveJSON(JsonCollection Json_root)
                {
                    Json_root.Add("linktoken", this.linktoken) ;
                    Json_root.Add("type", this.type) ;
                    // The two Int64 fields, puid and bonusMoney, are written as decimal text, e.g.
                    // a bonusMoney of 1500 becomes "1500". The Int32 counts and tExpireDate go out
                    // as JSON numbers.
                    Json_root.Add("puid", this.puid.ToString()) ;
                    Json_root.Add("bonusMainKey", this.bonusMainKey) ;
                    Json_root.Add("bonusType", this.bonusType) ;
                    Json_root.Add("maxEntryCount", this.maxEntryCount) ;
                    Json_root.Add("curEntryCount", this.curEntryCount) ;
                    Json_root.Add("tExpireDate", this.tExpireDate) ;
                    Json_root.Add("fbShareObjectId", this.fbShareObjectId) ;
                    Json_root.Add("bonusMoney", this.bonusMoney.ToString()) ;
	                Json_root.Add("payCode", this.payCode) ;
	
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
                    // All eleven keys are required. The first one TryGetValue cannot supply makes
                    // the load return false, with earlier fields already overwritten and later
                    // ones unchanged, so the object can then mix old and new values.
                    if ( false == Json_root.TryGetValue("linktoken", out this.linktoken) ) return false ;
                    if ( false == Json_root.TryGetValue("type", out this.type) ) return false ;
                    if ( false == Json_root.TryGetValue("puid", out this.puid) ) return false ;
                    if ( false == Json_root.TryGetValue("bonusMainKey", out this.bonusMainKey) ) return false ;
                    if ( false == Json_root.TryGetValue("bonusType", out this.bonusType) ) return false ;
                    if ( false == Json_root.TryGetValue("maxEntryCount", out this.maxEntryCount) ) return false ;
                    // The two counts are loaded as given, and nothing here checks curEntryCount
                    // against maxEntryCount.
                    if ( false == Json_root.TryGetValue("curEntryCount", out this.curEntryCount) ) return false ;
                    if ( false == Json_root.TryGetValue("tExpireDate", out this.tExpireDate) ) return false ;
                    if ( false == Json_root.TryGetValue("fbShareObjectId", out this.fbShareObjectId) ) return false ;
                    if ( false == Json_root.TryGetValue("bonusMoney", out this.bonusMoney) ) return false ;
	                if ( false == Json_root.TryGetValue("payCode", out this.payCode) ) return false ;
	
                    return true ;
                }
            }

        }
    }
}
