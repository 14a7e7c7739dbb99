/*
 * Holds a link token, a state, a 64-bit prize, a nested user id object, bonus details, a share
 * object id and two single-precision values named levelBoomPlier and vipBoomPlier, and converts
 * them to and from JSON. SaveJSON writes the flat fields plus a nested object for puserId, which
 * that object's own SaveJSON builds. If the nested save fails, the whole save fails and ToString
 * falls back. LoadJSON reads the keys back in the same order and treats only puserId as optional.
 * The nested id object is created once with the instance and reused by Clear and LoadJSON.
 */
using System;
using System.Net.Json;

namespace Telsavex
{
    namespace Dar2
    {
        namespace GDS
        {

            public class LinkPrizeInfo : IDarMsg
            {
                public System.String linktoken ;
                public System.Int32 state ;
                public System.Int64 prize ;

                /// <summary>
                /// Created with the instance and never replaced here. Init leaves it alone, while
                /// Clear resets it through its own Clear.
                /// </summary>
                public Telsavex.Dar2.Odin.UserManager.UserId puserId = new Telsavex.Dar2.Odin.UserManager.UserId() ;

                public System.Int32 bonusType ;
                public System.String bonusKey ;
                public System.String fbShareObjectId ;
                public System.Single levelBoomPlier ;
                public System.Single vipBoomPlier ;

                public static System.UInt32 msgid_ = 2962366354 ;
                public static System.String msgname_ = "GDS::LinkPrizeInfo" ;

                public LinkPrizeInfo()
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
                    linktoken = string.Empty ;
                    state = 0 ;
                    prize = 0 ;

                    bonusType = 0 ;
                    bonusKey = string.Empty ;
                    fbShareObjectId = string.Empty ;
                    levelBoomPlier = 0 ;
                    vipBoomPlier = 0 ;
                }
                public void Clear()
                {
                    linktoken = string.Empty ;
                    state = 0 ;
                    prize = 0 ;
                    puserId.Clear() ;

                    bonusType = 0 ;
                    bonusKey = string.Empty ;
                    fbShareObjectId = string.Empty ;
                    levelBoomPlier = 0 ;
                    vipBoomPlier = 0 ;
                }
                public IDarMsg NewInstance()
                {
                    return new LinkPrizeInfo() ;
                }
                public override string ToString()
                {
                    var Json_root = new JsonCollection() ;

                    // Unlike the flat-only messages, SaveJSON can return false here when puserId
                    // fails to save, and the text is then "{}".
                    if ( false == SaveJSON(Json_root) ) return "{}" ;

                    return Json_root.ToString() ;
                }
                public bool SaveJSON(JsonCollection Json_root)
                {
                    Json_root.Add("linktoken", this.linktoken) ;
                    Json_root.Add("state", this.state) ;
                    // prize is written as decimal text, e.g. 250000 becomes "250000", while state
                    // and bonusType go out as numbers.
                    Json_root.Add("prize", this.prize.ToString()) ;
                    
					// The id is saved into its own collection first, so nothing is added under
					// puserId if that save fails. Fields already added above stay in Json_root.
					JsonCollection puserIdJson = new JsonCollection();
					if( false == puserId.SaveJSON(puserIdJson) )
						return false ;
					Json_root.Add("puserId", puserIdJson);

                    Json_root.Add("bonusType", this.bonusType) ;
                    Json_root.Add("bonusKey", this.bonusKey) ;
                    Json_root.Add("fbShareObjectId", this.fbShareObjectId) ;
                    Json_root.Add("levelBoomPlier", this.levelBoomPlier) ;
	                Json_root.Add("vipBoomPlier", this.vipBoomPlier) ;
	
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
                    if ( false == Json_root.TryGetValue("linktoken", out this.linktoken) ) return false ;
                    if ( false == Json_root.TryGetValue("state", out this.state) ) return false ;
                    if ( false == Json_root.TryGetValue("prize", out this.prize) ) return false ;
	                // When the indexer gives null for puserId, the nested id keeps its current
	                // contents and loading goes on. Every other key is required.
	                if ( Json_root["puserId"] != null ) {
		                if ( false == puserId.LoadJSON((JsonCollection)Json_root["puserId"]) ) return false ;
                    }

                    // Keys after puserId are still required, so a document without bonusType fails
                    // even when the user id part has loaded.
                    if ( false == Json_root.TryGetValue("bonusType", out this.bonusType) ) return false ;
                    if ( false == Json_root.TryGetValue("bonusKey", out this.bonusKey) ) return false ;
                    if ( false == Json_root.TryGetValue("fbShareObjectId", out this.fbShareObjectId) ) return false ;
                    if ( false == Json_root.TryGetValue("levelBoomPlier", out this.levelBoomPlier) ) return false ;
	                if ( false == Json_root.TryGetValue("vipBoomPlier", out this.vipBoomPlier) ) return false ;
	
                    return true ;
                }
            }

        }
    }
}
