/*
 * Wraps a list of UserInboxMessageInfo records as one JSON message whose only key is infoList,
 * holding an array of objects. Saving converts each record in list order, and loading creates a
 * new record per array element and appends it. Init has nothing to set, and Clear only empties the
 * list.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;
	using System.Collections.Generic;

	public class UserInboxMessageInfoList : IDarMsg
	{   
        
        /// <summary>
        /// Order is preserved both ways: element i of the JSON array becomes a record appended
        /// after any entries already present.
        /// </summary>
        public System.Collections.Generic.List<UserInboxMessageInfo> infoList = new System.Collections.Generic.List<UserInboxMessageInfo>();
	    public static uint msgid_ = 4286476040;
	    public static string msgname_ = "GDS::UserInboxMessageInfoList";
	    
	    public UserInboxMessageInfoList()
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
	        infoList.Clear();
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UserInboxMessageInfoList();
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
	        Json.JsonArray Json_infoListArray = new Json.JsonArray();
	        for(int i=0; i<infoList.Count; i++)
	        {
	            Json.JsonCollection Json_infoList = new Json.JsonCollection();
	            // Each record is saved into its own fresh collection before being added to the
	            // array.
	            if(!infoList[i].SaveJSON(Json_infoList))
	            {
	                 return false;       
	            }
	            Json_infoListArray.Add(Json_infoList);
	        }
	        Json_root.Add("infoList", Json_infoListArray);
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
	        Json.JsonArray Json_infoListArray = Json_root.getArray("infoList");
	        // A missing infoList leaves the list as it is and still returns true.
	        if(Json_infoListArray!=null)
	        {
	            int count = Json_infoListArray.Count;
	            for(int i=0; i<count; i++)
	            {
	                UserInboxMessageInfo item = new UserInboxMessageInfo();
	                if(!item.LoadJSON((Json.JsonCollection)Json_infoListArray[i]))
	                {
	                    // One bad element ends the load with false, keeping the records appended
	                    // before it.
	                    return false;
	                };
	                infoList.Add(item);
	            }
	        }
	        return true;
	    }

	}

}
