/*
 * Serializes one spin answer holding seqKey, errorcode, a single normalSpinResult, a list of
 * freeSpinResult entries and a SpinResponseUserInfo. Each nested part goes through its own
 * SaveJSON or LoadJSON. The output always has all five keys. On input only seqKey and errorcode
 * are required.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class StartSpin_Ans_BoomBurst : IDarMsg
  {
    public static uint msgid_ = 1812285037;
    public static string msgname_ = "SlotMachine::StartSpin_Ans_BoomBurst";
    public uint seqKey;
    public uint errorcode;
    public BoomBurstResult normalSpinResult = new BoomBurstResult();
    public List<BoomBurstResult> freeSpinResult = new List<BoomBurstResult>();
    public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

    public StartSpin_Ans_BoomBurst() => this.Init();

    public uint GetMessageId() => StartSpin_Ans_BoomBurst.msgid_;

    public string GetMessageName() => StartSpin_Ans_BoomBurst.msgname_;

    /// <summary>
    /// The nested objects are built by their field initializers, so only the uint fields are
    /// zeroed. Clear resets those nested objects as well.
    /// </summary>
    public void Init()
    {
      this.seqKey = 0U;
      this.errorcode = 0U;
    }

    public void Clear()
    {
      this.seqKey = 0U;
      this.errorcode = 0U;
      this.normalSpinResult.Clear();
      this.freeSpinResult.Clear();
      this.userinfo.Clear();
    }

    public IDarMsg NewInstance() => (IDarMsg) new StartSpin_Ans_BoomBurst();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      // Widening to long means a seqKey such as 4000000000 is written as that positive number.
      Json_root.Add("seqKey", (long) this.seqKey);
      Json_root.Add("errorcode", (long) this.errorcode);
      JsonCollection Json_root1 = new JsonCollection();
      if (!this.normalSpinResult.SaveJSON(Json_root1))
        return false;
      Json_root.Add("normalSpinResult", Json_root1);
      JsonArray jsonArray = new JsonArray();
      for (int index = 0; index < this.freeSpinResult.Count; ++index)
      {
        JsonCollection Json_root2 = new JsonCollection();
        if (!this.freeSpinResult[index].SaveJSON(Json_root2))
          return false;
        jsonArray.Add(Json_root2);
      }
      Json_root.Add("freeSpinResult", jsonArray);
      JsonCollection Json_root3 = new JsonCollection();
      if (!this.userinfo.SaveJSON(Json_root3))
        return false;
      Json_root.Add("userinfo", Json_root3);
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
      // If the key yields null, normalSpinResult keeps its current contents and loading continues.
      // A false from its own LoadJSON ends the load.
      if (Json_root["normalSpinResult"] != null && !this.normalSpinResult.LoadJSON((JsonCollection) Json_root["normalSpinResult"]))
        return false;
      // Entries are appended, not replaced, and an absent array is treated as an empty one.
      JsonArray jsonArray = Json_root.getArray("freeSpinResult");
      if (jsonArray != null)
      {
        int count = jsonArray.Count;
        for (int index = 0; index < count; ++index)
        {
          BoomBurstResult boomBurstResult = new BoomBurstResult();
          if (!boomBurstResult.LoadJSON((JsonCollection) jsonArray[index]))
            return false;
          this.freeSpinResult.Add(boomBurstResult);
        }
      }
      // A missing userinfo still counts as success. A present one makes the nested load's result
      // the final result.
      return Json_root["userinfo"] == null || this.userinfo.LoadJSON((JsonCollection) Json_root["userinfo"]);
    }
  }
}
