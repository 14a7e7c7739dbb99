/*
 * Wraps a list of Slot100ResultAndStopPos entries as an IDarMsg message and converts it to and
 * from JSON under the single key spinResult. Each element is saved or loaded by its own SaveJSON
 * or LoadJSON, one JSON object per element.
 */
using System.Collections.Generic;
using System.Net.Json;


#nullable disable
namespace Telsavex.Dar2.SlotMachine
{
  public class Slot100SpinResult : IDarMsg
  {
    public static uint msgid_ = 3121099946;
    public static string msgname_ = "SlotMachine::Slot100SpinResult";
    public List<Slot100ResultAndStopPos> spinResult = new List<Slot100ResultAndStopPos>();

    public Slot100SpinResult() => this.Init();

    public uint GetMessageId() => Slot100SpinResult.msgid_;

    public string GetMessageName() => Slot100SpinResult.msgname_;

    public void Init()
    {
    }

    public void Clear() => this.spinResult.Clear();

    public IDarMsg NewInstance() => (IDarMsg) new Slot100SpinResult();

    public override string ToString()
    {
      JsonCollection Json_root = new JsonCollection();
      // If any element fails to save, the partly built collection is dropped and the literal "{}"
      // is returned instead.
      return !this.SaveJSON(Json_root) ? "{}" : Json_root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
      JsonArray jsonArray = new JsonArray();
      for (int index = 0; index < this.spinResult.Count; ++index)
      {
        JsonCollection Json_root1 = new JsonCollection();
        // One failing element stops the whole save, and Json_root is never given the spinResult
        // key.
        if (!this.spinResult[index].SaveJSON(Json_root1))
          return false;
        jsonArray.Add(Json_root1);
      }
      Json_root.Add("spinResult", jsonArray);
      return true;
    }

    public bool LoadJSON(string strJsonFormat)
    {
      JsonCollection Json_root = (JsonCollection) JsonObject.Parse(strJsonFormat);
      return Json_root != null && this.LoadJSON(Json_root);
    }

    public bool LoadJSON(JsonCollection Json_root)
    {
      // A missing spinResult array counts as empty and still returns true. Loaded entries are
      // appended, so call Clear first to replace existing ones rather than add to them.
      JsonArray jsonArray = Json_root.getArray("spinResult");
      if (jsonArray != null)
      {
        int count = jsonArray.Count;
        for (int index = 0; index < count; ++index)
        {
          Slot100ResultAndStopPos resultAndStopPos = new Slot100ResultAndStopPos();
          if (!resultAndStopPos.LoadJSON((JsonCollection) jsonArray[index]))
            return false;
          this.spinResult.Add(resultAndStopPos);
        }
      }
      return true;
    }
  }
}
