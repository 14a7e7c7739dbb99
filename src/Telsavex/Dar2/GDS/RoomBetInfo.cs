/*
 * Carries a room's betting setup (two lists of 64-bit coin amounts, a pay-line count and a display
 * type) and converts it to and from JSON. The constructor and Clear reset every field to zero,
 * empty lists and DEFAULT. SaveJSON writes the four keys, and ToString wraps SaveJSON. The string
 * overload of LoadJSON parses the text and hands the resulting collection to the collection
 * overload, which fills the fields.
 */
using System;
using System.Collections.Generic;

namespace Telsavex.Dar2.GDS
{

public class RoomBetInfo : IDarMsg
{
    public static uint msgid_ = 1592159642U;
    public static string msgname_ = "GDS::RoomBetInfo";

    /// <summary>
    /// Coin amounts are written out as decimal strings, one array element per entry, so 250 goes
    /// out as "250". They are read back with as_Int64.
    /// </summary>
    public List<Int64> lstCoinSize = new List<Int64>();
	public List<Int64> lstBetShowCoinSize = new List<Int64>();
	public Int32 PayLineCount;
	public BettingInfoShowType type;

	public RoomBetInfo()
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
        PayLineCount = 0;
		lstCoinSize.Clear();
		lstBetShowCoinSize.Clear();
		type = BettingInfoShowType.DEFAULT;
    }

	public void Clear()
	{
		PayLineCount = 0;
		lstCoinSize.Clear();
		lstBetShowCoinSize.Clear();
		type = BettingInfoShowType.DEFAULT;
	}

	public IDarMsg NewInstance()
    {
        return new RoomBetInfo();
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
        Json_root.Add("PayLineCount", (Int32)this.PayLineCount);
		System.Net.Json.JsonArray jsonTempArray = new System.Net.Json.JsonArray();
		for(int i = 0 ; i < this.lstCoinSize.Count ; ++i)
		{
			// Entries keep their list order in the array, so index i in the JSON matches index i
			// in the list after a load into empty lists.
			jsonTempArray.Add(this.lstCoinSize[i].ToString());
		}
		Json_root.Add("lstCoinSize", jsonTempArray);
		jsonTempArray = new System.Net.Json.JsonArray();
		for(int i = 0 ; i < this.lstBetShowCoinSize.Count ; ++i)
		{
			jsonTempArray.Add(this.lstBetShowCoinSize[i].ToString());
		}
		Json_root.Add("lstBetShowCoinSize", jsonTempArray);
		// The enum is stored as its underlying integer. LoadJSON casts it back, so an integer with
		// no matching member still loads as that raw value.
		Json_root.Add("type", (Int32)this.type);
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
    /// PayLineCount and type are required, and a false TryGetValue stops the load; the two lists
    /// are optional. Loaded entries are appended to what the lists already hold, so a reused
    /// instance needs Clear first or it ends up with both old and new amounts.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {
        if (false == Json_root.TryGetValue("PayLineCount", out this.PayLineCount))
        {
            return false;
        }

		System.Net.Json.JsonArray jsonTempArray;
		if(Json_root["lstCoinSize"] != null)
		{
			jsonTempArray = Json_root.getArray("lstCoinSize");
			if(null != jsonTempArray)
			{
				for ( int i = 0; i < jsonTempArray.Count; i++)
				{
					this.lstCoinSize.Add(jsonTempArray[i].as_Int64());
				}
			}
		}

		if(Json_root["lstBetShowCoinSize"] != null)
		{
			jsonTempArray = Json_root.getArray("lstBetShowCoinSize");
			if(null != jsonTempArray)
			{
				for ( int i = 0; i < jsonTempArray.Count; i++)
				{
					this.lstBetShowCoinSize.Add(jsonTempArray[i].as_Int64());
				}
			}
		}
		// A local Int32 is needed because the enum field can't be passed as an Int32 out argument.
		// Because of this, type only changes after a successful read.
		Int32 typeInt = 0;
		if (false == Json_root.TryGetValue("type", out typeInt))
		{
			return false;
		}
		this.type = (BettingInfoShowType)typeInt;

		return true;
    }
}
}
