/*
 * Wraps a list of UseAppFriendGameInfo entries as one JSON message under the key
 * useAppFriendGameInfos. Saving walks the list in order and nests each entry's own JSON, so the
 * output is an array of objects, each holding an int and its inner gift array. Loading parses each
 * array element back into a new UseAppFriendGameInfo. Init has nothing to set, and Clear only
 * empties the list.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;
	using System.Collections.Generic;

	public class UseAppFriendGameInfoList : IDarMsg
	{   
        
        public System.Collections.Generic.List<UseAppFriendGameInfo> useAppFriendGameInfos = new System.Collections.Generic.List<UseAppFriendGameInfo>();
	    public static uint msgid_ = 2112636758;
	    public static string msgname_ = "GDS::UseAppFriendGameInfoList";
	    
	    public UseAppFriendGameInfoList()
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
	    }

	    public void Clear()
	    {
	        useAppFriendGameInfos.Clear();
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UseAppFriendGameInfoList();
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
	        Json.JsonArray Json_useAppFriendGameInfosArray = new Json.JsonArray();
	        for(int i=0; i<useAppFriendGameInfos.Count; i++)
	        {
	            Json.JsonCollection Json_useAppFriendGameInfos = new Json.JsonCollection();
	            // Any entry that fails to save, including one whose inner gift list fails, makes
	            // the whole list save return false.
	            if(!useAppFriendGameInfos[i].SaveJSON(Json_useAppFriendGameInfos))
	            {
	                 return false;       
	            }
	            Json_useAppFriendGameInfosArray.Add(Json_useAppFriendGameInfos);
	        }
	        Json_root.Add("useAppFriendGameInfos", Json_useAppFriendGameInfosArray);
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
	        // If the array is absent, the method returns true with the list untouched.
	        Json.JsonArray Json_useAppFriendGameInfosArray = Json_root.getArray("useAppFriendGameInfos");
	        if(Json_useAppFriendGameInfosArray!=null)
	        {
	            int count = Json_useAppFriendGameInfosArray.Count;
	            for(int i=0; i<count; i++)
	            {
	                UseAppFriendGameInfo item = new UseAppFriendGameInfo();
	                // Each element is cast straight to a JsonCollection, so array elements are
	                // expected to be JSON objects.
	                if(!item.LoadJSON((Json.JsonCollection)Json_useAppFriendGameInfosArray[i]))
	                {
	                    return false;
	                };
	                // Appends without clearing first, so call Clear before reusing an instance for
	                // a new load.
	                useAppFriendGameInfos.Add(item);
	            }
	        }
	        return true;
	    }

	}

}
