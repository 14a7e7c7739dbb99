/*
 * Defines a change payload holding a device OS type, a device token and a UID, plus a request and
 * a response that each carry one as changeInfo. The payload class is itself a message with its own
 * id and name. When nested, its JSON comes from its own SaveJSON and LoadJSON, called by the
 * parent. The request identifies the device by UDID and market type next to seqKey and token. The
 * response adds an error code and a nested result object. Flat keys are required on load, and
 * nested objects are optional.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {
/// <summary>
/// Carries only the three changed values, with no seqKey or token of its own. As a nested object,
/// it is loaded only when the parent's "changeInfo" value is not null.
/// </summary>
public class SetMobileDeviceNotiInfo_All : IDarMsg {
    public static uint msgid_ = 420631628;
    public static string msgname_ = "GDS::SetMobileDeviceNotiInfo_All";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 2.  /// <summary>デバイスOSタイプ(1:iOS,2:Android,3:Blackberry,4:windows,5:other)</summary>
    public int DeviceOSType;
    // 3.  /// <summary>デバイストークン</summary>
    public string DeviceToken;
    // 4.  /// <summary>ユーザーキー(UID)</summary>
    public long UID;
    
    public SetMobileDeviceNotiInfo_All()
    {
        Init();
    }

    /// <summary>
    /// Init and Clear match here, so a default payload writes DeviceOSType 0, an empty DeviceToken
    /// and UID as the text "0".
    /// </summary>
    public void Init() {
        DeviceOSType = 0;
        DeviceToken = string.Empty;
        UID = 0;
    }

    public void Clear() {
        DeviceOSType = 0;
        DeviceToken = string.Empty;
        UID = 0;
    }

	public IDarMsg NewInstance()
	{
		return (new SetMobileDeviceNotiInfo_All());
	}

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		
		if (! SaveJSON(Json_root))
			return "{}";
		else
			return Json_root.ToString();
	}

	/// <summary>
	/// UID is written as decimal text while DeviceOSType stays a number, so UID 42 with OS type 2
	/// becomes the string "42" and the number 2. This method always returns true.
	/// </summary>
	public bool SaveJSON(JsonCollection Json_root)
	{
			// 2.  /// <summary>デバイスOSタイプ(1:iOS,2:Android,3:Blackberry,4:windows,5:other)</summary>
			Json_root.Add("DeviceOSType", (int) DeviceOSType);
			// 3.  /// <summary>デバイストークン</summary>
			Json_root.Add("DeviceToken", DeviceToken);
			// 4.  /// <summary>ユーザーキー(UID)</summary>
			Json_root.Add("UID", UID.ToString());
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
	/// <summary>
	/// All three keys are required. Because this also runs on a parent's nested collection, a
	/// changeInfo missing DeviceToken makes the parent's LoadJSON return false too, after
	/// DeviceOSType has already been overwritten.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 2.  /// <summary>デバイスOSタイプ(1:iOS,2:Android,3:Blackberry,4:windows,5:other)</summary>
			if (!Json_root.TryGetValue("DeviceOSType", out DeviceOSType))
				return false;
			// 3.  /// <summary>デバイストークン</summary>
			if (!Json_root.TryGetValue("DeviceToken", out DeviceToken))
				return false;
			// 4.  /// <summary>ユーザーキー(UID)</summary>
			if (!Json_root.TryGetValue("UID", out UID))
				return false;
		return true;
	}
}
public class SetMobileDeviceNotiInfo_All_Req : IDarMsg {
    public static uint msgid_ = 2864382215;
    public static string msgname_ = "GDS::SetMobileDeviceNotiInfo_All_Req";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    
    // ユーザAPIトークン
    public string token;
    
    // 1.  /// <summary>UDID</summary>
    public string UDID;
    // 2.  /// <summary>マーケットタイプ</summary>
    public int MarketType;
    // 7.  /// <summary>変更後の値</summary>
    public SetMobileDeviceNotiInfo_All changeInfo = new SetMobileDeviceNotiInfo_All();
    
    public SetMobileDeviceNotiInfo_All_Req()
    {
        Init();
    }

    /// <summary>
    /// Init leaves changeInfo as constructed. Clear also clears it, so a request reused after Clear
    /// sends an all-default payload.
    /// </summary>
    public void Init() {
        seqKey = 0;
        token = string.Empty;
        UDID = string.Empty;
        MarketType = 0;
    }

    public void Clear() {
        seqKey = 0;
        token = string.Empty;
        UDID = string.Empty;
        MarketType = 0;
        changeInfo.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetMobileDeviceNotiInfo_All_Req());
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
			// 0.  /// <summary>要求応答関係</summary>
			Json_root.Add("seqKey", (long) seqKey);
			
			Json_root.Add("token", token);
			// 1.  /// <summary>UDID</summary>
			Json_root.Add("UDID", UDID);
			// 2.  /// <summary>マーケットタイプ</summary>
			Json_root.Add("MarketType", (int) MarketType);
			// 7.  /// <summary>変更後の値</summary>
			JsonCollection Json_changeInfo = new JsonCollection();
			// changeInfo is saved last, and its SaveJSON always returns true, so this request's
			// SaveJSON never returns false and its ToString never falls back to "{}".
			if ( ! this.changeInfo.SaveJSON(Json_changeInfo))
				return false;
			Json_root.Add("changeInfo", Json_changeInfo);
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
	/// <summary>
	/// UDID and MarketType are required. changeInfo is optional, and a null value leaves the
	/// existing payload in place.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			if (!Json_root.TryGetValue("token", out token))
				return false;
			 
			// 1.  /// <summary>UDID</summary>
			if (!Json_root.TryGetValue("UDID", out UDID))
				return false;
			// 2.  /// <summary>マーケットタイプ</summary>
			if (!Json_root.TryGetValue("MarketType", out MarketType))
				return false;
			// 7.  /// <summary>変更後の値</summary>
			if (Json_root["changeInfo"] != null && !this.changeInfo.LoadJSON((JsonCollection)Json_root["changeInfo"]))
				return false;
		return true;
	}
}
public class SetMobileDeviceNotiInfo_All_Res : IDarMsg {
    public static uint msgid_ = 486325783;
    public static string msgname_ = "GDS::SetMobileDeviceNotiInfo_All_Res";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    // 1.  /// <summary>(戻り値)エラーコード</summary>
    public uint errorcode;
    // 2.  /// <summary>UDID</summary>
    public string UDID;
    // 3.  /// <summary>マーケットタイプ</summary>
    public int MarketType;
    // 6.  /// <summary>変更後の値</summary>
    public SetMobileDeviceNotiInfo_All changeInfo = new SetMobileDeviceNotiInfo_All();
    // 12.  /// <summary>変更後のユーザモバイルノーティフィケーション情報</summary>
    public UserMobileNotiInfo result = new UserMobileNotiInfo();
    
    public SetMobileDeviceNotiInfo_All_Res()
    {
        Init();
    }

    /// <summary>
    /// changeInfo and result are built by their field initializers, and only Clear resets them for
    /// reuse.
    /// </summary>
    public void Init() {
        seqKey = 0;
        errorcode = 0;
        UDID = string.Empty;
        MarketType = 0;
    }

    public void Clear() {
        seqKey = 0;
        errorcode = 0;
        UDID = string.Empty;
        MarketType = 0;
        changeInfo.Clear() ;
        result.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetMobileDeviceNotiInfo_All_Res());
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
			// 0.  /// <summary>要求応答関係</summary>
			Json_root.Add("seqKey", (long) seqKey);
			
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			Json_root.Add("errorcode", (long) errorcode);
			
			// 2.  /// <summary>UDID</summary>
			Json_root.Add("UDID", UDID);
			// 3.  /// <summary>マーケットタイプ</summary>
			Json_root.Add("MarketType", (int) MarketType);
			// 6.  /// <summary>変更後の値</summary>
			JsonCollection Json_changeInfo = new JsonCollection();
			if ( ! this.changeInfo.SaveJSON(Json_changeInfo))
				return false;
			Json_root.Add("changeInfo", Json_changeInfo);
			// 12.  /// <summary>変更後のユーザモバイルノーティフィケーション情報</summary>
			JsonCollection Json_result = new JsonCollection();
			// changeInfo's save always succeeds, so only a false from result's SaveJSON can make
			// this method return false and ToString give "{}".
			if ( ! this.result.SaveJSON(Json_result))
				return false;
			Json_root.Add("result", Json_result);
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
	/// <summary>
	/// Reads seqKey, errorcode, UDID and MarketType as required keys in that order, then both
	/// nested objects as optional ones. A null "result" keeps the previous result contents.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;
			 
			// 2.  /// <summary>UDID</summary>
			if (!Json_root.TryGetValue("UDID", out UDID))
				return false;
			// 3.  /// <summary>マーケットタイプ</summary>
			if (!Json_root.TryGetValue("MarketType", out MarketType))
				return false;
			// 6.  /// <summary>変更後の値</summary>
			if (Json_root["changeInfo"] != null && !this.changeInfo.LoadJSON((JsonCollection)Json_root["changeInfo"]))
				return false;
			// 12.  /// <summary>変更後のユーザモバイルノーティフィケーション情報</summary>
			if (Json_root["result"] != null && !this.result.LoadJSON((JsonCollection)Json_root["result"]))
				return false;
		return true;
	}
}
}
