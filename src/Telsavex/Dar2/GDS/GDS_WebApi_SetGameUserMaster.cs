/*
 * Defines the request and response for storing a user's game master record. The request adds an
 * entry path string and an acquisition path string to the nested user key and game user master
 * objects. Serialization writes seqKey, token, the two nested objects and then the two strings.
 * Loading requires the flat values and both strings but accepts absent nested objects. The
 * response carries seqKey, an error code and the same two nested objects, without token or the
 * strings.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {

public class SetGameUserMaster_Req : IDarMsg {
    public static uint msgid_ = 3966739535;
    public static string msgname_ = "GDS::SetGameUserMaster_Req";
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
    
    public SetGameUserMaster_Req()
    {
        Init();
    }

    /// <summary>
    /// Init also sets the two path strings, which are declared further down, so a new request
    /// writes them as empty strings rather than null. Nested objects are left to their field
    /// initializers.
    /// </summary>
    public void Init() {
        seqKey = 0;
        token = string.Empty;
        // 3. string変数にはstring.Empty
		userEntrancePath = string.Empty;
		// 4. string変数にはstring.Empty
		acquirePath = string.Empty;
    }

    public void Clear() {
        seqKey = 0;
        token = string.Empty;
        userKey.Clear() ;
        gameUserMaster.Clear() ;
        userEntrancePath = string.Empty;
        acquirePath = string.Empty;
    }

	public IDarMsg NewInstance()
	{
		return (new SetGameUserMaster_Req());
	}

    // ユーザ入口(SP:スマフォ|PC:パソコン)
	public string userEntrancePath;
	// 広告流入経路
	public string acquirePath;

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
			if ( ! this.gameUserMaster.SaveJSON(Json_gameUserMaster))
				return false;
			// A nested save failure returns before this point, so the two path strings below are
			// written only when both nested saves succeed.
			Json_root.Add("gameUserMaster", Json_gameUserMaster);
			// ユーザ入口(SP:スマフォ|PC:パソコン)
			Json_root.Add("userEntrancePath", userEntrancePath);
			// 広告流入経路
			Json_root.Add("acquirePath", acquirePath);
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
	/// Nested objects are optional but both path strings are required. A payload lacking
	/// acquirePath fails at the last step, after every other field has already been loaded.
	/// </summary>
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
			// 2.  /// <summary>ゲームユーザーマスター構造体</summary>
			if (Json_root["gameUserMaster"] != null && !this.gameUserMaster.LoadJSON((JsonCollection)Json_root["gameUserMaster"]))
				return false;
			// ユーザ入口(SP:スマフォ|PC:パソコン)
			if (!Json_root.TryGetValue("userEntrancePath", out userEntrancePath))
				return false;
			// 広告流入経路
			if (!Json_root.TryGetValue("acquirePath", out acquirePath))
				return false;
		return true;
	}
}
public class SetGameUserMaster_Res : IDarMsg {
    public static uint msgid_ = 571001610;
    public static string msgname_ = "GDS::SetGameUserMaster_Res";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    // 1.  /// <summary>(戻り値)エラーコード</summary>
    public uint errorcode;
    // 2.  /// <summary>ユーザーキー構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.UserKey userKey = new global::Telsavex.Dar2.Odin.UserManager.UserKey();
    // 3.  /// <summary>ゲームユーザーマスター構造体</summary>
    public global::Telsavex.Dar2.Odin.UserManager.GameUserMaster gameUserMaster = new global::Telsavex.Dar2.Odin.UserManager.GameUserMaster();
    
    public SetGameUserMaster_Res()
    {
        Init();
    }

    /// <summary>
    /// As in the request, Init leaves the nested objects to their initializers, and only Clear
    /// resets userKey and gameUserMaster.
    /// </summary>
    public void Init() {
        seqKey = 0;
        errorcode = 0;
    }

    public void Clear() {
        seqKey = 0;
        errorcode = 0;
        userKey.Clear() ;
        gameUserMaster.Clear() ;
    }

	public IDarMsg NewInstance()
	{
		return (new SetGameUserMaster_Res());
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
	/// userKey is written before gameUserMaster, and ToString returns "{}" if either nested save
	/// fails.
	/// </summary>
	public bool SaveJSON(JsonCollection Json_root)
	{
			// 0.  /// <summary>要求応答関係</summary>
			Json_root.Add("seqKey", (long) seqKey);
			
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			Json_root.Add("errorcode", (long) errorcode);
			
			// 2.  /// <summary>ユーザーキー構造体</summary>
			JsonCollection Json_userKey = new JsonCollection();
			if ( ! this.userKey.SaveJSON(Json_userKey))
				return false;
			Json_root.Add("userKey", Json_userKey);
			// 3.  /// <summary>ゲームユーザーマスター構造体</summary>
			JsonCollection Json_gameUserMaster = new JsonCollection();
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
	/// <summary>
	/// Neither nested object is required, so a response with only seqKey and errorcode loads and
	/// keeps the previous userKey and gameUserMaster contents.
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
			// 3.  /// <summary>ゲームユーザーマスター構造体</summary>
			if (Json_root["gameUserMaster"] != null && !this.gameUserMaster.LoadJSON((JsonCollection)Json_root["gameUserMaster"]))
				return false;
		return true;
	}
}
}
