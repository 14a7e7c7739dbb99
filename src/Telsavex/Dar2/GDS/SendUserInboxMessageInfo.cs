/*
 * Wraps a single UserInboxMessageInfo under the JSON key info. SaveJSON's result depends entirely
 * on the wrapped object's own SaveJSON. LoadJSON succeeds when the info entry is null and leaves
 * the wrapped object unchanged.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SendUserInboxMessageInfo : IDarMsg
{
    public static uint msgid_ = 4194338659U;
    public static string msgname_ = "GDS::SendUserInboxMessageInfo";

	/// <summary>
	/// Created with the instance. Init leaves it alone, and Clear clears it in place.
	/// </summary>
	public UserInboxMessageInfo info = new UserInboxMessageInfo();
	public SendUserInboxMessageInfo()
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
		info.Clear();
	}

	public IDarMsg NewInstance()
    {
        return new SendUserInboxMessageInfo();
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
        // A non-null entry is cast to a collection and loaded into the existing object, and its
        // result decides the return value.
        if ((null != Json_root["info"]) && (false == this.info.LoadJSON((System.Net.Json.JsonCollection)Json_root["info"])))
        {
            return false;
        }
        return true;
    }
}
}
