/*
 * Describes a lounge entry state and serializes it as a flat JSON object. The state has a type,
 * two coin amounts, a float multiplier and several integer counters for hours, expiry and days.
 * SaveJSON writes every field, and LoadJSON requires every field, returning false at the first key
 * it cannot read. Init and Clear set the same defaults, so either one gives a NONE type with all
 * numbers at zero.
 */
using System;
using System.Net.Json;

namespace Telsavex.Dar2.SlotMachine
{
public class LoungeEnterInfo : IDarMsg
{
	static public uint msgid_ = 2552093019;
	static public string msgname_ = "SlotMachine::LoungeEnterInfo";

	public LoungeEnterType type; //!< 상태
	public Int64 bonusCoin; //!< Bonus 지급 Lounge Money
	public Int64 baseCoin; //!< Enter 금액
	public float boomplier; //!< Lounge Bonus 배율
	public int addHour; //!< lounge 보너스로 지급된 시간
	public int loungeExpireUTCTime; //!< Lounge 만료 시각
	public int loungeRemainDays; //!< Lounge 만료까지 남은 일수
	public int maxLoungeDays; //!< Lounge 최대 유지 가능 일수

	public LoungeEnterInfo() { Init(); }
	public uint GetMessageId() { return msgid_; }
	public string GetMessageName() { return msgname_; }

	public void Init()
	{
		type = LoungeEnterType.NONE;
		bonusCoin = 0;
		baseCoin = 0;
		boomplier = 0f;
		addHour = 0;
		loungeExpireUTCTime = 0;
		loungeRemainDays = 0;
		maxLoungeDays = 0;
	}

	public void Clear()
	{
		type = LoungeEnterType.NONE;
		bonusCoin = 0;
		baseCoin = 0;
		boomplier = 0f;
		addHour = 0;
		loungeExpireUTCTime = 0;
		loungeRemainDays = 0;
		maxLoungeDays = 0;
	}
	public IDarMsg NewInstance() { return new LoungeEnterInfo(); }
    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    /// <summary>
    /// Coin amounts are written as decimal strings and the other numbers as JSON numbers. No step
    /// here can fail, so the method always returns true and ToString never falls back to "{}".
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
        Json_root.Add("type", (int)type);
        Json_root.Add("bonusCoin", bonusCoin.ToString());
        Json_root.Add("baseCoin", baseCoin.ToString());
        Json_root.Add("boomplier", boomplier);
        Json_root.Add("addHour", addHour);
        Json_root.Add("loungeExpireUTCTime", loungeExpireUTCTime);
        Json_root.Add("loungeRemainDays", loungeRemainDays);
        Json_root.Add("maxLoungeDays", maxLoungeDays);
        return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
        JsonObject root = JsonObject.Parse(strJsonFormat);
        JsonCollection Json_root = (JsonCollection)root;

        if (root == null)
            return false;

        return LoadJSON(Json_root);
    }

    /// <summary>
    /// Keys are read in the order they are written. Each TryGetValue writes straight into its
    /// field, so if a later key is missing, false is returned after the earlier fields are already
    /// overwritten.
    /// </summary>
    public bool LoadJSON(JsonCollection Json_root)
    {
        int type_temp = 0;
        if (!Json_root.TryGetValue("type", out type_temp))
            return false;
        // The int is cast to LoungeEnterType without checking it against the enum's defined
        // values.
        this.type = (LoungeEnterType)type_temp;
        
        if (!Json_root.TryGetValue("bonusCoin", out bonusCoin))
            return false;
        if (!Json_root.TryGetValue("baseCoin", out baseCoin))
            return false;
        if (!Json_root.TryGetValue("boomplier", out boomplier))
            return false;
        if (!Json_root.TryGetValue("addHour", out addHour))
            return false;
        if (!Json_root.TryGetValue("loungeExpireUTCTime", out loungeExpireUTCTime))
            return false;
        if (!Json_root.TryGetValue("loungeRemainDays", out loungeRemainDays))
            return false;
        if (!Json_root.TryGetValue("maxLoungeDays", out maxLoungeDays))
            return false;
        return true;
    }
}
}
