/*
 * Serializes a spin answer made of seqKey, errorcode, llJackpotPrize, bIsJackpotMode, a list of
 * _BJStopInfo entries and a SpinResponseUserInfo. SaveJSON writes the four scalars first, then the
 * list as an array of objects, then userinfo as a sub-object. LoadJSON reads them in that order.
 * It needs all four scalar keys but lets the array and userinfo be absent.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class StartSpin_Ans_BeJeweled : IDarMsg
  {
    public static uint msgid_ = 314643428;
    public static string msgname_ = "SlotMachine::StartSpin_Ans_BeJeweled";
    public uint seqKey;
    public uint errorcode;
    public List<_BJStopInfo> spinResults = new List<_BJStopInfo>();
    public long llJackpotPrize;
    public bool bIsJackpotMode;
    public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

    public StartSpin_Ans_BeJeweled() => this.Init();

    public uint GetMessageId() => StartSpin_Ans_BeJeweled.msgid_;

    public string GetMessageName() => StartSpin_Ans_BeJeweled.msgname_;

    public void Init()
    {
      this.seqKey = 0U;
      this.errorcode = 0U;
      // This answer has two scalars beyond seqKey and errorcode, and Clear resets both as well as
      // emptying spinResults and userinfo.
      this.llJackpotPrize = 0L;
      this.bIsJackpotMode = false;
    }

    public void Clear()
    {
      this.seqKey = 0U;
      this.errorcode = 0U;
      this.llJackpotPrize = 0L;
      this.bIsJackpotMode = false;
      this.spinResults.Clear();
      this.userinfo.Clear();
    }

    public IDarMsg NewInstance() => (IDarMsg) new StartSpin_Ans_BeJeweled();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      // The cast to long keeps large uint values, such as 3000000000, positive in the JSON.
      Json_root.Add("seqKey", (long) this.seqKey);
      Json_root.Add("errorcode", (long) this.errorcode);
      // llJackpotPrize goes out as a string, so 250000 becomes "250000". bIsJackpotMode goes out
      // as a JSON boolean.
      Json_root.Add("llJackpotPrize", this.llJackpotPrize.ToString());
      Json_root.Add("bIsJackpotMode", this.bIsJackpotMode);
      JsonArray jsonArray = new JsonArray();
      for (int index = 0; index < this.spinResults.Count; ++index)
      {
        JsonCollection Json_root1 = new JsonCollection();
        if (!this.spinResults[index].SaveJSON(Json_root1))
          return false;
        jsonArray.Add(Json_root1);
      }
      Json_root.Add("spinResults", jsonArray);
      JsonCollection Json_root2 = new JsonCollection();
      if (!this.userinfo.SaveJSON(Json_root2))
        return false;
      Json_root.Add("userinfo", Json_root2);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection) JsonObject.Parse(strJsonFormat);
      return Json_root != null && this.LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      if (!Json_root.TryGetValue("seqKey", out this.seqKey))
        return false;
      if (!Json_root.TryGetValue("errorcode", out this.errorcode))
        return false;
      if (!Json_root.TryGetValue("llJackpotPrize", out this.llJackpotPrize))
        return false;
      // A missing bIsJackpotMode fails the load just as the numeric keys do. At that point
      // spinResults has not been touched.
      if (!Json_root.TryGetValue("bIsJackpotMode", out this.bIsJackpotMode))
        return false;
      // A missing array adds nothing. Present entries are appended after any already in
      // spinResults.
      JsonArray jsonArray = Json_root.getArray("spinResults");
      if (jsonArray != null)
      {
        int count = jsonArray.Count;
        for (int index = 0; index < count; ++index)
        {
          _BJStopInfo bjStopInfo = new _BJStopInfo();
          if (!bjStopInfo.LoadJSON((JsonCollection) jsonArray[index]))
            return false;
          this.spinResults.Add(bjStopInfo);
        }
      }
      // When userinfo is present, its nested load decides the result. A false there still leaves
      // the spinResults entries already appended.
      return Json_root["userinfo"] == null || this.userinfo.LoadJSON((JsonCollection) Json_root["userinfo"]);
    }
  }
}
