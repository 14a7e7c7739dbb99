/*
 * Holds reel stop positions, a list of _CellInfo special symbol positions and one nested
 * _SpinResult. SaveJSON writes them in that order, and LoadJSON reads them back in that order.
 * Cell entries and the nested result delegate to their own SaveJSON and LoadJSON, and a failure in
 * any of them returns false. All three keys are optional on load, and both lists are appended to
 * rather than replaced.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class PhoenixResult : IDarMsg
{
	static public uint msgid_ = 3808064138;
	static public string msgname_ = "SlotMachine::PhoenixResult";

	public List<uint> lstStopPosition = new List<uint>();
	public List<_CellInfo> lstSpecialSymbolPosition = new List<_CellInfo>();
	public _SpinResult clSpinResult = new _SpinResult();

	public PhoenixResult()
	{
		Init();
	}

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Clears only the stop list. The cell list and clSpinResult are reset only by Clear.
        /// </summary>
        public void Init()
	{
		lstStopPosition.Clear();
	}

    public void Clear()
	{
		lstStopPosition.Clear();
		lstSpecialSymbolPosition.Clear();
		clSpinResult.Clear();
	}

    public IDarMsg NewInstance() { return new PhoenixResult(); }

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
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstStopPosition.Count; i++)
			{
				sub.Add(lstStopPosition[i]);
			}
			Json_root.Add("lstStopPosition", sub);
		}
		{
			// Each _CellInfo is saved into its own JsonCollection. The first failure stops the
			// save before lstSpecialSymbolPosition or clSpinResult is written.
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstSpecialSymbolPosition.Count; i++)
			{
				JsonCollection collection = new JsonCollection();
				if(!this.lstSpecialSymbolPosition[i].SaveJSON(collection))
					return false;

				sub.Add(collection);
			}
			Json_root.Add("lstSpecialSymbolPosition", sub);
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
		{
			// This array is looked up with getArray alone, without the key check used for
			// lstStopPosition. A null result skips the list in both cases.
			JsonArray jaropSub = Json_root.getArray("lstSpecialSymbolPosition");
			if(jaropSub != null)
			{
				for(int i = 0, iend = jaropSub.Count; i < iend; i++)
				{
					// A cell is appended only after it loads, so a failing item leaves the earlier
					// cells in place and returns false.
					_CellInfo temp = new _CellInfo();
					{
						JsonCollection collection = (JsonCollection)jaropSub[i];
						if(!temp.LoadJSON(collection))
							return false;
					}
					this.lstSpecialSymbolPosition.Add(temp);
				}
			}
		}

		// The nested result is loaded last, into the existing clSpinResult object. A missing key
		// leaves that object unchanged.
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
