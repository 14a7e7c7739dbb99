/*
 * Carries a sequence key, a token, two UserKey objects (userKey and receiverKey) and an amount.
 * Both keys are nested JSON objects produced by UserKey.SaveJSON, and SaveJSON fails if either
 * cannot save. LoadJSON requires seqKey, token and sendMoney, and loads each key object only when
 * its entry is non-null.
 */
using System;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
public class SendCoin_Req : IDarMsg
{
    public static uint msgid_ = 2032564875U;
    public static string msgname_ = "GDS::SendCoin_Req";

	/// <summary>
	/// Unsigned 32-bit and written as a JSON number. SendCoin_Res carries a field of the same name
	/// and type.
	/// </summary>
	public UInt32 seqKey;           //요청자와 응답자간 식별키
	public UserKey userKey = new UserKey();
	public String token;            //보안코드
	public UserKey receiverKey = new UserKey();
	public Int64 sendMoney;         //선물보낼 금액
	public SendCoin_Req()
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
    /// Init leaves both UserKey objects untouched, while Clear also clears them, so reuse of an
    /// instance should go through Clear.
    /// </summary>
    public void Init()
    {
		seqKey = 0;
		token = string.Empty;
		sendMoney = 0;
    }

	public void Clear()
	{
		seqKey = 0;
		token = string.Empty;
		userKey.Clear();
		receiverKey.Clear();
		sendMoney = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SendCoin_Req();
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
        if (false == this.userKey.SaveJSON(jsonTemp))
        {
            return false;
        }
        Json_root.Add("userKey", jsonTemp);
        System.Net.Json.JsonCollection jsonTemp1 = new System.Net.Json.JsonCollection();
        if (false == this.receiverKey.SaveJSON(jsonTemp1))
        {
            return false;
        }
        Json_root.Add("receiverKey", jsonTemp1);
        // sendMoney goes out as a decimal string, so 5000 is written as "5000", while seqKey above
        // is written as a number.
        Json_root.Add("sendMoney", this.sendMoney.ToString());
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
        // The two key entries are optional. A null entry keeps the current UserKey, and a non-null
        // one must load or the whole load returns false.
        if ((null != Json_root["userKey"]) && (false == this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
        {
            return false;
        }
        if ((null != Json_root["receiverKey"]) && (false == this.receiverKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["receiverKey"])))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("sendMoney", out this.sendMoney))
        {
            return false;
        }
        return true;
    }
}
}
