/*
 * Holds three device strings and an app version number as a JSON-convertible message; in this
 * document it is embedded as updateInfo in both the request and the response that update a device
 * master record. Init and Clear give identical defaults, empty strings and zero, because the type
 * owns no nested objects. Fields are written and read under the same key names, and all four are
 * required when loading.
 */
namespace Telsavex.Dar2.GDS 
{
	using Json = System.Net.Json;

	public class UpdateUserMobileDeviceMasterInfo : IDarMsg
	{   
        
        public string DeviceVersion;
        public string DeviceLang;
        public string DeviceName;
        public int AppVersion;
	    public static uint msgid_ = 3870106794;
	    public static string msgname_ = "GDS::UpdateUserMobileDeviceMasterInfo";
	    
	    public UpdateUserMobileDeviceMasterInfo()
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
	        DeviceVersion = string.Empty;
	        DeviceLang = string.Empty;
	        DeviceName = string.Empty;
	        AppVersion = 0;
	    }

	    public void Clear()
	    {
	        DeviceVersion = string.Empty;
	        DeviceLang = string.Empty;
	        DeviceName = string.Empty;
	        AppVersion = 0;
	    }

	    public IDarMsg NewInstance()
	    {
	        return new UpdateUserMobileDeviceMasterInfo();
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
	        Json_root.Add("DeviceVersion", DeviceVersion);
	        Json_root.Add("DeviceLang", DeviceLang);
	        Json_root.Add("DeviceName", DeviceName);
	        // AppVersion is an int and goes out as a plain JSON number, unlike the 64-bit values
	        // other messages here write as text.
	        Json_root.Add("AppVersion", AppVersion);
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

	    /// <summary>
	    /// Stops at the first key that is absent or unreadable and returns false; fields read
	    /// before that point keep their new values, so a failed load can leave the object half
	    /// updated.
	    /// </summary>
	    public bool LoadJSON(Json.JsonCollection Json_root)
	    {
	        if(!Json_root.TryGetValue("DeviceVersion", out DeviceVersion))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("DeviceLang", out DeviceLang))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("DeviceName", out DeviceName))
	        {
	            return false;
	        }
	        if(!Json_root.TryGetValue("AppVersion", out AppVersion))
	        {
	            return false;
	        }
	        return true;
	    }

	}

}
