/*
 * Serializes one spin answer made of seqKey, errorcode, a single normalSpinResult, a list of
 * freeSpinResult entries and a SpinResponseUserInfo. Each nested part is handled by its own
 * SaveJSON or LoadJSON. SaveJSON always writes all five keys. LoadJSON requires only the two uint
 * keys and accepts any nested part being absent.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class StartSpin_Ans_AliceInWonderLand : IDarMsg
  {
    public static uint msgid_ = 2707793791;
    public static string msgname_ = "SlotMachine::StartSpin_Ans_AliceInWonderLand";
    public uint seqKey;
    public uint errorcode;
    public AliceInWonderLandResult normalSpinResult = new AliceInWonderLandResult();
    public List<AliceInWonderLandResult> freeSpinResult = new List<AliceInWonderLandResult>();
    public SpinResponseUserInfo userinfo = new SpinResponseUserInfo();

    public StartSpin_Ans_AliceInWonderLand() => this.Init();

    public uint GetMessageId() => StartSpin_Ans_AliceInWonderLand.msgid_;

    public string GetMessageName() => StartSpin_Ans_AliceInWonderLand.msgname_;

    /// <summary>
    /// The nested members come from their initializers, so only the two uint fields need zeroing
    /// here. Clear also resets the nested objects in place.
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

    public IDarMsg NewInstance() => (IDarMsg) new StartSpin_Ans_AliceInWonderLand();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      // The cast to long keeps uint values above 2147483647, such as 3000000000, positive in the
      // output.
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
      // An absent normalSpinResult leaves that object as it was, which is its empty state after
      // construction or Clear.
      if (Json_root["normalSpinResult"] != null && !this.normalSpinResult.LoadJSON((JsonCollection) Json_root["normalSpinResult"]))
        return false;
      // freeSpinResult entries are appended to the existing list. A missing array loads nothing
      // and is not an error.
      JsonArray jsonArray = Json_root.getArray("freeSpinResult");
      if (jsonArray != null)
      {
        int count = jsonArray.Count;
        for (int index = 0; index < count; ++index)
        {
          AliceInWonderLandResult wonderLandResult = new AliceInWonderLandResult();
          if (!wonderLandResult.LoadJSON((JsonCollection) jsonArray[index]))
            return false;
          this.freeSpinResult.Add(wonderLandResult);
        }
      }
      // userinfo is optional. A null lookup returns true; otherwise the nested load's result
      // becomes the result of the whole load.
      return Json_root["userinfo"] == null || this.userinfo.LoadJSON((JsonCollection) Json_root["userinfo"]);
    }
  }
}
