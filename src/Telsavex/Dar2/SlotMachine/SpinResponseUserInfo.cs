/*
 * Carries the player data sent back with a spin and maps it to and from one flat JSON object:
 * scalar counters and amounts, several lists of nested message types, and one nested LGbaseinfo
 * object. SaveJSON writes every field in declaration order, turning each list into an array of
 * objects built by the element's own SaveJSON and LGbaseinfo into a sub-object. LoadJSON reads the
 * same keys in the same order. It requires every scalar key but allows any array to be absent.
 * Init and Clear both zero the scalars; only Clear also empties the lists and resets LGbaseinfo.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class SpinResponseUserInfo : IDarMsg
  {
    public static uint msgid_ = 2119949915;
    public static string msgname_ = "SlotMachine::SpinResponseUserInfo";
    /// <summary>
    /// The long fields in this class are saved as decimal strings, not JSON numbers. The int,
    /// ushort and float fields are saved as numbers.
    /// </summary>
    public long finalMoney;
    public long addSlotWinMoney;
    public ushort nBetLineCount;
    public long llBetPerLine;
    public int nowLevel;
    public long nowExp;
    public long minLevelExp;
    public long maxLevelExp;
    public List<BoomRewardInfo> boomReward = new List<BoomRewardInfo>();
    public int DMS_Spin;
    public int DMS_Bet;
    public int DMS_BigWin;
    public List<DailyMissionInfo> DMS_Cleared = new List<DailyMissionInfo>();
    public long PG_NowDeposit;
    public long PG_MaxDeposit;
    public int PG_Tier;
    public float PG_SaveRate;
    public List<_DealInfo> dealOffer = new List<_DealInfo>();
    public long diaDeposit;
    public long starDeposit;
    public List<_LeagueUserInfo> LGusers = new List<_LeagueUserInfo>();
    /// <summary>
    /// A single nested object, not a list. It is created once here and kept, so Clear resets it in
    /// place rather than replacing it.
    /// </summary>
    public _BaseLeagueInfo LGbaseinfo = new _BaseLeagueInfo();
    public List<_RankerPrizeInfo> rankerInfo = new List<_RankerPrizeInfo>();
    public List<FirstMissionInfo> fmInfo = new List<FirstMissionInfo>();

    /// <summary>
    /// The lists and LGbaseinfo already start empty from their initializers, so the constructor's
    /// Init call only has to zero the scalar fields.
    /// </summary>
    public SpinResponseUserInfo() => this.Init();

    public uint GetMessageId() => SpinResponseUserInfo.msgid_;

    public string GetMessageName() => SpinResponseUserInfo.msgname_;

    /// <summary>
    /// Leaves every list and LGbaseinfo untouched. To reuse an instance, call Clear instead so
    /// earlier list entries do not survive.
    /// </summary>
    public void Init()
    {
      this.finalMoney = 0L;
      this.addSlotWinMoney = 0L;
      this.nBetLineCount = (ushort) 0;
      this.llBetPerLine = 0L;
      this.nowLevel = 0;
      this.nowExp = 0L;
      this.minLevelExp = 0L;
      this.maxLevelExp = 0L;
      this.DMS_Spin = 0;
      this.DMS_Bet = 0;
      this.DMS_BigWin = 0;
      this.PG_NowDeposit = 0L;
      this.PG_MaxDeposit = 0L;
      this.PG_Tier = 0;
      this.PG_SaveRate = 0.0f;
      this.diaDeposit = 0L;
      this.starDeposit = 0L;
    }

    /// <summary>
    /// Returns the object to the state of a fresh instance. This matters before a second LoadJSON,
    /// which appends to the lists rather than replacing them.
    /// </summary>
    public void Clear()
    {
      this.finalMoney = 0L;
      this.addSlotWinMoney = 0L;
      this.nBetLineCount = (ushort) 0;
      this.llBetPerLine = 0L;
      this.nowLevel = 0;
      this.nowExp = 0L;
      this.minLevelExp = 0L;
      this.maxLevelExp = 0L;
      this.boomReward.Clear();
      this.DMS_Spin = 0;
      this.DMS_Bet = 0;
      this.DMS_BigWin = 0;
      this.DMS_Cleared.Clear();
      this.PG_NowDeposit = 0L;
      this.PG_MaxDeposit = 0L;
      this.PG_Tier = 0;
      this.PG_SaveRate = 0.0f;
      this.dealOffer.Clear();
      this.diaDeposit = 0L;
      this.starDeposit = 0L;
      this.LGusers.Clear();
      this.LGbaseinfo.Clear();
      this.rankerInfo.Clear();
      this.fmInfo.Clear();
    }

    /// <summary>
    /// Acts as a factory through IDarMsg: it gives a new empty object of this type and leaves this
    /// instance alone.
    /// </summary>
    public IDarMsg NewInstance() => (IDarMsg) new SpinResponseUserInfo();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      // A false from any nested SaveJSON produces the text "{}" rather than a partial object.
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      // Written as text, so a finalMoney of 1500000000000 appears as the JSON string
      // "1500000000000".
      Json_root.Add("finalMoney", this.finalMoney.ToString());
      Json_root.Add("addSlotWinMoney", this.addSlotWinMoney.ToString());
      // The ushort is widened to int so it goes out as a number. Its range of 0 to 65535 fits with
      // no loss.
      Json_root.Add("nBetLineCount", (int) this.nBetLineCount);
      Json_root.Add("llBetPerLine", this.llBetPerLine.ToString());
      Json_root.Add("nowLevel", this.nowLevel);
      Json_root.Add("nowExp", this.nowExp.ToString());
      Json_root.Add("minLevelExp", this.minLevelExp.ToString());
      Json_root.Add("maxLevelExp", this.maxLevelExp.ToString());
      JsonArray jsonArray1 = new JsonArray();
      for (int index = 0; index < this.boomReward.Count; ++index)
      {
        JsonCollection Json_root1 = new JsonCollection();
        // Returning false here leaves Json_root holding the scalar keys already added up to
        // maxLevelExp. ToString discards that partial collection.
        if (!this.boomReward[index].SaveJSON(Json_root1))
          return false;
        jsonArray1.Add(Json_root1);
      }
      Json_root.Add("boomReward", jsonArray1);
      Json_root.Add("DMS_Spin", this.DMS_Spin);
      Json_root.Add("DMS_Bet", this.DMS_Bet);
      Json_root.Add("DMS_BigWin", this.DMS_BigWin);
      JsonArray jsonArray2 = new JsonArray();
      for (int index = 0; index < this.DMS_Cleared.Count; ++index)
      {
        JsonCollection Json_root2 = new JsonCollection();
        if (!this.DMS_Cleared[index].SaveJSON(Json_root2))
          return false;
        jsonArray2.Add(Json_root2);
      }
      Json_root.Add("DMS_Cleared", jsonArray2);
      Json_root.Add("PG_NowDeposit", this.PG_NowDeposit.ToString());
      Json_root.Add("PG_MaxDeposit", this.PG_MaxDeposit.ToString());
      Json_root.Add("PG_Tier", this.PG_Tier);
      // The float goes in as a JSON number, unlike the long deposit fields just above it, which go
      // in as strings.
      Json_root.Add("PG_SaveRate", this.PG_SaveRate);
      JsonArray jsonArray3 = new JsonArray();
      for (int index = 0; index < this.dealOffer.Count; ++index)
      {
        JsonCollection Json_root3 = new JsonCollection();
        if (!this.dealOffer[index].SaveJSON(Json_root3))
          return false;
        jsonArray3.Add(Json_root3);
      }
      Json_root.Add("dealOffer", jsonArray3);
      Json_root.Add("diaDeposit", this.diaDeposit.ToString());
      Json_root.Add("starDeposit", this.starDeposit.ToString());
      JsonArray jsonArray4 = new JsonArray();
      for (int index = 0; index < this.LGusers.Count; ++index)
      {
        JsonCollection Json_root4 = new JsonCollection();
        if (!this.LGusers[index].SaveJSON(Json_root4))
          return false;
        jsonArray4.Add(Json_root4);
      }
      Json_root.Add("LGusers", jsonArray4);
      JsonCollection Json_root5 = new JsonCollection();
      // LGbaseinfo is written even when it holds only cleared values, so a successful save always
      // contains that key.
      if (!this.LGbaseinfo.SaveJSON(Json_root5))
        return false;
      Json_root.Add("LGbaseinfo", Json_root5);
      JsonArray jsonArray5 = new JsonArray();
      for (int index = 0; index < this.rankerInfo.Count; ++index)
      {
        JsonCollection Json_root6 = new JsonCollection();
        if (!this.rankerInfo[index].SaveJSON(Json_root6))
          return false;
        jsonArray5.Add(Json_root6);
      }
      Json_root.Add("rankerInfo", jsonArray5);
      JsonArray jsonArray6 = new JsonArray();
      for (int index = 0; index < this.fmInfo.Count; ++index)
      {
        JsonCollection Json_root7 = new JsonCollection();
        if (!this.fmInfo[index].SaveJSON(Json_root7))
          return false;
        jsonArray6.Add(Json_root7);
      }
      Json_root.Add("fmInfo", jsonArray6);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection) JsonObject.Parse(strJsonFormat);
      return Json_root != null && this.LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // Each scalar key is required. The first one TryGetValue cannot read ends the load with
      // false: earlier fields are already overwritten and later ones keep their old values.
      if (!Json_root.TryGetValue("finalMoney", out this.finalMoney))
        return false;
      if (!Json_root.TryGetValue("addSlotWinMoney", out this.addSlotWinMoney))
        return false;
      if (!Json_root.TryGetValue("nBetLineCount", out this.nBetLineCount))
        return false;
      if (!Json_root.TryGetValue("llBetPerLine", out this.llBetPerLine))
        return false;
      if (!Json_root.TryGetValue("nowLevel", out this.nowLevel))
        return false;
      if (!Json_root.TryGetValue("nowExp", out this.nowExp))
        return false;
      if (!Json_root.TryGetValue("minLevelExp", out this.minLevelExp))
        return false;
      if (!Json_root.TryGetValue("maxLevelExp", out this.maxLevelExp))
        return false;
      // Unlike the scalars, a missing array is not an error; the list just gains no entries. New
      // entries are appended after any that were already there.
      JsonArray jsonArray1 = Json_root.getArray("boomReward");
      if (jsonArray1 != null)
      {
        int count = jsonArray1.Count;
        for (int index = 0; index < count; ++index)
        {
          BoomRewardInfo boomRewardInfo = new BoomRewardInfo();
          // Each array element is cast to JsonCollection, and that cast throws for an element of
          // another JSON kind. A false from the element's own LoadJSON stops the whole load.
          if (!boomRewardInfo.LoadJSON((JsonCollection) jsonArray1[index]))
            return false;
          this.boomReward.Add(boomRewardInfo);
        }
      }
      if (!Json_root.TryGetValue("DMS_Spin", out this.DMS_Spin))
        return false;
      if (!Json_root.TryGetValue("DMS_Bet", out this.DMS_Bet))
        return false;
      if (!Json_root.TryGetValue("DMS_BigWin", out this.DMS_BigWin))
        return false;
      JsonArray jsonArray2 = Json_root.getArray("DMS_Cleared");
      if (jsonArray2 != null)
      {
        int count = jsonArray2.Count;
        for (int index = 0; index < count; ++index)
        {
          DailyMissionInfo dailyMissionInfo = new DailyMissionInfo();
          if (!dailyMissionInfo.LoadJSON((JsonCollection) jsonArray2[index]))
            return false;
          this.DMS_Cleared.Add(dailyMissionInfo);
        }
      }
      if (!Json_root.TryGetValue("PG_NowDeposit", out this.PG_NowDeposit))
        return false;
      if (!Json_root.TryGetValue("PG_MaxDeposit", out this.PG_MaxDeposit))
        return false;
      if (!Json_root.TryGetValue("PG_Tier", out this.PG_Tier))
        return false;
      if (!Json_root.TryGetValue("PG_SaveRate", out this.PG_SaveRate))
        return false;
      JsonArray jsonArray3 = Json_root.getArray("dealOffer");
      if (jsonArray3 != null)
      {
        int count = jsonArray3.Count;
        for (int index = 0; index < count; ++index)
        {
          _DealInfo dealInfo = new _DealInfo();
          if (!dealInfo.LoadJSON((JsonCollection) jsonArray3[index]))
            return false;
          this.dealOffer.Add(dealInfo);
        }
      }
      if (!Json_root.TryGetValue("diaDeposit", out this.diaDeposit))
        return false;
      if (!Json_root.TryGetValue("starDeposit", out this.starDeposit))
        return false;
      JsonArray jsonArray4 = Json_root.getArray("LGusers");
      if (jsonArray4 != null)
      {
        int count = jsonArray4.Count;
        for (int index = 0; index < count; ++index)
        {
          _LeagueUserInfo leagueUserInfo = new _LeagueUserInfo();
          if (!leagueUserInfo.LoadJSON((JsonCollection) jsonArray4[index]))
            return false;
          this.LGusers.Add(leagueUserInfo);
        }
      }
      // LGbaseinfo loads only when the key yields a non-null value. Otherwise it keeps its current
      // contents and the load carries on.
      if (Json_root["LGbaseinfo"] != null && !this.LGbaseinfo.LoadJSON((JsonCollection) Json_root["LGbaseinfo"]))
        return false;
      JsonArray jsonArray5 = Json_root.getArray("rankerInfo");
      if (jsonArray5 != null)
      {
        int count = jsonArray5.Count;
        for (int index = 0; index < count; ++index)
        {
          _RankerPrizeInfo rankerPrizeInfo = new _RankerPrizeInfo();
          if (!rankerPrizeInfo.LoadJSON((JsonCollection) jsonArray5[index]))
            return false;
          this.rankerInfo.Add(rankerPrizeInfo);
        }
      }
      JsonArray jsonArray6 = Json_root.getArray("fmInfo");
      if (jsonArray6 != null)
      {
        int count = jsonArray6.Count;
        for (int index = 0; index < count; ++index)
        {
          FirstMissionInfo firstMissionInfo = new FirstMissionInfo();
          if (!firstMissionInfo.LoadJSON((JsonCollection) jsonArray6[index]))
            return false;
          this.fmInfo.Add(firstMissionInfo);
        }
      }
      // Reaching this point means every required scalar was read and every element of each present
      // array loaded.
      return true;
    }
  }
}
