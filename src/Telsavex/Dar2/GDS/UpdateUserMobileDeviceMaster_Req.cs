/*
 * Request message that pairs a sequence number and token with a device-master key and the new
 * device details held in UpdateUserMobileDeviceMasterInfo. SaveJSON writes the two scalars and
 * then nests key and updateInfo as child objects; if either child fails to save, the whole save
 * returns false and ToString falls back to "{}". LoadJSON reads back in the same order, requiring
 * seqKey and token but accepting a message in which either child object is absent.
 */
namespace Telsavex.Dar2.GDS 
{

	using System;
	using Json = System.Net.Json;

	public class UpdateUserMobileDeviceMaster_Req : IDarMsg
	{   
        
        public uint seqKey;
        public string token;
        
        /// <summary>
        /// Both children are created by their initializers and reset through their own Clear, which
        /// is why Init touches only seqKey and token.
        /// </summary>
        public UserMobileDeviceMasterKey key = new UserMobileDeviceMasterKey();
        public UpdateUserMobileDeviceMasterInfo updateInfo = new UpdateUserMobileDeviceMasterInfo();
	    public static uint msgid_ = 3309348918;
	    public static string msgname_ = "GDS::UpdateUserMobileDeviceMaster_Req";
	    
	    public UpdateUserMobileDeviceMaster_Req()
	    {
	        Init();
	    }

	    public uint GetMessageId()
	    {
	        return msgid_;
	    }

	    public string GetMessageName()
	    {
	        return msgname_;
	    }

	    public void Init()
	    {
	        seqKey = 0;
	        token = string.Empty;
	    }

	    public void Clear()
	    {
	        seqKey = 0;
	        token = string.Empty;
	        key.Clear();
	        updateInfo.Clear();
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UpdateUserMobileDeviceMaster_Req();
	    }


	    public override string ToString() 
	    {
	        Json.JsonCollection Json_root = new Json.JsonCollection();
	        if (!this.SaveJSON(Json_root)) {
	            return "{}";
	        }

	        return Json_root.ToString();
	    }
	        
	    public bool SaveJSON(Json.JsonCollection Json_root)
	    {
	        // seqKey is widened to Int64 so values above int.MaxValue, such as 3000000000, are
	        // written unchanged.
	        Json_root.Add("seqKey", (Int64)seqKey);
	        Json_root.Add("token", token);
	        Json.JsonCollection Json_key = new Json.JsonCollection();
	        if(!key.SaveJSON(Json_key))
	        {
	             return false;       
	        }
	        Json_root.Add("key", Json_key);
	        Json.JsonCollection Json_updateInfo = new Json.JsonCollection();
	        if(!updateInfo.SaveJSON(Json_updateInfo))
	        {
	             return false;       
	        }
	        Json_root.Add("updateInfo", Json_updateInfo);
	        return true;
	    }

	    public bool LoadJSON(string strJsonFormat)
	    {
	        Json.JsonObject Json_root = Json.JsonObject.Parse(strJsonFormat);
	        // Casting a null reference yields null without an exception, so the check after the
	        // cast still rejects a parse that produced nothing.
	        Json.JsonCollection Json_Item = (Json.JsonCollection)Json_root;
	        if (Json_root == null) {
	            return false;
	        }
	        return this.LoadJSON(Json_Item);
	    }

	    public bool LoadJSON(Json.JsonCollection Json_root)
	    {
	        if(!Json_root.TryGetValue("seqKey", out seqKey))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("token", out token))
	        {
	            return false;
	        }
	        // An absent key object leaves the existing key as it is and loading goes on to
	        // updateInfo, which is treated the same way.
	        if(Json_root["key"]!=null)
	        {
	            if(!key.LoadJSON((Json.JsonCollection)Json_root["key"]))
	            {
	                return false;
	            }
	        }
	        if(Json_root["updateInfo"]!=null)
	        {
	            if(!updateInfo.LoadJSON((Json.JsonCollection)Json_root["updateInfo"]))
	            {
	                return false;
	            }
	        }
	        return true;
	    }

	}

}
