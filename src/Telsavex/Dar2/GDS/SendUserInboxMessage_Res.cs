/*
 * Carries a seqKey, an error code and a UserInboxMessageInfo. It serialises the two numbers as
 * flat keys and the info as a nested object. SaveJSON fails, and ToString gives "{}", only when
 * info cannot save. LoadJSON requires both numbers and treats info as optional.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SendUserInboxMessage_Res : IDarMsg
{
    public static uint msgid_ = 3352944921U;
    public static string msgname_ = "GDS::SendUserInboxMessage_Res";

	public UInt32 seqKey;           //요청자와 응답자간 식별키
	public UInt32 errorcode;        //ErrorCode.C_FAIL_NOT_ENOUGH_DARS_COIN...
	public UserInboxMessageInfo info = new UserInboxMessageInfo();
	public SendUserInboxMessage_Res()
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
    /// Only the two numbers are reset here, while Clear also clears info.
    /// </summary>
    public void Init()
    {
		seqKey = 0;
		errorcode = 0;
    }

	public void Clear()
	{
		seqKey = 0;
		errorcode = 0;
		info.Clear();
	}

	public IDarMsg NewInstance()
    {
        return new SendUserInboxMessage_Res();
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
        Json_root.Add("errorcode", (UInt32)this.errorcode);
        System.Net.Json.JsonCollection jsonTemp = new System.Net.Json.JsonCollection();
        if (false == this.info.SaveJSON(jsonTemp))
        {
            return false;
        }
        Json_root.Add("info", jsonTemp);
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
        if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
        {
            return false;
        }
        // A null info entry leaves info as it was, so a reused instance keeps its old message
        // unless Clear runs first.
        if ((null != Json_root["info"]) && (false == this.info.LoadJSON((System.Net.Json.JsonCollection)Json_root["info"])))
        {
            return false;
        }
        return true;
    }
}
}
