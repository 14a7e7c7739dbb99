/*
 * Defines the request and response for setting a user's bonus value under a named key, and
 * converts each to and from a flat JSON object. A caller fills the public fields, and SaveJSON
 * adds them to a JsonCollection in declaration order. ToString wraps SaveJSON to produce JSON
 * text. LoadJSON(string) parses text and passes the collection to LoadJSON(JsonCollection), which
 * reads each field back and stops with false at the first key it cannot read. The response has the
 * same uid, key and value fields and no token, and it adds an error code and a result string.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS {
public class SetBonusRewardUserMaster_Req : IDarMsg {
    public static uint msgid_ = 343110732;
    public static string msgname_ = "GDS::SetBonusRewardUserMaster_Req";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    
    // ユーザAPIトークン
    public string token;
    
    // 1.  /// <summary>ユーザーキー(UID)</summary>
    public long uid;
    // 2.  /// <summary>キー名</summary>
    public string key;
    // 3.  /// <summary>実質ボーナス値</summary>
    public int value;
    
    public SetBonusRewardUserMaster_Req()
    {
        Init();
    }

    /// <summary>
    /// Init and Clear set the same values, so a reset request writes seqKey 0, uid as the text "0",
    /// value 0, and empty token and key.
    /// </summary>
    public void Init() {
        seqKey = 0;
        token = string.Empty;
        uid = 0;
        key = string.Empty;
        value = 0;
    }

    public void Clear() {
        seqKey = 0;
        token = string.Empty;
        uid = 0;
        key = string.Empty;
        value = 0;
    }

	/// <summary>
	/// NewInstance returns a fresh default object of the same type. GetMessageId and GetMessageName
	/// return the static id and name shared by all instances, so code holding only an IDarMsg can
	/// make another message of this kind.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return (new SetBonusRewardUserMaster_Req());
	}

	public override string ToString()
	{
		JsonCollection Json_root = new JsonCollection();
		
		// SaveJSON here always returns true, so the "{}" branch cannot be reached and the text
		// always holds all five keys.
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
			// 1.  /// <summary>ユーザーキー(UID)</summary>
			Json_root.Add("uid", uid.ToString());
			// 2.  /// <summary>キー名</summary>
			Json_root.Add("key", key);
			// 3.  /// <summary>実質ボーナス値</summary>
			Json_root.Add("value", (int) value);
		return true;	
	}
	
	public bool LoadJSON(string strJsonFormat)
	{
		JsonObject root = JsonObject.Parse(strJsonFormat);
		JsonCollection Json_root = (JsonCollection)root;
		
		// When parsing yields null, the cast above also gives null, and this check returns false
		// before any field is touched.
		if (root == null)
			return false;
		
		return LoadJSON(Json_root);
	}
	/// <summary>
	/// Reads keys in the order SaveJSON writes them, and each TryGetValue writes straight into its
	/// field. If "value" is missing, seqKey, token, uid and key already hold the newly read values
	/// when false is returned.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			if (!Json_root.TryGetValue("token", out token))
				return false;
			 
			// 1.  /// <summary>ユーザーキー(UID)</summary>
			if (!Json_root.TryGetValue("uid", out uid))
				return false;
			// 2.  /// <summary>キー名</summary>
			if (!Json_root.TryGetValue("key", out key))
				return false;
			// 3.  /// <summary>実質ボーナス値</summary>
			if (!Json_root.TryGetValue("value", out value))
				return false;
		return true;
	}
}
public class SetBonusRewardUserMaster_Res : IDarMsg {
    public static uint msgid_ = 2316875986;
    public static string msgname_ = "GDS::SetBonusRewardUserMaster_Res";
    public uint GetMessageId() { return msgid_ ; }
    public string GetMessageName() { return msgname_ ; }

    // 0.  /// <summary>要求応答関係</summary>
    public uint seqKey;
    // 1.  /// <summary>(戻り値)エラーコード</summary>
    public uint errorcode;
    // 2.  /// <summary>ユーザーキー(UID)</summary>
    public long uid;
    // 3.  /// <summary>キー名</summary>
    public string key;
    // 4.  /// <summary> 実質ボーナス値</summary>
    public int value;
    // 5.  /// <summary>結果OK|NG</summary>
    public string result;
    
    public SetBonusRewardUserMaster_Res()
    {
        Init();
    }

    public void Init() {
        seqKey = 0;
        errorcode = 0;
        uid = 0;
        key = string.Empty;
        value = 0;
        result = string.Empty;
    }

    public void Clear() {
        seqKey = 0;
        errorcode = 0;
        uid = 0;
        key = string.Empty;
        value = 0;
        result = string.Empty;
    }

	public IDarMsg NewInstance()
	{
		return (new SetBonusRewardUserMaster_Res());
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
	/// errorcode gets the same uint-to-long widening as seqKey, and this method always returns true
	/// after writing seqKey, errorcode, uid, key, value and result in that order.
	/// </summary>
	public bool SaveJSON(JsonCollection Json_root)
	{
			// 0.  /// <summary>要求応答関係</summary>
			Json_root.Add("seqKey", (long) seqKey);
			
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			Json_root.Add("errorcode", (long) errorcode);
			
			// 2.  /// <summary>ユーザーキー(UID)</summary>
			Json_root.Add("uid", uid.ToString());
			// 3.  /// <summary>キー名</summary>
			Json_root.Add("key", key);
			// 4.  /// <summary> 実質ボーナス値</summary>
			Json_root.Add("value", (int) value);
			// 5.  /// <summary>結果OK|NG</summary>
			Json_root.Add("result", result);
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
	/// There is no token here, but errorcode and result are required, so a response missing any of
	/// its six keys makes this return false.
	/// </summary>
	public bool LoadJSON(JsonCollection Json_root)
	{
		
			// 0.  /// <summary>要求応答関係</summary>
			if (!Json_root.TryGetValue("seqKey", out seqKey))
				return false;
			 
			// 1.  /// <summary>(戻り値)エラーコード</summary>
			if (!Json_root.TryGetValue("errorcode", out errorcode))
				return false;
			 
			// 2.  /// <summary>ユーザーキー(UID)</summary>
			if (!Json_root.TryGetValue("uid", out uid))
				return false;
			// 3.  /// <summary>キー名</summary>
			if (!Json_root.TryGetValue("key", out key))
				return false;
			// 4.  /// <summary> 実質ボーナス値</summary>
			if (!Json_root.TryGetValue("value", out value))
				return false;
			// 5.  /// <summary>結果OK|NG</summary>
			if (!Json_root.TryGetValue("result", out result))
				return false;
		return true;
	}
}
}
