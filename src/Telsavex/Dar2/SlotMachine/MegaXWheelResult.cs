/*
 * Holds reel stop positions and one nested _SpinResult for a wheel result, serialized as a number
 * array and a nested object. LoadJSON accepts either key being absent and fails only when the
 * nested result fails to load. Loaded stop positions are appended to the existing list.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class MegaXWheelResult : IDarMsg
{
	static public uint msgid_ = 1770878547;
	static public string msgname_ = "SlotMachine::MegaXWheelResult";

	public List<uint> lstStopPosition = new List<uint>(); //!< 각 릴의 StopPosition(1~)
	public _SpinResult clSpinResult = new _SpinResult(); //!<SpinResult

	public MegaXWheelResult()
	{
		Init();
	}

	public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

	/// <summary>
	/// Only the stop list is cleared here. clSpinResult is reset only by Clear.
	/// </summary>
	public void Init()
	{
		lstStopPosition.Clear();
	}

    public void Clear()
	{
		lstStopPosition.Clear();

		clSpinResult.Clear();
	}

    public IDarMsg NewInstance() { return new MegaXWheelResult(); }

    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
		{
			// An empty list is still written as an empty array under lstStopPosition.
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstStopPosition.Count; i++)
			{
				sub.Add(lstStopPosition[i]);
			}
			Json_root.Add("lstStopPosition", sub);
		}

		{
			JsonCollection sub = new JsonCollection();
			if(!clSpinResult.SaveJSON(sub))
				return false;

			Json_root.Add("clSpinResult", sub);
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
		if(Json_root["lstStopPosition"] != null)
		{
			JsonArray jaropSub = Json_root.getArray("lstStopPosition");
			if(jaropSub != null)
			{
				for(int i = 0; i < jaropSub.Count; i++)
					this.lstStopPosition.Add(jaropSub[i].as_uint());
			}
		}

		// A present clSpinResult key is loaded into the existing nested object. If that load
		// fails, the stop positions read above have already been appended.
		if(Json_root["clSpinResult"] != null)
		{
			{
				JsonCollection collection = (JsonCollection)Json_root["clSpinResult"];
				if(!clSpinResult.LoadJSON(collection))
					return false;
			}
		}
        return true;
    }
}
}
