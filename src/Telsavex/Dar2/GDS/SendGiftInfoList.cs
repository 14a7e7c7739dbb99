/*
 * Wraps a list of SendGiftInfo entries in one JSON message under the key infoList. SaveJSON gives
 * each entry its own collection, and LoadJSON builds one new entry per array item. Clear empties
 * the list, while Init does nothing.
 */
using System;
using System.Collections.Generic;

namespace Telsavex.Dar2.GDS
{

public class SendGiftInfoList : IDarMsg
{
    public static uint msgid_ = 129275796U;
    public static string msgname_ = "GDS::SendGiftInfoList";

	public List<SendGiftInfo> infoList = new List<SendGiftInfo>();
	public SendGiftInfoList()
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
    }

	public void Clear()
	{
		infoList.Clear();
	}

	public IDarMsg NewInstance()
    {
        return new SendGiftInfoList();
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
        // SendGiftInfo.SaveJSON always returns true, so this loop never returns early. An empty
        // list still writes an empty array, so infoList is always present in saved output.
        for (int i = 0; i < this.infoList.Count; i++)
        {
            System.Net.Json.JsonCollection jsonTemp1 = new System.Net.Json.JsonCollection();
            if (false == this.infoList[i].SaveJSON(jsonTemp1))
            {
                return false;
            }
            jsonTemp.Add(jsonTemp1);
        }
        Json_root.Add("infoList", jsonTemp);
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
        // A null array leaves the list as it is and still returns true. Otherwise items are
        // appended, so reloading a reused instance needs Clear first.
        System.Net.Json.JsonArray jsonTemp = Json_root.getArray("infoList");
        if(null != jsonTemp)
        {
            for ( int i = 0; i < jsonTemp.Count; i++)
			{
				SendGiftInfo info = new SendGiftInfo();
				// Each item is cast to a collection, so a non-object item makes the cast throw
				// rather than return false.
				if (false == info.LoadJSON((System.Net.Json.JsonCollection)jsonTemp[i]))
				{
					return false;
				}
				this.infoList.Add(info);
			}
        }
        return true;
    }
}
}
