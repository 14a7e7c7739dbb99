/*
 * Carries a user key and two unsigned counters as a message that converts to and from JSON through
 * the System.Net.Json collection types. SaveJSON writes the nested key object first and then both
 * numbers, and ToString wraps SaveJSON. The string overload of LoadJSON parses text and hands the
 * resulting collection to the collection overload, which fills the same fields in the same order.
 */
namespace Telsavex.Dar2.GDS 
{

	using System;
	using Json = System.Net.Json;

	public class UpdateUserGameFlowLog_Dlv : IDarMsg
	{   
        
        /// <summary>
        /// Created by its field initializer, so Init leaves it alone and only Clear resets it.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public uint webAccessKey;
        public uint updateType;
	    public static uint msgid_ = 2096537845;
	    public static string msgname_ = "GDS::UpdateUserGameFlowLog_Dlv";
	    
	    public UpdateUserGameFlowLog_Dlv()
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
	        webAccessKey = 0;
	        updateType = 0;
	    }

	    public void Clear()
	    {
	        userKey.Clear();
	        webAccessKey = 0;
	        updateType = 0;
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UpdateUserGameFlowLog_Dlv();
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
	        Json.JsonCollection Json_userKey = new Json.JsonCollection();
	        if(!userKey.SaveJSON(Json_userKey))
	        {
	             return false;       
	        }
	        Json_root.Add("userKey", Json_userKey);
	        // Widening to Int64 keeps the full uint range: 4294967295 stays positive here, whereas
	        // a cast to int would turn it into -1.
	        Json_root.Add("webAccessKey", (Int64)webAccessKey);
	        Json_root.Add("updateType", (Int64)updateType);
	        return true;
	    }

	    public bool LoadJSON(string strJsonFormat)
	    {
	        Json.JsonObject Json_root = Json.JsonObject.Parse(strJsonFormat);
	        Json.JsonCollection Json_Item = (Json.JsonCollection)Json_root;
	        if (Json_root == null) {
	            return false;
	        }
	        return this.LoadJSON(Json_Item);
	    }

	    public bool LoadJSON(Json.JsonCollection Json_root)
	    {
	        // A missing userKey entry is tolerated and leaves the current key untouched, while
	        // both scalars below are required; the first one absent makes the load return false.
	        if(Json_root["userKey"]!=null)
	        {
	            if(!userKey.LoadJSON((Json.JsonCollection)Json_root["userKey"]))
	            {
	                return false;
	            }
	        }
	        if(!Json_root.TryGetValue("webAccessKey", out webAccessKey))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("updateType", out updateType))
	        {
	            return false;
	        }
	        return true;
	    }

	}

}
