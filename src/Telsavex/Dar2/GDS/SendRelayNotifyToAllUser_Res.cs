/*
 * Carries only a sequence key and an error code, both unsigned 32-bit, and writes them as JSON
 * numbers. Init and Clear both zero them, SaveJSON always returns true, and LoadJSON needs both
 * keys.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SendRelayNotifyToAllUser_Res : IDarMsg
{
    public static uint msgid_ = 2107866528U;
    public static string msgname_ = "GDS::SendRelayNotifyToAllUser_Res";

	public UInt32 seqKey;                                   //요청자와 응답자간 식별키
	public UInt32 errorcode;                                //성공/실패 리턴 ErrorCode.*
	public SendRelayNotifyToAllUser_Res()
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

    public void Init()
    {
		seqKey = 0;
		errorcode = 0;
    }

	public void Clear()
	{
		seqKey = 0;
		errorcode = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SendRelayNotifyToAllUser_Res();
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
        // seqKey is read before errorcode, so if the errorcode read fails, seqKey already holds
        // the loaded value.
        if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
        {
            return false;
        }
        return true;
    }
}
}
