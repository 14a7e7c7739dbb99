/*
 * Defines message objects for coin, daily-bonus, gift and mission-reward exchanges. Each one
 * implements IDarMsg, so it has a fixed numeric id and name, can create a fresh copy of itself,
 * and converts to and from a JSON tree. Every class follows the same pattern: the constructor
 * calls Init, SaveJSON writes fields into a JsonCollection the caller supplies, ToString wraps
 * SaveJSON, and LoadJSON reads text or a collection back into fields. Response classes embed
 * result classes such as AcceptCoinResult and AcceptDailyBonusPrizeResult, whose own SaveJSON and
 * LoadJSON handle the nested "result" key. On load, scalar fields are required, nested objects are
 * read only when their key is present, and list elements are appended to whatever the list already
 * holds.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.GDS
{
  // 웨지.
  public class _WedgeInfo : IDarMsg
  {
    /// <summary>
    /// Returned by GetMessageId. It is a public static field, not readonly, so assigning it changes
    /// the id reported by every instance of the class.
    /// </summary>
    static public uint msgid_ = 3422161010u;
    static public string msgname_ = "GDS::_WedgeInfo";

    /// <summary>
    /// Written as its int value under "type" and cast back on load without a range check, so a
    /// number outside the declared enum survives a round trip unchanged.
    /// </summary>
    public WedgeType type;    //< 웨지 종류.
    /// <summary>
    /// Saved as decimal text rather than as a JSON number; for example, 42 is written as the string
    /// "42".
    /// </summary>
    public long value;        //< 값.
   
	  #region Basic Interface Function.
	  /// <summary>
	  /// Init runs after any field initializers, so every new instance starts from the same reset
	  /// values.
	  /// </summary>
	  public _WedgeInfo() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Init and Clear do identical work here because the class holds no nested objects or lists.
    /// </summary>
    public void Init()
    {
      type = WedgeType.WT_NONE;
      value = 0;
    }
    public void Clear()
    {
      type = WedgeType.WT_NONE;
      value = 0;  
    }
    public IDarMsg NewInstance() { return new _WedgeInfo(); }
    /// <summary>
    /// Builds a new collection on each call. If SaveJSON reports failure, the literal "{}" is
    /// returned instead of a partly filled object.
    /// </summary>
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    /// <summary>
    /// Always returns true because both fields are plain values. For example, a type whose int
    /// value is 0 with value 42 produces a "type" entry of 0 and a "value" entry of "42".
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("type", (int)type);
      Json_root.Add("value", value.ToString());

      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      // The cast is direct, so only a null parse result reaches the false branch below. Text that
      // parses to a value that is not a collection throws InvalidCastException at the cast.
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      // Delegates to the collection overload so that raw text and pre-parsed input follow one set
      // of field rules.
      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // The type is read as an int and cast afterwards, mirroring the (int) cast that SaveJSON
      // writes.
      int type_ = 0;
      if (false == Json_root.TryGetValue("type", out type_))
        return false;

      type = (WedgeType)type_;

      // Reads straight into the field through an out parameter, so value is overwritten even when
      // false comes back, and type has already been set by then.
      if (false == Json_root.TryGetValue("value", out value))
        return false;
      return true;
    }
	  #endregion
  }

  // 코인 수락.
  public class AcceptCoin_Req : IDarMsg
  {
    static public uint msgid_ = 3233623683u;
    static public string msgname_ = "GDS::AcceptCoin_Req";

    /// <summary>
    /// Cast to long when saved, so the full unsigned range is written as a plain JSON number; for
    /// example, 4000000000 is written as 4000000000.
    /// </summary>
    public uint seqKey;
    public string token;
    /// <summary>
    /// Created with the instance and never replaced. Init leaves it untouched, while Clear resets
    /// it.
    /// </summary>
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    /// <summary>
    /// Each id is saved as a string and read back with as_Int64; for example, [5, 9] is written as
    /// ["5","9"].
    /// </summary>
    public List<long> messageUids = new List<long>();
   
	  #region Basic Interface Function.
	  public AcceptCoin_Req() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Unlike Clear, Init does not reset userKey. Right after construction that makes no
    /// difference, because userKey was just created.
    /// </summary>
    public void Init()
    {
      seqKey = 0;
      token = string.Empty;
      messageUids.Clear();
    }
    public void Clear()
    {
      seqKey = 0;
      token = string.Empty;
      userKey.Clear();
      messageUids.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptCoin_Req(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("token", token);

      // The nested key is serialized into its own collection and attached only if that succeeds. A
      // failed userKey save therefore returns before "userKey" or "messageUids" are added.
      JsonCollection Json_userKey = new JsonCollection();
      if (false == userKey.SaveJSON(Json_userKey))
        return false;
      Json_root.Add("userKey", Json_userKey);
      JsonArray Json_messageUids = new JsonArray();
      
      for (int i = 0; i < messageUids.Count; i++)
        Json_messageUids.Add(messageUids[i].ToString());
      Json_root.Add("messageUids", Json_messageUids);

      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // seqKey and token are required, and the first missing key ends the load with false.
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("token", out token))
        return false;
      // userKey is optional. When the key is absent the current userKey is kept, but when it is
      // present it must load, or the whole message fails.
      if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
        return false;
      // Ids are read only when the key is present and getArray also returns a non-null array. Each
      // id is appended to the current list, so loading twice into the same instance accumulates
      // ids unless Clear runs in between.
      if (Json_root["messageUids"] != null)
      {
        JsonArray Json_messageUids = Json_root.getArray("messageUids");
        if (Json_messageUids != null)
        {
          for (int i = 0; i < Json_messageUids.Count; i++)
            messageUids.Add(Json_messageUids[i].as_Int64());
        }
      }
      return true;
    }
	  #endregion
  }

  // 코인 수락.
  public class AcceptCoin_Res : IDarMsg
  {
    static public uint msgid_ = 1898842761u;
    static public string msgname_ = "GDS::AcceptCoin_Res";

    public uint seqKey;
    /// <summary>
    /// Written as a JSON number after a cast to long, in the same way as seqKey.
    /// </summary>
    public uint errorcode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    /// <summary>
    /// Nested result object, serialized under "result" after userKey.
    /// </summary>
    public AcceptCoinResult result = new AcceptCoinResult();
   
    #region Basic Interface Function.
    public AcceptCoin_Res() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Resets only the two numbers. userKey and result keep their constructed state here, and only
    /// Clear resets them.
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
      result.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptCoin_Res(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("errorcode", (long)errorcode);

      JsonCollection Json_userKey = new JsonCollection();
      if (false == userKey.SaveJSON(Json_userKey))
        return false;
      Json_root.Add("userKey", Json_userKey);


      // result is written last. If its SaveJSON fails, the collection already holds seqKey,
      // errorcode and userKey, and ToString then returns "{}" instead of that partial object.
      JsonCollection Json_result = new JsonCollection();
      if (false == result.SaveJSON(Json_result))
        return false;
      Json_root.Add("result", Json_result);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("errorcode", out errorcode))
        return false;
      if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
        return false;

      // Like userKey, result is optional on load, and a missing key leaves its previous values in
      // place.
      if (Json_root["result"] != null && false == result.LoadJSON((JsonCollection)Json_root["result"]))
        return false;

      return true;
    }
    #endregion
  }

  // 코인 수락 결과
  public class AcceptCoinResult : IDarMsg
  {
    static public uint msgid_ = 597415636u;
    static public string msgname_ = "GDS::AcceptCoinResult";

    /// <summary>
    /// Both amounts go out as decimal text; for example, sendMoney 250000 is written as "250000".
    /// </summary>
    public long sendCoinRequestKey;
    public long sendMoney;

    #region Basic Interface Function.
    public AcceptCoinResult() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      sendCoinRequestKey = 0;
      sendMoney = 0;
    }
    public void Clear()
    {
      sendCoinRequestKey = 0;
      sendMoney = 0;
    }
    public IDarMsg NewInstance() { return new AcceptCoinResult(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    /// <summary>
    /// Always returns true because only scalars are written.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("sendCoinRequestKey", sendCoinRequestKey.ToString());
      Json_root.Add("sendMoney", sendMoney.ToString());
  
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // Both fields are required. If sendMoney is missing, sendCoinRequestKey has already been
      // updated when false is returned.
      if (false == Json_root.TryGetValue("sendCoinRequestKey", out sendCoinRequestKey))
        return false;
      if (false == Json_root.TryGetValue("sendMoney", out sendMoney))
        return false;

      return true;
    }
    #endregion
  }


  // 매일 보너스 상금 수락.
  public class AcceptDailyBonusPrize_Req : IDarMsg
  {
    static public uint msgid_ = 889485962u;
    static public string msgname_ = "GDS::AcceptDailyBonusPrize_Req";

    public uint seqKey;
    public string token;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    /// <summary>
    /// Written as text. The int field clientResultSecreatBox next to it is written as a JSON
    /// number.
    /// </summary>
    public long pinballResultPoint;
    public int clientResultSecreatBox;
    /// <summary>
    /// Nested hit info, saved under "histInfo" after all scalars and loaded only when that key
    /// exists.
    /// </summary>
    public DailyPinballBumperHitInfo histInfo = new DailyPinballBumperHitInfo();

    #region Basic Interface Function.
    public AcceptDailyBonusPrize_Req() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Init skips userKey and histInfo, while Clear resets both nested objects as well.
    /// </summary>
    public void Init()
    {
      seqKey = 0;
      token = string.Empty;
      pinballResultPoint = 0;
      clientResultSecreatBox = 0;
    }
    public void Clear()
    {
      seqKey = 0;
      token = string.Empty;
      userKey.Clear();
      pinballResultPoint = 0;
      clientResultSecreatBox = 0;
      histInfo.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptDailyBonusPrize_Req(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    /// <summary>
    /// Keys are added in field order. A userKey failure stops before the pinball fields are
    /// written, and a histInfo failure stops after them.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("token", token);

      JsonCollection Json_userKey = new JsonCollection();
      if (false == userKey.SaveJSON(Json_userKey))
        return false;
      Json_root.Add("userKey", Json_userKey);

      Json_root.Add("pinballResultPoint", pinballResultPoint.ToString());
      Json_root.Add("clientResultSecreatBox", clientResultSecreatBox);

      JsonCollection Json_histInfo = new JsonCollection();
      if (false == histInfo.SaveJSON(Json_histInfo))
        return false;
      Json_root.Add("histInfo", Json_histInfo);

      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("token", out token))
        return false;

      if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
        return false;

      // Scalar reads are interleaved with the optional userKey, so a missing pinballResultPoint
      // returns false after userKey has already been loaded.
      if (false == Json_root.TryGetValue("pinballResultPoint", out pinballResultPoint))
        return false;
      if (false == Json_root.TryGetValue("clientResultSecreatBox", out clientResultSecreatBox))
        return false;

      if (Json_root["histInfo"] != null && false == histInfo.LoadJSON((JsonCollection)Json_root["histInfo"]))
        return false;
      return true;
    }    
    #endregion
  }

  // 매일 보너스 상금 수락.
  public class AcceptDailyBonusPrize_Res : IDarMsg
  {
    static public uint msgid_ = 3039162739u;
    static public string msgname_ = "GDS::AcceptDailyBonusPrize_Res";

    public uint seqKey;
    public uint errorcode;
    public Odin.UserManager.UserKey userKey = new Odin.UserManager.UserKey();
    public long pinballResultPoint;
    public int clientResultSecreatBox;
    /// <summary>
    /// Its SaveJSON calls on into boxAddResult, so a failure at any nesting depth makes this
    /// message's SaveJSON return false.
    /// </summary>
    public AcceptDailyBonusPrizeResult result = new AcceptDailyBonusPrizeResult();
   
    #region Basic Interface Function.
    public AcceptDailyBonusPrize_Res() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      seqKey = 0;
      errorcode = 0;
      pinballResultPoint = 0;
      clientResultSecreatBox = 0;
    }
    public void Clear()
    {
      seqKey = 0;
      errorcode = 0;
      userKey.Clear();
      pinballResultPoint = 0;
      clientResultSecreatBox = 0;
      result.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptDailyBonusPrize_Res(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("errorcode", (long)errorcode);

      JsonCollection Json_userKey = new JsonCollection();
      if (false == userKey.SaveJSON(Json_userKey))
        return false;
      Json_root.Add("userKey", Json_userKey);

      // Same layout as the request: the point total as text, then the int as a number.
      Json_root.Add("pinballResultPoint", pinballResultPoint.ToString());
      Json_root.Add("clientResultSecreatBox", clientResultSecreatBox);

      JsonCollection Json_result = new JsonCollection();
      if (false == result.SaveJSON(Json_result))
        return false;
      Json_root.Add("result", Json_result);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("errorcode", out errorcode))
        return false;
      if (Json_root["userKey"] != null && false == userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
        return false;
      if (false == Json_root.TryGetValue("pinballResultPoint", out pinballResultPoint))
        return false;
      if (false == Json_root.TryGetValue("clientResultSecreatBox", out clientResultSecreatBox))
        return false;
      // result is read last and is optional. Every scalar above it must be present for this line
      // to be reached.
      if (Json_root["result"] != null && false == result.LoadJSON((JsonCollection)Json_root["result"]))
        return false;

      return true;
    }
    #endregion
  }

  // 매일 보너스 상금 수락 결과.
  public class AcceptDailyBonusPrizeResult : IDarMsg
  {
    static public uint msgid_ = 3958939378u;
    static public string msgname_ = "GDS::AcceptDailyBonusPrizeResult";

    /// <summary>
    /// The long amounts here are written as text, while the bool and int fields are written as
    /// native JSON values.
    /// </summary>
    public long pinballResultMoney;
    public long jackpotRewardMoney;
    public bool isWelcomeBack;
    public long remainTime;
    public int addStarPoint;
    public long starLeagueRewardMoney;
    /// <summary>
    /// Nested box result. It is created once with the instance and reset only by Clear, not by
    /// Init.
    /// </summary>
    public AddSBBoxResult boxAddResult = new AddSBBoxResult();

    #region Basic Interface Function.
    public AcceptDailyBonusPrizeResult() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      pinballResultMoney = 0;
      jackpotRewardMoney = 0;
      isWelcomeBack = false;
      remainTime = 0;
      addStarPoint = 0;
      starLeagueRewardMoney = 0;
    }
    public void Clear()
    {
      pinballResultMoney = 0;
      jackpotRewardMoney = 0;
      isWelcomeBack = false;
      remainTime = 0;
      addStarPoint = 0;
      starLeagueRewardMoney = 0;
      boxAddResult.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptDailyBonusPrizeResult(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    /// <summary>
    /// For example, remainTime 3600 and addStarPoint 5 produce "remainTime": "3600" and
    /// "addStarPoint": 5.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("pinballResultMoney", pinballResultMoney.ToString());
      Json_root.Add("jackpotRewardMoney", jackpotRewardMoney.ToString());
      Json_root.Add("isWelcomeBack", isWelcomeBack);
      Json_root.Add("remainTime", remainTime.ToString());
      Json_root.Add("addStarPoint", addStarPoint);
      Json_root.Add("starLeagueRewardMoney", starLeagueRewardMoney.ToString());

      JsonCollection Json_boxAddResult = new JsonCollection();
      if (false == boxAddResult.SaveJSON(Json_boxAddResult))
        return false;
      Json_root.Add("boxAddResult", Json_boxAddResult);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    /// <summary>
    /// All six scalars are required and are read in the order they are written. boxAddResult is the
    /// only optional part.
    /// </summary>
    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("pinballResultMoney", out pinballResultMoney))
        return false;
      if (false == Json_root.TryGetValue("jackpotRewardMoney", out jackpotRewardMoney))
        return false;
      if (false == Json_root.TryGetValue("isWelcomeBack", out isWelcomeBack))
        return false;
      if (false == Json_root.TryGetValue("remainTime", out remainTime))
        return false;
      if (false == Json_root.TryGetValue("addStarPoint", out addStarPoint))
        return false;
      if (false == Json_root.TryGetValue("starLeagueRewardMoney", out starLeagueRewardMoney))
        return false;

      if (Json_root["boxAddResult"] != null && false == boxAddResult.LoadJSON((JsonCollection)Json_root["boxAddResult"]))
        return false;
      return true;
    }    
    #endregion
  }

  // 선물수락 정보
  public class AcceptGiftResult : IDarMsg
  {
    static public uint msgid_ = 3994159686u;
    static public string msgname_ = "GDS::AcceptGiftResult";

    /// <summary>
    /// A signed int written without a cast, unlike the uint errorcode fields in the response
    /// classes, which are cast to long.
    /// </summary>
    public int errorCode;
    public string fullRequestKey;
    /// <summary>
    /// Saved as its int value and restored by a plain cast, so values outside the declared enum
    /// pass through without a check.
    /// </summary>
    public GiveGiftType.Type giftType;
    public long giftMoney;
    /// <summary>
    /// Written under "giftItemInfoList" as a nested collection rather than as an array.
    /// </summary>
    public ItemInfoListResult giftItemInfoList = new ItemInfoListResult();

    #region Basic Interface Function.
    public AcceptGiftResult() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      errorCode = 0;
      fullRequestKey = string.Empty;
      giftType = GiveGiftType.Type.None;
      giftMoney = 0;
    }
    public void Clear()
    {
      errorCode = 0;
      fullRequestKey = string.Empty;
      giftType = GiveGiftType.Type.None;
      giftMoney = 0;
      giftItemInfoList.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptGiftResult(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("errorCode", errorCode);
      Json_root.Add("fullRequestKey", fullRequestKey);
      Json_root.Add("giftType", (int)giftType);
      Json_root.Add("giftMoney", giftMoney.ToString());

      JsonCollection Json_giftItemInfoList = new JsonCollection();
      if (false == giftItemInfoList.SaveJSON(Json_giftItemInfoList))
        return false;
      Json_root.Add("giftItemInfoList", Json_giftItemInfoList);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("errorCode", out errorCode))
        return false;
      if (false == Json_root.TryGetValue("fullRequestKey", out fullRequestKey))
        return false;

      // The enum is read through an int temporary and then cast, matching the (int) cast used on
      // save.
      int giftType__ = 0;
      if (false == Json_root.TryGetValue("giftType", out giftType__))
        return false;
      giftType = (GiveGiftType.Type)giftType__;
      
      if (false == Json_root.TryGetValue("giftMoney", out giftMoney))
        return false;

      if (Json_root["giftItemInfoList"] != null && false == giftItemInfoList.LoadJSON((JsonCollection)Json_root["giftItemInfoList"]))
        return false;
      return true;
    }
    #endregion
  }
  // 선물수락 결과
  public class AcceptGiftResultList : IDarMsg
  {
    static public uint msgid_ = 536357746u;
    static public string msgname_ = "GDS::AcceptGiftResultList";

    /// <summary>
    /// On save, each element becomes its own collection inside one JsonArray stored under
    /// "resultList".
    /// </summary>
    public List<AcceptGiftResult> resultList = new List<AcceptGiftResult>();

    #region Basic Interface Function.
    public AcceptGiftResultList() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    /// <summary>
    /// Left empty because the list already exists from its field initializer and nothing else needs
    /// a start value.
    /// </summary>
    public void Init()
    {
     
    }
    public void Clear()
    {
      resultList.Clear();
    }
    public IDarMsg NewInstance() { return new AcceptGiftResultList(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    /// <summary>
    /// An element that fails to save ends the loop, and the partly built array is never added to
    /// the root.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
      JsonArray Json_resultList = new JsonArray();

      for (int i = 0; i < resultList.Count; i++)
      {
        JsonCollection Json_resultList_element = new JsonCollection();
        if (false == resultList[i].SaveJSON(Json_resultList_element))
          return false;
        Json_resultList.Add(Json_resultList_element);
      }

      Json_root.Add("resultList", Json_resultList);

      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // A missing "resultList" key gives an empty list and true. Each element must cast to a
      // collection and load fully, and elements loaded before a failing one remain in resultList.
      JsonArray Json_resultList = Json_root.getArray("resultList");
      if (null != Json_resultList)
      {
        // The count is read once before the loop, because only the parsed array is iterated and it
        // does not change during the loop.
        for (int i = 0, count = Json_resultList.Count; i < count; i++)
        {
          AcceptGiftResult Json_resultList_element = new AcceptGiftResult();
          if (false == Json_resultList_element.LoadJSON((JsonCollection)Json_resultList[i]))
            return false;
          resultList.Add(Json_resultList_element);
        }
      }
      return true;
    }
    #endregion
  }

  // 미션 보상 수락.
  public class AcceptMissionReward_Req : IDarMsg
  {
    static public uint msgid_ = 3525749109u;
    static public string msgname_ = "GDS::AcceptMissionReward_Req";

    public uint seqKey;
    public string token;
    /// <summary>
    /// Written as decimal text, while type next to it is written as its int value.
    /// </summary>
    public long uid;
    public MissionRequestType type;

    #region Basic Interface Function.
    public AcceptMissionReward_Req() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      seqKey = 0;
      token = string.Empty;
      uid = 0;
      type = MissionRequestType.MS_NONE;
    }
    public void Clear()
    {
      seqKey = 0;
      token = string.Empty;
      uid = 0;
      type = MissionRequestType.MS_NONE;
    }
    public IDarMsg NewInstance() { return new AcceptMissionReward_Req(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("token", token);
      Json_root.Add("uid", uid.ToString());
      Json_root.Add("type", (int)type);

      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("token", out token))
        return false;
      if (false == Json_root.TryGetValue("uid", out uid))
        return false;
      // Int32 is the same type as the int temporaries used by the other enum reads in this file.
      Int32 typeTmp = 0;
      if (false == Json_root.TryGetValue("type", out typeTmp))
        return false;
      type = (MissionRequestType)typeTmp;

      return true;
    }
    #endregion
  }

  // 미션 보상 수락.
  public class AcceptMissionReward_Res : IDarMsg
  {
    static public uint msgid_ = 388364710u;
    static public string msgname_ = "GDS::AcceptMissionReward_Res";

    public uint seqKey;
    public uint errorcode;
    public long uid;
    /// <summary>
    /// Cast to int on save and restored by a cast on load, with no check that the number is a
    /// declared member.
    /// </summary>
    public MissionRequestType type; //미션 달성 종류.

    public long bonusMoney;
    /// <summary>
    /// The float fields are written as JSON numbers with no string conversion, unlike the long
    /// fields beside them.
    /// </summary>
    public float levelBoomPlier;//라운지 가산.
    public float vipBoomPlier;//vip가산

    //브론즈 멤버십 보상 - 아이템.
    public string itemId;
    public int itemHour;

    public long addLoungePoint;// 획득 라운지 포인트.
    public long nowLoungePoint; // 총 누적 라운지 포인트.
    /// <summary>
    /// Optional on load and filled element by element. Init does not reset it, and only Clear
    /// empties it.
    /// </summary>
    public List<LoungeEnterInfo> loungeEnterInfo = new List<LoungeEnterInfo>();
    public int loungePointAddType;
    #region Basic Interface Function.
    public AcceptMissionReward_Res() { Init(); }
    public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

    public void Init()
    {
      seqKey = 0;
      errorcode = 0;
      uid = 0;
      type = MissionRequestType.MS_NONE;
      bonusMoney = 0;
      levelBoomPlier = 0;
      vipBoomPlier = 0;
      itemId = string.Empty;
      itemHour = 0;
      addLoungePoint = 0;
      nowLoungePoint = 0;
      loungePointAddType = 0;
    }
    /// <summary>
    /// Clear is the only method that resets every field, including the lounge list.
    /// </summary>
    public void Clear()
    {
      seqKey = 0;
      errorcode = 0;
      uid = 0;
      type = MissionRequestType.MS_NONE;
      bonusMoney = 0;
      levelBoomPlier = 0;
      vipBoomPlier = 0;
      itemId = string.Empty;
      itemHour = 0;
      addLoungePoint = 0;
      nowLoungePoint = 0;
      loungeEnterInfo.Clear();
      loungePointAddType = 0;
    }
    public IDarMsg NewInstance() { return new AcceptMissionReward_Res(); }
    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();

      if (false == SaveJSON(Json_root))
        return "{}";

      return Json_root.ToString();
    }
    public bool SaveJSON(JsonCollection Json_root)
    {
      Json_root.Add("seqKey", (long)seqKey);
      Json_root.Add("errorcode", (long)errorcode);
      Json_root.Add("uid", uid.ToString());
      Json_root.Add("type", (int)type);
      Json_root.Add("bonusMoney", bonusMoney.ToString());
      Json_root.Add("levelBoomPlier", levelBoomPlier);
      Json_root.Add("vipBoomPlier", vipBoomPlier);
      Json_root.Add("itemId", itemId);
      Json_root.Add("itemHour", itemHour);
      Json_root.Add("addLoungePoint", addLoungePoint.ToString());
      Json_root.Add("nowLoungePoint", nowLoungePoint.ToString());
      // The array is always added, even when the list is empty, so a successful save always
      // contains "loungeEnterInfo".
      JsonArray Json_loungeEnterInfo = new JsonArray();
      for (int i = 0; i < loungeEnterInfo.Count; i++)
      {
        JsonCollection Json_loungeEnterInfo_element = new JsonCollection();
        if (false == loungeEnterInfo[i].SaveJSON(Json_loungeEnterInfo_element))
          return false;
        Json_loungeEnterInfo.Add(Json_loungeEnterInfo_element);
      }
      Json_root.Add("loungeEnterInfo", Json_loungeEnterInfo);
      Json_root.Add("loungePointAddType", loungePointAddType);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection)JsonObject.Parse(strJsonFormat);

      if (null == Json_root)
        return false;

      return LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (false == Json_root.TryGetValue("seqKey", out seqKey))
        return false;
      if (false == Json_root.TryGetValue("errorcode", out errorcode))
        return false;
      if (false == Json_root.TryGetValue("uid", out uid))
        return false;
      Int32 typeTmp = 0;
      if (false == Json_root.TryGetValue("type", out typeTmp))
        return false;
      type = (MissionRequestType)typeTmp;
      if (false == Json_root.TryGetValue("bonusMoney", out bonusMoney))
        return false;
      if (false == Json_root.TryGetValue("levelBoomPlier", out levelBoomPlier))
        return false;
      if (false == Json_root.TryGetValue("vipBoomPlier", out vipBoomPlier))
        return false;
      if (false == Json_root.TryGetValue("itemId", out itemId))
        return false;
      if (false == Json_root.TryGetValue("itemHour", out itemHour))
        return false;
      if (false == Json_root.TryGetValue("addLoungePoint", out addLoungePoint))
        return false;

      if (false == Json_root.TryGetValue("nowLoungePoint", out nowLoungePoint))
        return false;
      // The array is optional, but loungePointAddType after it is required. A message without that
      // key returns false with loungeEnterInfo already filled.
      JsonArray Json_loungeEnterInfo = Json_root.getArray("loungeEnterInfo");
      if (null != Json_loungeEnterInfo)
      {
        for (int i = 0, count = Json_loungeEnterInfo.Count; i < count; i++)
        {
          LoungeEnterInfo Json_loungeEnterInfo_element = new LoungeEnterInfo();
          if (false == Json_loungeEnterInfo_element.LoadJSON((JsonCollection)Json_loungeEnterInfo[i]))
            return false;
          loungeEnterInfo.Add(Json_loungeEnterInfo_element);
        }
      }
      // Read after the list, so a missing loungePointAddType makes the load fail after every
      // earlier field has been assigned.
      if (false == Json_root.TryGetValue("loungePointAddType", out loungePointAddType))
        return false;
      return true;
    }
    #endregion
  }
}
