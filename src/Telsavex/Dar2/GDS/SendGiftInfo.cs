/*
 * Holds one gift-sending entry (a receiver ID string, an account-site number, a type number and
 * two 32-bit times) and serialises it as a flat JSON object. Init and Clear set the same defaults.
 * SaveJSON always returns true, and LoadJSON requires all five keys, read in declaration order.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SendGiftInfo : IDarMsg
{
    public static uint msgid_ = 3790245517U;
    public static string msgname_ = "GDS::SendGiftInfo";

	public String receiverFbId;             //선물을 받을 친구의 페이스북 ID
	public Int32 receiverAccountSite;       //선물을 받을 친구의 계정발급처
	/// <summary>
	/// type is a plain Int32, not an enum, so any integer passes through save and load unchanged.
	/// </summary>
	public Int32 type;                      //콤보무료선물 종류
	/// <summary>
	/// Both time fields are 32-bit signed integers and are written as JSON numbers.
	/// </summary>
	public Int32 lastSentTime;              //복귀유저의 선물을 보낸 시간
	public Int32 sendBlockResetTime;        //선물보내기가 가능한 시간 (페이스북상 무료 라이프(하트) 발송수 리셋시간)
	public SendGiftInfo()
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
		receiverFbId = string.Empty;
		receiverAccountSite = 0;
		type = 0;
		lastSentTime = 0;
		sendBlockResetTime = 0;
    }

	public void Clear()
	{
		receiverFbId = string.Empty;
		receiverAccountSite = 0;
		type = 0;
		lastSentTime = 0;
		sendBlockResetTime = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SendGiftInfo();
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
        Json_root.Add("receiverFbId", (string)this.receiverFbId);
        Json_root.Add("receiverAccountSite", (Int32)this.receiverAccountSite);
        Json_root.Add("type", (Int32)this.type);
        Json_root.Add("lastSentTime", (Int32)this.lastSentTime);
        Json_root.Add("sendBlockResetTime", (Int32)this.sendBlockResetTime);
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

    /// <summary>
    /// Each key is read straight into its field. The first false TryGetValue ends the load, and
    /// fields read before it already hold their new values.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {
        if (false == Json_root.TryGetValue("receiverFbId", out this.receiverFbId))
        {
        	return false;
        }
        if (false == Json_root.TryGetValue("receiverAccountSite", out this.receiverAccountSite))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("type", out this.type))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("lastSentTime", out this.lastSentTime))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("sendBlockResetTime", out this.sendBlockResetTime))
        {
            return false;
        }
		return true;
    }
}
}
