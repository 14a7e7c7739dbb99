/*
 * Describes one coin transfer: a request key, the sender's UserId, an amount, a registration time,
 * a memo and a pay code. It serialises to JSON with the sender nested as its own object. SaveJSON
 * fails, and ToString falls back to "{}", only when the nested UserId cannot save itself. LoadJSON
 * requires the three 64-bit keys and the two string keys, and loads the sender only when its entry
 * is non-null.
 */
using System;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{
public class SendCoinInfo : IDarMsg
{
    public static uint msgid_ = 2569909850U;
    public static string msgname_ = "GDS::SendCoinInfo";

	public Int64 sendCoinRequestKey;        //우편물 요청 UID
	/// <summary>
	/// Created once with the instance and never replaced. Clear empties it in place, while Init
	/// leaves it as it is.
	/// </summary>
	public UserId senderUserId = new UserId();
	public Int64 sendMoney;                 //금액
	public Int64 regDate;                   //우편물 받은 일시
	public String message;                  //입력하는 메모
	public String payCode;                  //PayChest.PayCode.*
	public SendCoinInfo()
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
		sendCoinRequestKey = 0;
		sendMoney = 0;
		regDate = 0;
		message = string.Empty;
		payCode = string.Empty;
    }

	public void Clear()
	{
		sendCoinRequestKey = 0;
		senderUserId.Clear();
		sendMoney = 0;
		regDate = 0;
		message = string.Empty;
		payCode = string.Empty;
	}

	public IDarMsg NewInstance()
    {
        return new SendCoinInfo();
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
        // The 64-bit values are written as decimal strings; for example, a sendMoney of 1500
        // becomes "1500". LoadJSON reads them back into the Int64 fields with TryGetValue.
        Json_root.Add("sendCoinRequestKey", this.sendCoinRequestKey.ToString());
        System.Net.Json.JsonCollection jsonTemp = new System.Net.Json.JsonCollection();
        if (false == this.senderUserId.SaveJSON(jsonTemp))
        {
            return false;
        }
        Json_root.Add("senderUserId", jsonTemp);
        Json_root.Add("sendMoney", this.sendMoney.ToString());
        Json_root.Add("regDate", this.regDate.ToString());
        Json_root.Add("message", (string)this.message);
        Json_root.Add("payCode", (string)this.payCode);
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
        if (false == Json_root.TryGetValue("sendCoinRequestKey", out this.sendCoinRequestKey))
        {
            return false;
        }
        // A null senderUserId entry skips the nested load and keeps the current sender. A non-null
        // entry is cast to a collection and must load, or the whole load fails.
        if ((null != Json_root["senderUserId"]) && (false == this.senderUserId.LoadJSON((System.Net.Json.JsonCollection)Json_root["senderUserId"])))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("sendMoney", out this.sendMoney))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("regDate", out this.regDate))
        {
            return false;
        }
        // The strings are read last, so a missing memo or pay code fails the load after the
        // numeric fields and sender have already been updated.
        if (false == Json_root.TryGetValue("message", out this.message))
        {
        	return false;
        }
        if (false == Json_root.TryGetValue("payCode", out this.payCode))
        {
        	return false;
        }
        return true;
    }
}
}
