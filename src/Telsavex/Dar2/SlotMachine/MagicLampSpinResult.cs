/*
 * Wraps a single list of ResultAndStopPos entries and serializes it as the spinResult array of a
 * JSON message. Saving and loading delegate to each entry's own SaveJSON and LoadJSON, and the
 * first entry that fails makes the whole call return false. A missing spinResult array on load
 * leaves the list as it is and still returns true.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class MagicLampSpinResult : IDarMsg
{
    static public uint msgid_ = 2568451644;
    static public string msgname_ = "SlotMachine::MagicLampSpinResult";

    public List<ResultAndStopPos> spinResult = new List<ResultAndStopPos>();

    public MagicLampSpinResult()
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
    /// Does nothing. The list starts empty from its initializer, and only Clear empties it later.
    /// </summary>
    public void Init()
    {
    }

    public void Clear()
    {
        spinResult.Clear();
    }

    public IDarMsg NewInstance()
    {
        return new MagicLampSpinResult();
    }
    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    /// <summary>
    /// With an empty list the output is an object holding an empty spinResult array; the key is not
    /// left out.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
        {
            JsonArray sub = new JsonArray();
            for (int i = 0; i < this.spinResult.Count; i++)
            {
                JsonCollection collection = new JsonCollection();
                if (!this.spinResult[i].SaveJSON(collection))
                    return false;

                sub.Add(collection);
            }
            Json_root.Add("spinResult", sub);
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
            JsonArray jaropSub = Json_root.getArray("spinResult");
            if (jaropSub != null)
            {
                for (int i = 0, iend = jaropSub.Count; i < iend; i++)
                {
                    // A fresh entry is created per array item and appended only after it loads.
                    // Earlier entries remain if a later one fails.
                    ResultAndStopPos temp = new ResultAndStopPos();
                    {
                        JsonCollection collection = (JsonCollection)jaropSub[i];
                        if (!temp.LoadJSON(collection))
                            return false;
                    }
                    this.spinResult.Add(temp);
                }
            }
        }
        return true;
    }
}
}
