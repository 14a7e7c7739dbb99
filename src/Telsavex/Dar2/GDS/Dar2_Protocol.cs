/*
 * Declares general GDS message types that implement IDarMsg the same way as the admin messages: a
 * static id and name per type, Init from the constructor, Clear for reuse, and a SaveJSON/LoadJSON
 * pair that writes and reads each field under a key spelled like the field. Two types hold enum
 * fields, which go to JSON as Int32 and come back through an unchecked cast, and AdminMessage
 * writes its long coins field as decimal text. LoadJSON on every type returns false at the first
 * key it can't read, leaving later fields as they were.
 */
using System; 
using System.Net.Json; 
namespace Telsavex.Dar2.GDS
{
  /// <summary>
  /// Message with an enum kind, text, a long coin amount and an item id string; the only type in
  /// this file that writes a long.
  /// </summary>
  public class AdminMessage : IDarMsg
 {
      public AdminImgType  type;
      public string  message;
      public long  coins;
      public string  itemid;
      public AdminMessage()
      { 
         Init(); 
      }
      public uint GetMessageId()
      {
          return msgid_;
      }
      public string GetMessageName()
      {
          return msgname_;
      }
      public static uint msgid_ = 1312072227;
      public static string msgname_ = "GDS::AdminMessage";
      public void Init()
      { 
         type = AdminImgType.AIT_DEF; 
         message = string.Empty; 
         coins = 0; 
         itemid = string.Empty; 
      }
      public void Clear()
      {
        type = AdminImgType.AIT_DEF;
        message = string.Empty;
        coins = 0;
        itemid = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new AdminMessage();
      }
      /// <summary>
      /// Serializes through SaveJSON into a fresh collection; since this SaveJSON returns true
      /// unconditionally, the result is the same JSON that SaveJSON produces.
      /// </summary>
      public override string ToString()
      {
          JsonCollection jsonCollection = new JsonCollection();
          if (!SaveJSON(jsonCollection))
          {
              return "{}";
          }

          return jsonCollection.ToString();
      }
      public bool SaveJSON(JsonCollection Json_root)
      {
          // The enum goes out as its underlying number cast to Int32, not as its member name.
          Json_root.Add("type", (Int32)type);
          Json_root.Add("message", message);
          // coins is written as decimal text, so 250 is stored as "250"; LoadJSON reads it with
          // the long overload and relies on that overload accepting text.
          Json_root.Add("coins", coins.ToString());
          Json_root.Add("itemid", itemid);
          return true;
      }
      /// <summary>
      /// Parses the text, casts the result to JsonCollection and hands it to the overload below; a
      /// null result ends with false before any field changes.
      /// </summary>
      public bool LoadJSON(string strJsonFormat)
      {
          JsonCollection jsonCollection = (JsonCollection)JsonObject.Parse(strJsonFormat);

          if (jsonCollection == null)
          {
              return false;
          }

          return LoadJSON(jsonCollection);
      }
      public bool LoadJSON(JsonCollection Json_root)
      {
          // Reads the number into a local first because an Int32 out argument can't target the
          // enum field directly; the cast that follows applies no range check, so 99 in the JSON
          // yields (AdminImgType)99 even if no member has that value.
          Int32 typeInt = 0;
          if (!Json_root.TryGetValue("type", out typeInt)) {return false;}
          type = (AdminImgType)typeInt;
          // If type loaded but message is missing, type has already changed while coins and itemid
          // keep their earlier values.
          if (!Json_root.TryGetValue("message", out message)) {return false;}
          if (!Json_root.TryGetValue("coins", out coins)) {return false;}
          if (!Json_root.TryGetValue("itemid", out itemid)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Eleven boolean flags, each written as a JSON boolean under its field name and each required on
  /// load; Init and Clear set all of them to false.
  /// </summary>
  public class AlertInfo : IDarMsg
 {
      public bool  bNeedAlertTossBoomExpire;
      public bool  bNeedAlertSpeedBoomExpire;
      public bool  bNeedAlertLevelBoomExpire;
      public bool  bNeedAlertLoungeBoomExpire;
      public bool  bRecvFreeTossBoom;
      public bool  bRecvFreeSpeedBoom;
      public bool  bRecvFreeLevelBoom;
      public bool  bSelectBooster;
      public bool  bRecvFreeLoungeBoom;
      public bool  bStartNormalDailyMission;
      public bool  bNeedSeeLoungeInfoPopup;
      public AlertInfo()
      { 
         Init(); 
      }
      public uint GetMessageId()
      {
          return msgid_;
      }
      public string GetMessageName()
      {
          return msgname_;
      }
      /// <summary>
      /// Static and public, so every AlertInfo reports this id and assigning it changes the id for
      /// the type as a whole.
      /// </summary>
      public static uint msgid_ = 2905827726;
      public static string msgname_ = "GDS::AlertInfo";
      public void Init()
      { 
         bNeedAlertTossBoomExpire = false; 
         bNeedAlertSpeedBoomExpire = false; 
         bNeedAlertLevelBoomExpire = false; 
         bNeedAlertLoungeBoomExpire = false; 
         bRecvFreeTossBoom = false; 
         bRecvFreeSpeedBoom = false; 
         bRecvFreeLevelBoom = false; 
         bSelectBooster = false; 
         bRecvFreeLoungeBoom = false; 
         bStartNormalDailyMission = false; 
         bNeedSeeLoungeInfoPopup = false; 
      }
      public void Clear()
      {
        bNeedAlertTossBoomExpire = false;
        bNeedAlertSpeedBoomExpire = false;
        bNeedAlertLevelBoomExpire = false;
        bNeedAlertLoungeBoomExpire = false;
        bRecvFreeTossBoom = false;
        bRecvFreeSpeedBoom = false;
        bRecvFreeLevelBoom = false;
        bSelectBooster = false;
        bRecvFreeLoungeBoom = false;
        bStartNormalDailyMission = false;
        bNeedSeeLoungeInfoPopup = false;
      }
      public IDarMsg NewInstance()
      {
          return new AlertInfo();
      }
      public override string ToString()
      {
          JsonCollection jsonCollection = new JsonCollection();
          if (!SaveJSON(jsonCollection))
          {
              return "{}";
          }

          return jsonCollection.ToString();
      }
      public bool SaveJSON(JsonCollection Json_root)
      {
          Json_root.Add("bNeedAlertTossBoomExpire", bNeedAlertTossBoomExpire);
          Json_root.Add("bNeedAlertSpeedBoomExpire", bNeedAlertSpeedBoomExpire);
          Json_root.Add("bNeedAlertLevelBoomExpire", bNeedAlertLevelBoomExpire);
          Json_root.Add("bNeedAlertLoungeBoomExpire", bNeedAlertLoungeBoomExpire);
          Json_root.Add("bRecvFreeTossBoom", bRecvFreeTossBoom);
          Json_root.Add("bRecvFreeSpeedBoom", bRecvFreeSpeedBoom);
          Json_root.Add("bRecvFreeLevelBoom", bRecvFreeLevelBoom);
          Json_root.Add("bSelectBooster", bSelectBooster);
          Json_root.Add("bRecvFreeLoungeBoom", bRecvFreeLoungeBoom);
          Json_root.Add("bStartNormalDailyMission", bStartNormalDailyMission);
          Json_root.Add("bNeedSeeLoungeInfoPopup", bNeedSeeLoungeInfoPopup);
          return true;
      }
      public bool LoadJSON(string strJsonFormat)
      {
          JsonCollection jsonCollection = (JsonCollection)JsonObject.Parse(strJsonFormat);

          if (jsonCollection == null)
          {
              return false;
          }

          return LoadJSON(jsonCollection);
      }
      public bool LoadJSON(JsonCollection Json_root)
      {
          // A load stops at the first missing flag: if bSelectBooster is absent, the seven flags
          // before it are updated and the three after it keep their earlier values.
          if (!Json_root.TryGetValue("bNeedAlertTossBoomExpire", out bNeedAlertTossBoomExpire)) {return false;}
          if (!Json_root.TryGetValue("bNeedAlertSpeedBoomExpire", out bNeedAlertSpeedBoomExpire)) {return false;}
          if (!Json_root.TryGetValue("bNeedAlertLevelBoomExpire", out bNeedAlertLevelBoomExpire)) {return false;}
          if (!Json_root.TryGetValue("bNeedAlertLoungeBoomExpire", out bNeedAlertLoungeBoomExpire)) {return false;}
          if (!Json_root.TryGetValue("bRecvFreeTossBoom", out bRecvFreeTossBoom)) {return false;}
          if (!Json_root.TryGetValue("bRecvFreeSpeedBoom", out bRecvFreeSpeedBoom)) {return false;}
          if (!Json_root.TryGetValue("bRecvFreeLevelBoom", out bRecvFreeLevelBoom)) {return false;}
          if (!Json_root.TryGetValue("bSelectBooster", out bSelectBooster)) {return false;}
          if (!Json_root.TryGetValue("bRecvFreeLoungeBoom", out bRecvFreeLoungeBoom)) {return false;}
          if (!Json_root.TryGetValue("bStartNormalDailyMission", out bStartNormalDailyMission)) {return false;}
          if (!Json_root.TryGetValue("bNeedSeeLoungeInfoPopup", out bNeedSeeLoungeInfoPopup)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Holds a single uint tick; AliveCheck_nft has the identical field and JSON key, so only msgid_
  /// and msgname_ distinguish the two.
  /// </summary>
  public class AliveCheck_dlv : IDarMsg
 {
      /// <summary>
      /// uint, so values run from 0 to 4294967295; written as a JSON number.
      /// </summary>
      public uint  tick;
      public AliveCheck_dlv()
      { 
         Init(); 
      }
      public uint GetMessageId()
      {
          return msgid_;
      }
      public string GetMessageName()
      {
          return msgname_;
      }
      public static uint msgid_ = 3686185411;
      public static string msgname_ = "GDS::AliveCheck_dlv";
      public void Init()
      { 
         tick = 0; 
      }
      public void Clear()
      {
        tick = 0;
      }
      public IDarMsg NewInstance()
      {
          return new AliveCheck_dlv();
      }
      public override string ToString()
      {
          JsonCollection jsonCollection = new JsonCollection();
          if (!SaveJSON(jsonCollection))
          {
              return "{}";
          }

          return jsonCollection.ToString();
      }
      public bool SaveJSON(JsonCollection Json_root)
      {
          Json_root.Add("tick", tick);
          return true;
      }
      public bool LoadJSON(string strJsonFormat)
      {
          JsonCollection jsonCollection = (JsonCollection)JsonObject.Parse(strJsonFormat);

          if (jsonCollection == null)
          {
              return false;
          }

          return LoadJSON(jsonCollection);
      }
      public bool LoadJSON(JsonCollection Json_root)
      {
          // The only key for this type; without it LoadJSON returns false.
          if (!Json_root.TryGetValue("tick", out tick)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Counterpart of AliveCheck_dlv with the same single tick field; swapping the two types changes
  /// only the id and name a message reports.
  /// </summary>
  public class AliveCheck_nft : IDarMsg
 {
      public uint  tick;
      public AliveCheck_nft()
      { 
         Init(); 
      }
      public uint GetMessageId()
      {
          return msgid_;
      }
      public string GetMessageName()
      {
          return msgname_;
      }
      public static uint msgid_ = 1513820357;
      public static string msgname_ = "GDS::AliveCheck_nft";
      public void Init()
      { 
         tick = 0; 
      }
      public void Clear()
      {
        tick = 0;
      }
      public IDarMsg NewInstance()
      {
          return new AliveCheck_nft();
      }
      public override string ToString()
      {
          JsonCollection jsonCollection = new JsonCollection();
          if (!SaveJSON(jsonCollection))
          {
              return "{}";
          }

          return jsonCollection.ToString();
      }
      public bool SaveJSON(JsonCollection Json_root)
      {
          Json_root.Add("tick", tick);
          return true;
      }
      public bool LoadJSON(string strJsonFormat)
      {
          JsonCollection jsonCollection = (JsonCollection)JsonObject.Parse(strJsonFormat);

          if (jsonCollection == null)
          {
              return false;
          }

          return LoadJSON(jsonCollection);
      }
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("tick", out tick)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Pairs an enum property with an int value; property is BTP_NONE and val is 0 after Init or
  /// Clear.
  /// </summary>
  public class bannerTargetInfo : IDarMsg
 {
      public bannerTargetProperty  property;
      public int  val;
      public bannerTargetInfo()
      { 
         Init(); 
      }
      /// <summary>
      /// Returns the static msgid_, the same for every instance of this type.
      /// </summary>
      public uint GetMessageId()
      {
          return msgid_;
      }
      public string GetMessageName()
      {
          return msgname_;
      }
      public static uint msgid_ = 1245534000;
      public static string msgname_ = "GDS::bannerTargetInfo";
      public void Init()
      { 
         property = bannerTargetProperty.BTP_NONE; 
         val = 0; 
      }
      public void Clear()
      {
        property = bannerTargetProperty.BTP_NONE;
        val = 0;
      }
      public IDarMsg NewInstance()
      {
          return new bannerTargetInfo();
      }
      public override string ToString()
      {
          JsonCollection jsonCollection = new JsonCollection();
          if (!SaveJSON(jsonCollection))
          {
              return "{}";
          }

          return jsonCollection.ToString();
      }
      public bool SaveJSON(JsonCollection Json_root)
      {
          // Stored as its Int32 number, so the JSON carries a numeric code rather than a member
          // name.
          Json_root.Add("property", (Int32)property);
          Json_root.Add("val", val);
          return true;
      }
      public bool LoadJSON(string strJsonFormat)
      {
          JsonCollection jsonCollection = (JsonCollection)JsonObject.Parse(strJsonFormat);

          if (jsonCollection == null)
          {
              return false;
          }

          return LoadJSON(jsonCollection);
      }
      public bool LoadJSON(JsonCollection Json_root)
      {
          // As in AdminMessage, the number is read into a local and cast without a range check; if
          // property loads but val is missing, property has already changed when false is
          // returned.
          Int32 propertyInt = 0;
          if (!Json_root.TryGetValue("property", out propertyInt)) {return false;}
          property = (bannerTargetProperty)propertyInt;
          if (!Json_root.TryGetValue("val", out val)) {return false;}
        return true;
      }
 }
}
