/*
 * Holds a jackpot type and prize, reel stop positions and a list of _SpinResult entries, and
 * converts them to and from JSON. SaveJSON writes the jackpot fields first. It then writes the
 * stop positions as a number array and the spin results as an array of objects built by each
 * element's SaveJSON. LoadJSON requires the two jackpot keys, treats both arrays as optional and
 * appends what it reads to the existing lists.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class LuckyTimesPayResult : IDarMsg
{
	static public uint msgid_ = 1828433508;
	static public string msgname_ = "SlotMachine::LuckyTimesPayResult";

	public Jackpot.Type eJackpotType; //!< 잭팟 종류
	public Int64 llJackpotPrize; //!< 잭팟 당첨 금액
	public List<uint> lstStopPosition = new List<uint>(); //!< 각 릴의 StopPosition(1~)
	public List<_SpinResult> lstSpinResult = new List<_SpinResult>(); //!<SpinResult

	public LuckyTimesPayResult()
	{
		Init();
	}

	public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

	/// <summary>
	/// Init clears only the stop position list. lstSpinResult starts empty from its initializer,
	/// and Clear is the method that empties both lists.
	/// </summary>
	public void Init()
	{
		eJackpotType = Jackpot.Type.NONE;
		llJackpotPrize = 0;
		lstStopPosition.Clear();
	}

    public void Clear()
	{
		eJackpotType = Jackpot.Type.NONE;
		llJackpotPrize = 0;
		lstStopPosition.Clear();
		lstSpinResult.Clear();
	}

    public IDarMsg NewInstance() { return new LuckyTimesPayResult(); }

    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    public bool SaveJSON(JsonCollection Json_root)
    {
		Json_root.Add("eJackpotType", (int)eJackpotType);
		// The prize is written as a decimal string, while the jackpot type is written as a plain
		// integer.
		Json_root.Add("llJackpotPrize", llJackpotPrize.ToString());
		{
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstStopPosition.Count; i++)
			{
				sub.Add(lstStopPosition[i]);
			}
			Json_root.Add("lstStopPosition", sub);
		}
		{
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstSpinResult.Count; i++)
			{
				JsonCollection collection = new JsonCollection();
				// A failing element makes SaveJSON return false before lstSpinResult is added, so
				// ToString yields "{}" in that case.
				if(!this.lstSpinResult[i].SaveJSON(collection))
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
		int eJackpotType_temp = 0;
		if(!Json_root.TryGetValue("eJackpotType", out eJackpotType_temp))
			return false;
		this.eJackpotType = (Jackpot.Type)eJackpotType_temp;
		
		if(!Json_root.TryGetValue("llJackpotPrize", out llJackpotPrize))
			return false;
		// Stop positions are checked first by key and then by getArray. In either missing case the
		// list is left unchanged.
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
			JsonArray jaropSub = Json_root.getArray("lstSpinResult");
			if(jaropSub != null)
			{
				for(int i = 0, iend = jaropSub.Count; i < iend; i++)
				{
					// Each spin result is appended only after it loads successfully. Results
					// appended before a failing one stay in the list when false is returned.
					_SpinResult temp = new _SpinResult();
					{
						JsonCollection collection = (JsonCollection)jaropSub[i];
						if(!temp.LoadJSON(collection))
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
