/*
 * Message pairing a single int time value with a list of SendGiftInfo entries, converted to and
 * from JSON. SaveJSON writes the int and then builds a JSON array by saving each list item into
 * its own collection in list order. LoadJSON reads the int, then rebuilds items from the array and
 * appends them. A list item that fails to save or load stops the whole conversion with false.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;
	using System.Collections.Generic;

	public class UseAppFriendGameInfo : IDarMsg
	{   
        
        public int nextSendGiftResetTime;
        
        /// <summary>
        /// Owned list: Clear empties it, while Init leaves it alone because a new instance already
        /// starts with it empty.
        /// </summary>
        public System.Collections.Generic.List<SendGiftInfo> giftTimeInfo = new System.Collections.Generic.List<SendGiftInfo>();
	    public static uint msgid_ = 1002936576;
	    public static string msgname_ = "GDS::UseAppFriendGameInfo";
	    
	    public UseAppFriendGameInfo()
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
	        nextSendGiftResetTime = 0;
	    }

	    public void Clear()
	    {
	        nextSendGiftResetTime = 0;
	        giftTimeInfo.Clear();
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UseAppFriendGameInfo();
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
	        Json_root.Add("nextSendGiftResetTime", nextSendGiftResetTime);
	        // An empty list still produces an empty array under giftTimeInfo rather than omitting
	        // the key.
	        Json.JsonArray Json_giftTimeInfoArray = new Json.JsonArray();
	        for(int i=0; i<giftTimeInfo.Count; i++)
	        {
	            Json.JsonCollection Json_giftTimeInfo = new Json.JsonCollection();
	            if(!giftTimeInfo[i].SaveJSON(Json_giftTimeInfo))
	            {
	                 return false;       
	            }
	            Json_giftTimeInfoArray.Add(Json_giftTimeInfo);
	        }
	        Json_root.Add("giftTimeInfo", Json_giftTimeInfoArray);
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
	        if(!Json_root.TryGetValue("nextSendGiftResetTime", out nextSendGiftResetTime))
	        {
	            return false;
	        }
	        // A missing giftTimeInfo array is accepted and leaves the list unchanged; only the int
	        // above is required.
	        Json.JsonArray Json_giftTimeInfoArray = Json_root.getArray("giftTimeInfo");
	        if(Json_giftTimeInfoArray!=null)
	        {
	            int count = Json_giftTimeInfoArray.Count;
	            for(int i=0; i<count; i++)
	            {
	                SendGiftInfo item = new SendGiftInfo();
	                if(!item.LoadJSON((Json.JsonCollection)Json_giftTimeInfoArray[i]))
	                {
	                    return false;
	                };
	                // Items are appended to whatever the list already holds, so loading twice into
	                // the same instance without Clear doubles the entries; a failure partway
	                // leaves the items loaded so far in place.
	                giftTimeInfo.Add(item);
	            }
	        }
	        return true;
	    }

	}

}
