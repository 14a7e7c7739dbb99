/*
 * Holds one season's code, its start and end times and three index values, and moves them to and
 * from flat JSON. Init and Clear set the same state: an empty code and zeros. SaveJSON writes six
 * keys in field order and always returns true, so ToString never falls back to "{}". LoadJSON
 * requires all six keys.
 */
using System;

namespace Telsavex.Dar2.GDS
{
public class SeasonInfo : IDarMsg
{
    public static uint msgid_ = 3795546648U;
    public static string msgname_ = "GDS::SeasonInfo";

	public string seasonID;                    //시즌코드
	/// <summary>
	/// Times are 32-bit signed integers and are written as JSON numbers, not as strings.
	/// </summary>
	public Int32 seasonStartTime;              //시즌시작시간
	public Int32 seasonEndTime;                //시즌종료시간
	public Int32 seasonalTheme;                //시즌테마 DB Index
	public Int32 saleInfoPopup;                //시즌판매 인포팝업Index
	public Int32 seasonalEventInfoPopup;       //시즌이벤트 팝업Index

	public SeasonInfo()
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
    /// Init and Clear write identical defaults, so a cleared instance matches a freshly built one.
    /// </summary>
    public void Init()
    {
		seasonID = string.Empty;
		seasonStartTime = 0;
		seasonEndTime = 0;
		seasonalTheme = 0;
		saleInfoPopup = 0;
		seasonalEventInfoPopup = 0;
    }

	public void Clear()
	{
		seasonID = string.Empty;
		seasonStartTime = 0;
		seasonEndTime = 0;
		seasonalTheme = 0;
		saleInfoPopup = 0;
		seasonalEventInfoPopup = 0;
	}

	public IDarMsg NewInstance()
    {
        return new SeasonInfo();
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
        Json_root.Add("seasonID", (string)this.seasonID);
        Json_root.Add("seasonStartTime", (Int32)this.seasonStartTime);
        Json_root.Add("seasonEndTime", (Int32)this.seasonEndTime);
        Json_root.Add("seasonalTheme", (Int32)this.seasonalTheme);
        Json_root.Add("saleInfoPopup", (Int32)this.saleInfoPopup);
        Json_root.Add("seasonalEventInfoPopup", (Int32)this.seasonalEventInfoPopup);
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
    /// Keys are read in declaration order, and the first false TryGetValue returns false. Each
    /// target is passed as an out argument, which the callee must assign, so a field can be
    /// overwritten even when its own read fails. A failed load can therefore leave a mix of old and
    /// new values.
    /// </summary>
    public bool LoadJSON(System.Net.Json.JsonCollection Json_root)
    {
        if (false == Json_root.TryGetValue("seasonID", out this.seasonID))
        {
        	return false;
        }
        if (false == Json_root.TryGetValue("seasonStartTime", out this.seasonStartTime))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("seasonEndTime", out this.seasonEndTime))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("seasonalTheme", out this.seasonalTheme))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("saleInfoPopup", out this.saleInfoPopup))
        {
            return false;
        }
        if (false == Json_root.TryGetValue("seasonalEventInfoPopup", out this.seasonalEventInfoPopup))
        {
            return false;
        }
		return true;
    }
}
}
