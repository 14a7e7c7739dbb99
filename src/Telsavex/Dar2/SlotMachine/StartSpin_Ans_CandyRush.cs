/*
 * Serializes one spin answer holding seqKey, errorcode, a single normalSpinResult, a list of
 * freeSpinResult entries and a SpinResponseUserInfo. Nested parts are written and read by their
 * own SaveJSON and LoadJSON. Saving always emits all five keys. Loading fails only when a uint key
 * cannot be read or a nested load returns false.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class StartSpin_Ans_CandyRush : IDarMsg
  {
    public static uint msgid_ = 2802055519;
    public static string msgname_ = "SlotMachine::StartSpin_Ans_CandyRush";
    public uint seqKey;
    public uint errorcode;
    public CandyRushResult normalSpinResult = new CandyRushResult();
    public List<CandyRushResult> freeSpinResult = new List<CandyRushResult>();
    public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

    public StartSpin_Ans_CandyRush() => this.Init();

    public uint GetMessageId() => StartSpin_Ans_CandyRush.msgid_;

    public string GetMessageName() => StartSpin_Ans_CandyRush.msgname_;

    /// <summary>
    /// Only the two uint fields need zeroing here, because the nested objects start empty from
    /// their initializers. Clear also empties them for reuse.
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

    public IDarMsg NewInstance() => (IDarMsg) new StartSpin_Ans_CandyRush();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      // Any nested save that returns false turns the whole text into "{}".
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      // Cast to long so a value such as 3500000000 stays positive in the JSON.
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
      // A null value for normalSpinResult is skipped and the object keeps what it holds. A nested
      // load returning false stops here.
      if (Json_root["normalSpinResult"] != null && !this.normalSpinResult.LoadJSON((JsonCollection) Json_root["normalSpinResult"]))
        return false;
      // A missing freeSpinResult array is accepted as empty. Loaded entries are added after any
      // existing ones, so call Clear before reusing the object.
      JsonArray jsonArray = Json_root.getArray("freeSpinResult");
      if (jsonArray != null)
      {
        int count = jsonArray.Count;
        for (int index = 0; index < count; ++index)
        {
          CandyRushResult candyRushResult = new CandyRushResult();
          if (!candyRushResult.LoadJSON((JsonCollection) jsonArray[index]))
            return false;
          this.freeSpinResult.Add(candyRushResult);
        }
      }
      // userinfo is optional: a null lookup yields true, otherwise the result of its nested load
      // is returned.
      return Json_root["userinfo"] == null || this.userinfo.LoadJSON((JsonCollection) Json_root["userinfo"]);
    }
  }
}
