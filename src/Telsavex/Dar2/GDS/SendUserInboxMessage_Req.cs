/*
 * Carries a sequence key, a token, one UserInboxMessageInfo and a 32-bit multiplyBoomPlier value.
 * These are written to JSON as flat fields plus a nested info object. SaveJSON fails only if info
 * cannot save. LoadJSON needs seqKey, token and multiplyBoomPlier, and loads info only when its
 * entry is non-null.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SendUserInboxMessage_Req : IDarMsg
{
    public static uint msgid_ = 375751621U;
    public static string msgname_ = "GDS::SendUserInboxMessage_Req";

	public UInt32 seqKey;           //요청자와 응답자간 식별키
	public String token;            //보안코드
	public UserInboxMessageInfo info = new UserInboxMessageInfo();
	/// <summary>
	/// Written and read as a plain JSON number; Init and Clear reset it to zero.
	/// </summary>
	public Int32 multiplyBoomPlier;
	public SendUserInboxMessage_Req()
	{
		Init();
	}
	
    public UInt32 GetMessageId()
    {
        return msgid_;
    }

    public string GetMessageName()
    {
        return msgname_;
    }

    /// <summary>
    /// Init resets the scalars but keeps info, while Clear clears info as well.
    /// </summary>
    public void Init()
    {
		seqKey = 0;
		token = string.Empty;
		multiplyBoomPlier = 0;
    }

	public void Clear()
	{
		seqKey = 0;
		token = string.Empty;
		info.Clear();
		multiplyBoomPlier = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SendUserInboxMessage_Req();
    }

    public override string ToString()
    {
        System.Net.Json.JsonCollection json_root = new System.Net.Json.JsonCollection();
        if (false == this.SaveJSON(json_root))
        {
            return "{}";
        }
        return json_root.ToString();
    }

    public bool SaveJSON(System.Net.Json.JsonCollection Json_root)
    {
        Json_root.Add("seqKey", (UInt32)this.seqKey);
        Json_root.Add("token", (string)this.token);
        System.Net.Json.JsonCollection jsonTemp = new System.Net.Json.JsonCollection();
        if (false == this.info.SaveJSON(jsonTemp))
        {
            return false;
        }
        Json_root.Add("info", jsonTemp);
        Json_root.Add("multiplyBoomPlier", (Int32)this.multiplyBoomPlier);
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        System.Net.Json.JsonObject json_parsed = System.Net.Json.JsonObject.Parse(strJsonFormat);
        System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)json_parsed;
        if (null == json_parsed)
        {
            return false;
        }
        return LoadJSON(json_root);
    }

    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {
        if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("token", out this.token))
        {
        	return false;
        }
        if ((null != Json_root["info"]) && (false == this.info.LoadJSON((System.Net.Json.JsonCollection)Json_root["info"])))
        {
            return false;
        }
        // multiplyBoomPlier is read after info, so a failing info load returns before it is
        // checked.
        if (false == Json_root.TryGetValue("multiplyBoomPlier", out this.multiplyBoomPlier))
        {
            return false;
        }
        return true;
    }
}
}
