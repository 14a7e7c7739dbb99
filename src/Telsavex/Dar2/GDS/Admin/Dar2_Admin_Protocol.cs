/*
 * Declares the admin message types as plain field holders that implement IDarMsg, each with a
 * type-wide numeric id and qualified name returned by GetMessageId and GetMessageName. Every type
 * follows one cycle: the constructor calls Init for defaults, Clear resets an instance for reuse,
 * SaveJSON writes every field under a key spelled like the field, and LoadJSON reads the same keys
 * back in the same order, stopping with false at the first one it can't read. ToString goes
 * through SaveJSON, so the text form and the saved form are the same JSON. GetServiceStatus_Ans
 * embeds a ServerShutdown_Req and a NotifyAnnounce_Req and writes them as nested objects, and long
 * fields are written as decimal text rather than numbers.
 */
using System.Net.Json; 
namespace Telsavex.Dar2.GDS.Admin
{
  /// <summary>
  /// Answer whose JSON holds three scalar keys plus two nested objects, one per embedded request;
  /// its SaveJSON is the only one here with a failure path, taken only if a nested SaveJSON reports
  /// false.
  /// </summary>
  public class GetServiceStatus_Ans : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      /// <summary>
      /// Built by the field initializer, which runs before the constructor body, so Init doesn't
      /// need to create it; Clear and LoadJSON change this same object in place instead of
      /// replacing it, so references held elsewhere see those changes.
      /// </summary>
      public ServerShutdown_Req  cmdShutdownInfo = new ServerShutdown_Req();
      public NotifyAnnounce_Req  cmdNotifyAnnounceInfo = new NotifyAnnounce_Req();
      public bool  bIsCurServiceState;
      public GetServiceStatus_Ans()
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
      /// Static, so every instance reports the same id through GetMessageId; it's also public and
      /// writable, so assigning it changes the id for the whole type, not for one message.
      /// </summary>
      public static uint msgid_ = 3674083008;
      public static string msgname_ = "GDS::Admin::GetServiceStatus_Ans";
      /// <summary>
      /// Resets only the three scalars; the nested messages are left alone because a new instance
      /// already has fresh ones from the field initializers, whereas Clear below resets them too.
      /// </summary>
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         bIsCurServiceState = false; 
      }
      /// <summary>
      /// Unlike Init, also calls Clear on both nested messages, so a reused instance doesn't carry
      /// old shutdown or announcement values into the next SaveJSON.
      /// </summary>
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        bIsCurServiceState = false;
        cmdShutdownInfo.Clear();
        cmdNotifyAnnounceInfo.Clear();
      }
      /// <summary>
      /// Returns a new, default-valued object of the same concrete type, so code holding only an
      /// IDarMsg can get an empty message of that kind; nothing is copied from this instance.
      /// </summary>
      public IDarMsg NewInstance()
      {
          return new GetServiceStatus_Ans();
      }
      /// <summary>
      /// Builds a throwaway collection and serializes through SaveJSON; if that reports false the
      /// partly filled collection is dropped and the literal "{}" is returned instead.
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
      /// <summary>
      /// Writes keys in a fixed order: seqKey, pwd, bIsCurServiceState, then each nested message
      /// under its field name. Each nested message is serialized into its own new collection first
      /// and added to Json_root only after that succeeds.
      /// </summary>
      public bool SaveJSON(JsonCollection Json_root)
      {
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          Json_root.Add("bIsCurServiceState", bIsCurServiceState);
          JsonCollection cmdShutdownInfo_root = new JsonCollection();
          // On this failure the three scalar keys are already in Json_root, so the caller's
          // collection is left half filled when false comes back.
          if (!cmdShutdownInfo.SaveJSON(cmdShutdownInfo_root)) {return false;}
          Json_root.Add("cmdShutdownInfo", cmdShutdownInfo_root);
          JsonCollection cmdNotifyAnnounceInfo_root = new JsonCollection();
          if (!cmdNotifyAnnounceInfo.SaveJSON(cmdNotifyAnnounceInfo_root)) {return false;}
          Json_root.Add("cmdNotifyAnnounceInfo", cmdNotifyAnnounceInfo_root);
          return true;
      }
      /// <summary>
      /// Parses the text and hands the result to the collection overload; a null parse result is
      /// reported as false before any field is touched.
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
      /// <summary>
      /// The three scalars are required: the first key that can't be read ends the load with false,
      /// with earlier fields already overwritten and later ones keeping their old values. Example:
      /// text with seqKey and pwd but no bIsCurServiceState sets seqKey and pwd, then returns false
      /// without touching either nested message.
      /// </summary>
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("bIsCurServiceState", out bIsCurServiceState)) {return false;}
          // The nested objects are optional: when the indexer yields null for the key, that nested
          // message keeps its current contents and loading goes on; when present, the value is
          // cast to JsonCollection and a failed nested load fails the whole load.
          if (Json_root["cmdShutdownInfo"] != null && !cmdShutdownInfo.LoadJSON(((JsonCollection)Json_root["cmdShutdownInfo"]))) {return false;}
          if (Json_root["cmdNotifyAnnounceInfo"] != null && !cmdNotifyAnnounceInfo.LoadJSON(((JsonCollection)Json_root["cmdNotifyAnnounceInfo"]))) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Request holding only seqKey and pwd, the pair every type in this file starts with; its
  /// SaveJSON returns true unconditionally.
  /// </summary>
  public class GetServiceStatus_Req : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public GetServiceStatus_Req()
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
      public static uint msgid_ = 984499289;
      public static string msgname_ = "GDS::Admin::GetServiceStatus_Req";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new GetServiceStatus_Req();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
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
      /// <summary>
      /// Both keys are required. For example, {"seqKey":7} sets seqKey to 7, then fails on pwd and
      /// returns false.
      /// </summary>
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Announcement request; besides standing alone, an instance of it is embedded in
  /// GetServiceStatus_Ans and loaded or saved through that message's nested object.
  /// </summary>
  public class NotifyAnnounce_Req : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public long  tAnnounceStartTime;
      public long  tAnnounceEndTime;
      /// <summary>
      /// Declared ushort, so it holds 0 through 65535; it is written to JSON as a number, unlike
      /// the two long time fields.
      /// </summary>
      public ushort  wNotiTermSec;
      public string  strNotiMsg;
      public NotifyAnnounce_Req()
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
      public static uint msgid_ = 1980214051;
      public static string msgname_ = "GDS::Admin::NotifyAnnounce_Req";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         tAnnounceStartTime = 0; 
         tAnnounceEndTime = 0; 
         wNotiTermSec = 0; 
         strNotiMsg = string.Empty; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        tAnnounceStartTime = 0;
        tAnnounceEndTime = 0;
        wNotiTermSec = 0;
        strNotiMsg = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new NotifyAnnounce_Req();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          // Both long times go out as decimal text, e.g. a value of 1500 is stored as the string
          // "1500", not the number 1500.
          Json_root.Add("tAnnounceStartTime", tAnnounceStartTime.ToString());
          Json_root.Add("tAnnounceEndTime", tAnnounceEndTime.ToString());
          Json_root.Add("wNotiTermSec", wNotiTermSec);
          Json_root.Add("strNotiMsg", strNotiMsg);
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
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          // Read back through the long overload of TryGetValue, so a round trip works only if that
          // overload accepts the text form SaveJSON wrote.
          if (!Json_root.TryGetValue("tAnnounceStartTime", out tAnnounceStartTime)) {return false;}
          if (!Json_root.TryGetValue("tAnnounceEndTime", out tAnnounceEndTime)) {return false;}
          if (!Json_root.TryGetValue("wNotiTermSec", out wNotiTermSec)) {return false;}
          if (!Json_root.TryGetValue("strNotiMsg", out strNotiMsg)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Answer carrying seqKey, pwd and an int result code; ServicePause_Ans has the same fields and
  /// JSON keys and differs only in id and name, so the id is what tells them apart.
  /// </summary>
  public class NotifyServerMsg_Ans : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public int  nResult;
      public NotifyServerMsg_Ans()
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
      public static uint msgid_ = 3287598574;
      public static string msgname_ = "GDS::Admin::NotifyServerMsg_Ans";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         nResult = 0; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        nResult = 0;
      }
      public IDarMsg NewInstance()
      {
          return new NotifyServerMsg_Ans();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          Json_root.Add("nResult", nResult);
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
      /// <summary>
      /// All three keys are required, read in the order SaveJSON writes them.
      /// </summary>
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("nResult", out nResult)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Answer with the result code plus platform and subGameId strings, five keys in all, each
  /// required on load.
  /// </summary>
  public class ServerShutdown_Ans : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public int  nResult;
      public string  platform;
      public string  subGameId;
      public ServerShutdown_Ans()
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
      public static uint msgid_ = 3787561894;
      public static string msgname_ = "GDS::Admin::ServerShutdown_Ans";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         nResult = 0; 
         platform = string.Empty; 
         subGameId = string.Empty; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        nResult = 0;
        platform = string.Empty;
        subGameId = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new ServerShutdown_Ans();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          Json_root.Add("nResult", nResult);
          Json_root.Add("platform", platform);
          Json_root.Add("subGameId", subGameId);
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
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("nResult", out nResult)) {return false;}
          if (!Json_root.TryGetValue("platform", out platform)) {return false;}
          if (!Json_root.TryGetValue("subGameId", out subGameId)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Shutdown request with three long times, a notice text and the same platform and subGameId
  /// strings as ServerShutdown_Ans; it is also the type embedded in GetServiceStatus_Ans as
  /// cmdShutdownInfo.
  /// </summary>
  public class ServerShutdown_Req : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public long  tShutdownTime;
      public long  tNotiMsgAnnounceTime;
      public long  tServicePauseTime;
      public string  strNotiMsg;
      public string  platform;
      public string  subGameId;
      public ServerShutdown_Req()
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
      public static uint msgid_ = 1269572671;
      public static string msgname_ = "GDS::Admin::ServerShutdown_Req";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         tShutdownTime = 0; 
         tNotiMsgAnnounceTime = 0; 
         tServicePauseTime = 0; 
         strNotiMsg = string.Empty; 
         platform = string.Empty; 
         subGameId = string.Empty; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        tShutdownTime = 0;
        tNotiMsgAnnounceTime = 0;
        tServicePauseTime = 0;
        strNotiMsg = string.Empty;
        platform = string.Empty;
        subGameId = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new ServerShutdown_Req();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          // The three times are written as decimal text like the other long fields in this file;
          // the strings and seqKey keep their native JSON types.
          Json_root.Add("tShutdownTime", tShutdownTime.ToString());
          Json_root.Add("tNotiMsgAnnounceTime", tNotiMsgAnnounceTime.ToString());
          Json_root.Add("tServicePauseTime", tServicePauseTime.ToString());
          Json_root.Add("strNotiMsg", strNotiMsg);
          Json_root.Add("platform", platform);
          Json_root.Add("subGameId", subGameId);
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
      /// <summary>
      /// Eight required keys; a load that fails partway, say at tServicePauseTime, leaves seqKey,
      /// pwd and the first two times updated while strNotiMsg, platform and subGameId keep their
      /// earlier values.
      /// </summary>
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("tShutdownTime", out tShutdownTime)) {return false;}
          if (!Json_root.TryGetValue("tNotiMsgAnnounceTime", out tNotiMsgAnnounceTime)) {return false;}
          if (!Json_root.TryGetValue("tServicePauseTime", out tServicePauseTime)) {return false;}
          if (!Json_root.TryGetValue("strNotiMsg", out strNotiMsg)) {return false;}
          if (!Json_root.TryGetValue("platform", out platform)) {return false;}
          if (!Json_root.TryGetValue("subGameId", out subGameId)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Same layout and keys as NotifyServerMsg_Ans: seqKey, pwd and an int result, all required on
  /// load.
  /// </summary>
  public class ServicePause_Ans : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public int  nResult;
      public ServicePause_Ans()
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
      public static uint msgid_ = 3608934726;
      public static string msgname_ = "GDS::Admin::ServicePause_Ans";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         nResult = 0; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        nResult = 0;
      }
      public IDarMsg NewInstance()
      {
          return new ServicePause_Ans();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          Json_root.Add("nResult", nResult);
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
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("nResult", out nResult)) {return false;}
        return true;
      }
 }
  /// <summary>
  /// Pause request mixing three JSON kinds: a long written as text, a bool written natively, and
  /// strings.
  /// </summary>
  public class ServicePause_Req : IDarMsg
 {
      public uint  seqKey;
      public string  pwd;
      public long  tServicePauseTime;
      public bool  bIsServicePause;
      public string  strNotiMsg;
      public ServicePause_Req()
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
      public static uint msgid_ = 375327192;
      public static string msgname_ = "GDS::Admin::ServicePause_Req";
      public void Init()
      { 
         seqKey = 0; 
         pwd = string.Empty; 
         tServicePauseTime = 0; 
         bIsServicePause = false; 
         strNotiMsg = string.Empty; 
      }
      public void Clear()
      {
        seqKey = 0;
        pwd = string.Empty;
        tServicePauseTime = 0;
        bIsServicePause = false;
        strNotiMsg = string.Empty;
      }
      public IDarMsg NewInstance()
      {
          return new ServicePause_Req();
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
          Json_root.Add("seqKey", seqKey);
          Json_root.Add("pwd", pwd);
          // Only the time is converted to text; bIsServicePause goes in as a JSON boolean.
          Json_root.Add("tServicePauseTime", tServicePauseTime.ToString());
          Json_root.Add("bIsServicePause", bIsServicePause);
          Json_root.Add("strNotiMsg", strNotiMsg);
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
      /// <summary>
      /// Five required keys, checked in write order; a missing bIsServicePause, for example, fails
      /// the load after the time field has already been read.
      /// </summary>
      public bool LoadJSON(JsonCollection Json_root)
      {
          if (!Json_root.TryGetValue("seqKey", out seqKey)) {return false;}
          if (!Json_root.TryGetValue("pwd", out pwd)) {return false;}
          if (!Json_root.TryGetValue("tServicePauseTime", out tServicePauseTime)) {return false;}
          if (!Json_root.TryGetValue("bIsServicePause", out bIsServicePause)) {return false;}
          if (!Json_root.TryGetValue("strNotiMsg", out strNotiMsg)) {return false;}
        return true;
      }
 }
}
