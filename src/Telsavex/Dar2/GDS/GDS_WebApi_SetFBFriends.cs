/*
 * Defines the request and response for storing a user's friend list, where the user key and the
 * friend list are nested objects that serialize themselves. SaveJSON writes the flat fields, then
 * has each nested object fill its own JsonCollection and adds it under its key, stopping with
 * false if a nested save fails. LoadJSON requires the flat keys but treats nested keys as
 * optional. The response holds seqKey, an error code and the user key, with no friend list.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {

public class SetFBFriends_Req : IDarMsg {
    public static uint msgid_ = 525624310;
    public static string msgname_ = "GDS::SetFBFriends_Req";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    
    // ユーザAPIトークン
    public string token;
    
    // 1.  /// <summary>ユーザーキー構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.UserKey userKey = new global::Telsavex.Dar2.Odin.UserManager.UserKey();
    // 2.  /// <summary>FBフレンド構造体</summary>
    public FBFriends fbFriends = new FBFriends();
    
    public SetFBFriends_Req()
    {
        Init();
    }

    /// <summary>
    /// Init resets only the flat fields, because userKey and fbFriends are already fresh from their
    /// field initializers when the constructor calls it. Clear also clears them, so a reused
    /// request drops earlier nested data.
    /// </summary>
    public void Init() {
        seqKey = 0;
        token = string.Empty;
    }

    public void Clear() {
        seqKey = 0;
        token = string.Empty;
        userKey.Clear() ;
        fbFriends.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetFBFriends_Req());
	}

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		
		// A nested save failure shows up here as "{}", and the keys already added to the local
		// collection are dropped with it.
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
			// 1.  /// <summary>ユーザーキー構造体</summary>
			JsonCollection Json_userKey = new JsonCollection();
			// Returning before "userKey" is added means a caller passing its own collection can be
			// left holding only seqKey and token.
			if ( ! this.userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add("userKey", Json_userKey);
			// 2.  /// <summary>FBフレンド構造体</summary>
			JsonCollection Json_fbFriends = new JsonCollection();
			if ( ! this.fbFriends.SaveJSON(Json_fbFriends))
				return false;
			Json_root.Add("fbFriends", Json_fbFriends);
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
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			if (!Json_root.TryGetValue("token", out token))
				return false;
			 
			// 1.  /// <summary>ユーザーキー構造体</summary>
			if (Json_root["userKey"] != null && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
				return false;
			// 2.  /// <summary>FBフレンド構造体</summary>
			if (Json_root["fbFriends"] != null && !this.fbFriends.LoadJSON((JsonCollection)Json_root["fbFriends"]))
				return false;
		return true;
	}
}
public class SetFBFriends_Res : IDarMsg {
    public static uint msgid_ = 174691579;
    public static string msgname_ = "GDS::SetFBFriends_Res";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    // 1.  /// <summary>(戻り値)エラーコード</summary>
    public uint errorcode;
    // 2.  /// <summary>ユーザーキー構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.UserKey userKey = new global::Telsavex.Dar2.Odin.UserManager.UserKey();
    
    public SetFBFriends_Res()
    {
        Init();
    }

    public void Init() {
        seqKey = 0;
        errorcode = 0;
    }

    public void Clear() {
        seqKey = 0;
        errorcode = 0;
        userKey.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetFBFriends_Res());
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
			
			// 2.  /// <summary>ユーザーキー構造体</summary>
			JsonCollection Json_userKey = new JsonCollection();
			// A failure here returns false after seqKey and errorcode are already in the
			// collection.
			if ( ! this.userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add("userKey", Json_userKey);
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
	/// errorcode is required and userKey is optional, so a response with just seqKey and errorcode
	/// loads and leaves userKey unchanged.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;
			 
			// 2.  /// <summary>ユーザーキー構造体</summary>
			if (Json_root["userKey"] != null && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
				return false;
		return true;
	}
}
}
