/*
 * Carries a seqKey, an error code, two UserKey objects and a full SendCoinInfo record. SaveJSON
 * nests the three objects under userKey, receiverKey and info, and fails if any of them fails to
 * save; in that case ToString returns "{}". LoadJSON needs seqKey and errorcode and fills each
 * nested object only when its entry is non-null.
 */
using System;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
public class SendCoin_Res : IDarMsg
{
    public static uint msgid_ = 44529706U;
    public static string msgname_ = "GDS::SendCoin_Res";

	public UInt32 seqKey;                                   //요청자와 응답자간 식별키
	public UInt32 errorcode;                                //성공/실패 리턴 ErrorCode.*
	public UserKey userKey = new UserKey();
	public UserKey receiverKey = new UserKey();
	/// <summary>
	/// info is a SendCoinInfo, so its own rules apply inside it: it needs its scalar keys and
	/// writes its 64-bit values as strings.
	/// </summary>
	public SendCoinInfo info = new SendCoinInfo();
	public SendCoin_Res()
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
    /// Init resets only the two numbers, while Clear also clears userKey, receiverKey and info.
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
		userKey.Clear();
		receiverKey.Clear();
		info.Clear();
	}

	public IDarMsg NewInstance()
    {
        return new SendCoin_Res();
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
        // seqKey and errorcode are written first as unsigned JSON numbers. The nested objects
        // follow, each built in a fresh collection.
        Json_root.Add("seqKey", (UInt32)this.seqKey);
        Json_root.Add("errorcode", (UInt32)this.errorcode);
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
        System.Net.Json.JsonCollection jsonTemp2 = new System.Net.Json.JsonCollection();
        if (false == this.info.SaveJSON(jsonTemp2))
        {
            return false;
        }
        Json_root.Add("info", jsonTemp2);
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
        // Scalars are checked before nested objects, so a missing errorcode fails the load before
        // any nested object is touched.
        if (false == Json_root.TryGetValue("seqKey", out this.seqKey))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("errorcode", out this.errorcode))
        {
            return false;
        }
        if ((null != Json_root["userKey"]) && (false == this.userKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["userKey"])))
        {
            return false;
        }
        if ((null != Json_root["receiverKey"]) && (false == this.receiverKey.LoadJSON((System.Net.Json.JsonCollection)Json_root["receiverKey"])))
        {
            return false;
        }
        // A non-null info entry is loaded into the existing SendCoinInfo, overwriting its fields.
        // Its senderUserId follows the same null-skip rule one level down.
        if ((null != Json_root["info"]) && (false == this.info.LoadJSON((System.Net.Json.JsonCollection)Json_root["info"])))
         {
         	return false;
         }
        return true;
    }
}
}
