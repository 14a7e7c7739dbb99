/*
 * Defines a message recording a user's logout state together with client environment strings, with
 * no seqKey, token or error code. SaveJSON writes the nested user key first and then seven flat
 * values, and LoadJSON reads them back in the same order. The user key may be absent on load, but
 * every flat key is required. A missing flat key stops loading with the earlier fields already
 * replaced.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {
public class SetLogoutStateUserGameFlowLog_Dlv : IDarMsg {
    public static uint msgid_ = 2199270076;
    public static string msgname_ = "GDS::SetLogoutStateUserGameFlowLog_Dlv";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>ユーザーキー構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.UserKey userKey = new global::Telsavex.Dar2.Odin.UserManager.UserKey();
    public uint webAccessKey;
    public string logoutState;
    public string flashVersion;
    public string browserName;
    public string browserVersion;
    public string osVersion;
    public string systemInfo;
    
    public SetLogoutStateUserGameFlowLog_Dlv()
    {
        Init();
    }

    /// <summary>
    /// Init resets the seven flat fields but not userKey, which is fresh after construction. Clear
    /// also clears userKey for reuse.
    /// </summary>
    public void Init() {
        webAccessKey = 0;
        logoutState = string.Empty;
        flashVersion = string.Empty;
        browserName = string.Empty;
        browserVersion = string.Empty;
        osVersion = string.Empty;
        systemInfo = string.Empty;
    }

    public void Clear() {
        userKey.Clear() ;
        webAccessKey = 0;
        logoutState = string.Empty;
        flashVersion = string.Empty;
        browserName = string.Empty;
        browserVersion = string.Empty;
        osVersion = string.Empty;
        systemInfo = string.Empty;
    }

	public IDarMsg NewInstance()
	{
		return (new SetLogoutStateUserGameFlowLog_Dlv());
	}

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		
		if (! SaveJSON(Json_root))
			return "{}";
		else
			return Json_root.ToString();
	}

	public bool SaveJSON(JsonCollection Json_root)
	{
			// 0.  /// <summary>ユーザーキー構造体</summary>
			JsonCollection Json_userKey = new JsonCollection();
			// A failed user key save returns before any flat value is written.
			if ( ! this.userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add("userKey", Json_userKey);
			// webAccessKey is widened from uint to long, so the full uint range, up to 4294967295,
			// is written unchanged.
			Json_root.Add("webAccessKey", (long) webAccessKey);
			Json_root.Add("logoutState", logoutState);
			Json_root.Add("flashVersion", flashVersion);
			Json_root.Add("browserName", browserName);
			Json_root.Add("browserVersion", browserVersion);
			Json_root.Add("osVersion", osVersion);
			Json_root.Add("systemInfo", systemInfo);
		return true;	
	}
	
	public bool LoadJSON(string strJsonFormat)
	{
		JsonObject root = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)root;
		
		if (root == null)
			return false;
		
		return LoadJSON(Json_root);
	}
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>ユーザーキー構造体</summary>
			if (Json_root["userKey"] != null && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
				return false;
			// After the optional user key, all seven flat fields are required. A payload without
			// systemInfo fails only at the last check, with the other six fields already loaded.
			if (!Json_root.TryGetValue("webAccessKey", out webAccessKey))
				return false;
			if (!Json_root.TryGetValue("logoutState", out logoutState))
				return false;
			if (!Json_root.TryGetValue("flashVersion", out flashVersion))
				return false;
			if (!Json_root.TryGetValue("browserName", out browserName))
				return false;
			if (!Json_root.TryGetValue("browserVersion", out browserVersion))
				return false;
			if (!Json_root.TryGetValue("osVersion", out osVersion))
				return false;
			if (!Json_root.TryGetValue("systemInfo", out systemInfo))
				return false;
		return true;
	}
}
}
