/*
 * Defines the request and response for sending a user's profile data, carried as a nested user key
 * and a nested game user master object. The request serializes seqKey and token as plain values
 * and hands each nested object to its own SaveJSON and LoadJSON. The response holds only seqKey
 * and an error code. Loading follows one rule throughout: flat keys must be present, and nested
 * ones are applied only when their value is not null.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {

public class SetFacebookInfo_Req : IDarMsg {
    public static uint msgid_ = 619617847;
    public static string msgname_ = "GDS::SetFacebookInfo_Req";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    
    // ユーザAPIトークン
    public string token;
    
    // 1.  /// <summary>ユーザーキー構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.UserKey userKey = new global::Telsavex.Dar2.Odin.UserManager.UserKey();
    // 2.  /// <summary>ゲームユーザーマスター構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.GameUserMaster gameUserMaster = new global::Telsavex.Dar2.Odin.UserManager.GameUserMaster();
    
    public SetFacebookInfo_Req()
    {
        Init();
    }

    /// <summary>
    /// Nested objects are not reset here because the constructor runs Init right after their field
    /// initializers create them. Call Clear instead before reusing an instance.
    /// </summary>
    public void Init() {
        seqKey = 0;
        token = string.Empty;
    }

    public void Clear() {
        seqKey = 0;
        token = string.Empty;
        userKey.Clear() ;
        gameUserMaster.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetFacebookInfo_Req());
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
			// 1.  /// <summary>ユーザーキー構造体</summary>
			JsonCollection Json_userKey = new JsonCollection();
			if ( ! this.userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add("userKey", Json_userKey);
			// 2.  /// <summary>ゲームユーザーマスター構造体</summary>
			JsonCollection Json_gameUserMaster = new JsonCollection();
			// gameUserMaster is saved after userKey, so if its save fails the caller's collection
			// already contains seqKey, token and userKey.
			if ( ! this.gameUserMaster.SaveJSON(Json_gameUserMaster))
				return false;
			Json_root.Add("gameUserMaster", Json_gameUserMaster);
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
			 
			// token is required here, so a request without it fails before either nested object is
			// read.
			if (!Json_root.TryGetValue("token", out token))
				return false;
			 
			// 1.  /// <summary>ユーザーキー構造体</summary>
			if (Json_root["userKey"] != null && !this.userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
				return false;
			// 2.  /// <summary>ゲームユーザーマスター構造体</summary>
			if (Json_root["gameUserMaster"] != null && !this.gameUserMaster.LoadJSON((JsonCollection)Json_root["gameUserMaster"]))
				return false;
		return true;
	}
}
public class SetFacebookInfo_Res : IDarMsg {
    public static uint msgid_ = 2362824151;
    public static string msgname_ = "GDS::SetFacebookInfo_Res";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    // 1.  /// <summary>(戻り値)エラーコード</summary>
    public uint errorcode;
    
    public SetFacebookInfo_Res()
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
    }

	public IDarMsg NewInstance()
	{
		return (new SetFacebookInfo_Res());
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
	/// With no nested members, this SaveJSON always returns true, so ToString always yields an
	/// object with exactly seqKey and errorcode.
	/// </summary>
	public bool SaveJSON(JsonCollection Json_root)
	{
			// 0.  /// <summary>要求応答関係</summary>
			Json_root.Add("seqKey", (long) seqKey);
			
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			Json_root.Add("errorcode", (long) errorcode);
			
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
	/// Both keys are required. If seqKey reads but errorcode does not, seqKey keeps the new value
	/// and the method returns false.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;
			 
		return true;
	}
}
}
