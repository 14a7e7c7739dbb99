/*
 * Result record for an item use, combining a nested item result object with a result string; in
 * this document it is embedded as useResult inside UseItem_Res. SaveJSON writes the nested object
 * first and the string second, and LoadJSON reads them in that order.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;

	public class UseItemResult : IDarMsg
	{   
        
        public string result;
        
        /// <summary>
        /// Created by its initializer; only Clear resets it.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.ItemInfoResult itemResult = new Telsavex.Dar2.Odin.UserManager.ItemInfoResult();
	    public static uint msgid_ = 2024599145;
	    public static string msgname_ = "GDS::UseItemResult";
	    
	    public UseItemResult()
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
	        result = string.Empty;
	    }

	    public void Clear()
	    {
	        itemResult.Clear();
	        result = string.Empty;
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UseItemResult();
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
	        Json.JsonCollection Json_itemResult = new Json.JsonCollection();
	        if(!itemResult.SaveJSON(Json_itemResult))
	        {
	             return false;       
	        }
	        Json_root.Add("itemResult", Json_itemResult);
	        Json_root.Add("result", result);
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
	        // A missing itemResult entry is skipped, but the result string is required, so a
	        // message lacking it fails even when the nested object loaded.
	        if(Json_root["itemResult"]!=null)
	        {
	            if(!itemResult.LoadJSON((Json.JsonCollection)Json_root["itemResult"]))
	            {
	                return false;
	            }
	        }
	        if(!Json_root.TryGetValue("result", out result))
	        {
	            return false;
	        }
	        return true;
	    }

	}

}
