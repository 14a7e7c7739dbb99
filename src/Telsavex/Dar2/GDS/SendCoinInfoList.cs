/*
 * Bundles a list of SendCoinInfo transfers, a list of UserInboxMessageInfo entries and a current
 * date into one JSON message. SaveJSON turns each element into its own collection and stops at the
 * first element that fails. LoadJSON builds a new element per array item and stops at the first
 * one that fails to load. Init only zeroes the date, while Clear also empties both lists.
 */
using System;
using System.Collections.Generic;
using Telsavex.Dar2.Odin.UserManager;

namespace Telsavex.Dar2.GDS
{

public class SendCoinInfoList : IDarMsg
{
    public static uint msgid_ = 4071027287U;
    public static string msgname_ = "GDS::SendCoinInfoList";

	/// <summary>
	/// Both lists are created with the instance, and LoadJSON appends to them rather than replacing
	/// them.
	/// </summary>
	public List<SendCoinInfo> coinInfoList = new List<SendCoinInfo>();
	public List<UserInboxMessageInfo> userInboxMessageInfoList = new List<UserInboxMessageInfo>();
	public Int64 currentDate;
	public SendCoinInfoList()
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
		currentDate = 0;
    }

	public void Clear()
	{
		coinInfoList.Clear();
		userInboxMessageInfoList.Clear();
		currentDate = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SendCoinInfoList();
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
        System.Net.Json.JsonArray jsonTemp = new System.Net.Json.JsonArray();
        // Each element gets a fresh collection. If an element fails, the method returns before its
        // array is added, and ToString then gives "{}" because it discards the partly built root.
        for (int i = 0; i < this.coinInfoList.Count; i++)
        {
            System.Net.Json.JsonCollection jsonTemp2 = new System.Net.Json.JsonCollection();
            if (false == this.coinInfoList[i].SaveJSON(jsonTemp2))
            {
                return false;
            }
            jsonTemp.Add(jsonTemp2);
        }
        Json_root.Add("coinInfoList", jsonTemp);
        System.Net.Json.JsonArray jsonTemp1 = new System.Net.Json.JsonArray();
        for (int i = 0; i < this.userInboxMessageInfoList.Count; i++)
        {
            System.Net.Json.JsonCollection jsonTemp3 = new System.Net.Json.JsonCollection();
            if (false == this.userInboxMessageInfoList[i].SaveJSON(jsonTemp3))
            {
                return false;
            }
            jsonTemp1.Add(jsonTemp3);
        }
        Json_root.Add("userInboxMessageInfoList", jsonTemp1);
        // currentDate is written as a decimal string like the other 64-bit values, so 12345
        // becomes "12345".
        Json_root.Add("currentDate", this.currentDate.ToString());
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
        // Both arrays are optional, and a null getArray result skips that list. Items added before
        // a failing item stay in the list, so a failed load can leave a partly filled list.
        System.Net.Json.JsonArray jsonTemp = Json_root.getArray("coinInfoList");
        if(null != jsonTemp)
        {
            for ( int i = 0; i < jsonTemp.Count; i++)
			{
				SendCoinInfo info = new SendCoinInfo();
				// Each array item is cast to a collection before loading, so an item of another
				// kind makes the cast throw rather than return false.
				if (false == info.LoadJSON((System.Net.Json.JsonCollection)jsonTemp[i]))
				{
					return false;
				}
				this.coinInfoList.Add(info);
			}
        }
        System.Net.Json.JsonArray jsonTemp1 = Json_root.getArray("userInboxMessageInfoList");
        if(null != jsonTemp1)
        {
            for ( int i = 0; i < jsonTemp1.Count; i++)
			{
				UserInboxMessageInfo info = new UserInboxMessageInfo();
				if (false == info.LoadJSON((System.Net.Json.JsonCollection)jsonTemp1[i]))
				{
					return false;
				}
				this.userInboxMessageInfoList.Add(info);
			}
        }
        // currentDate is required and is read last, after both lists are filled.
        if (false == Json_root.TryGetValue("currentDate", out this.currentDate))
        {
            return false;
        }
        return true;
    }
}
}
