/*
 * Carries a list of _StopPosition entries and a list of _SpinResult entries, and serializes each
 * list as a JSON array of objects. SaveJSON and LoadJSON walk each list element by element and
 * delegate to the element type's own SaveJSON or LoadJSON. They stop with false at the first
 * element that fails. Both keys are optional on load: a missing array leaves its list untouched.
 * Init does nothing, so a new instance starts with the two empty lists from the field
 * initializers.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class LionKingResult : IDarMsg
{
    static public uint msgid_ = 1642088583;
    static public string msgname_ = "SlotMachine::LionKingResult";

    public List<_StopPosition> lstStopPositionList = new List<_StopPosition>();
    public List<_SpinResult> lstSpinResult = new List<_SpinResult>();

    public LionKingResult()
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

    public void Init()
    {
    }

    public void Clear()
    {
        lstStopPositionList.Clear();
        lstSpinResult.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new LionKingResult();
    }
    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    /// <summary>
    /// Each array is built in a fresh JsonArray and added to Json_root only after every element has
    /// saved. If an element fails, that array's key is never written, though the first array may
    /// already be in Json_root.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
        {
            JsonArray sub = new JsonArray();
            for (int i = 0; i < this.lstStopPositionList.Count; i++)
            {
                JsonCollection collection = new JsonCollection();
                if (!this.lstStopPositionList[i].SaveJSON(collection))
                    return false;

                sub.Add(collection);
            }
            Json_root.Add("lstStopPositionList", sub);
        }
        {
            JsonArray sub = new JsonArray();
            for (int i = 0; i < this.lstSpinResult.Count; i++)
            {
                JsonCollection collection = new JsonCollection();
                if (!this.lstSpinResult[i].SaveJSON(collection))
                    return false;

                sub.Add(collection);
            }
            Json_root.Add("lstSpinResult", sub);
        }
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

    public bool LoadJSON(JsonCollection Json_root)
    {
        {
            // A null result from getArray skips this list entirely and loading continues with the
            // next key.
            JsonArray jaropSub = Json_root.getArray("lstStopPositionList");
            if (jaropSub != null)
            {
                for (int i = 0, iend = jaropSub.Count; i < iend; i++)
                {
                    // Each element is built in a temporary and appended only after its LoadJSON
                    // succeeds, so a failing element is never added, but elements added before it
                    // remain. Example: with three entries where the second fails, the list gains
                    // one entry and the method returns false.
                    _StopPosition temp = new _StopPosition();
                    {
                        // The explicit cast throws InvalidCastException, rather than returning
                        // false, if an array item is not a JsonCollection.
                        JsonCollection collection = (JsonCollection)jaropSub[i];
                        if (!temp.LoadJSON(collection))
                            return false;
                    }
                    this.lstStopPositionList.Add(temp);
                }
            }
        }
        {
            JsonArray jaropSub = Json_root.getArray("lstSpinResult");
            if (jaropSub != null)
            {
                for (int i = 0, iend = jaropSub.Count; i < iend; i++)
                {
                    _SpinResult temp = new _SpinResult();
                    {
                        // The same cast applies here, so a non-object item in lstSpinResult throws
                        // instead of failing the load.
                        JsonCollection collection = (JsonCollection)jaropSub[i];
                        if (!temp.LoadJSON(collection))
                            return false;
                    }
                    this.lstSpinResult.Add(temp);
                }
            }
        }
        return true;
    }
}
}
