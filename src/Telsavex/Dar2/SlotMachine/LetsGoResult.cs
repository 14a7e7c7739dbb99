/*
 * Holds one slot spin outcome and converts it to and from a JsonCollection: a jackpot type and two
 * jackpot amounts, lists of wild reels and reel stop positions, and a nested _SpinResult. SaveJSON
 * writes every field, and the nested result last. ToString wraps SaveJSON and returns "{}" when
 * the nested save fails. LoadJSON(string) parses text and hands the collection to
 * LoadJSON(JsonCollection), which requires the three jackpot keys but treats the lists and the
 * nested result as optional. Loading appends to the lists, so entries from an earlier load stay
 * unless Clear runs first.
 */
using System;
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class LetsGoResult : IDarMsg
{
	/// <summary>
	/// Static and public, so every instance reports this same id through GetMessageId, and
	/// assigning it changes the id for all instances.
	/// </summary>
	static public uint msgid_ = 1362993308;
	static public string msgname_ = "SlotMachine::LetsGoResult";

    public Jackpot.Type eJackpotType; //!< 잭팟 종류
    public Int64 llJackpotPrize; //!< 잭팟 당첨 금액
    public Int64 llJackpotGameBonus; //!<Jackpot 당첨에 따른 Game Bonus 당첨 금액
    public List<uint> lstWildReel = new List<uint>(); //!< Wild Reel번호 리스트(1~5)
    public List<uint> lstStopPosition = new List<uint>(); //!< 각 릴의 StopPosition(1~)
    public _SpinResult clSpinResult = new _SpinResult(); //!<SpinResult

    public LetsGoResult()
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
	/// Resets the jackpot fields to NONE and zero and empties both lists. Unlike Clear, it leaves
	/// clSpinResult as it is; in the constructor the field initializer has just created that
	/// object.
	/// </summary>
	public void Init()
	{
        eJackpotType = Jackpot.Type.NONE;
        llJackpotPrize = 0;
        llJackpotGameBonus = 0;
        lstWildReel.Clear();
        lstStopPosition.Clear();
	}

	public void Clear()
	{
        eJackpotType = Jackpot.Type.NONE;
        llJackpotPrize = 0;
        llJackpotGameBonus = 0;
        lstWildReel.Clear();
        lstStopPosition.Clear();

        clSpinResult.Clear();
	}

	/// <summary>
	/// Returns a new default instance that shares no data with this one.
	/// </summary>
	public IDarMsg NewInstance()
	{
		return new LetsGoResult();
	}

    public override string ToString()
    {
        JsonCollection root = new JsonCollection();

        if (!SaveJSON(root))
            return "{}";

        return root.ToString();
    }

    /// <summary>
    /// The two Int64 amounts are written as decimal strings, so 1500 becomes "1500", and the enum
    /// is written as its integer value. The method returns false only when clSpinResult fails to
    /// save, and by then the other keys are already in Json_root.
    /// </summary>
    public bool SaveJSON(JsonCollection Json_root)
    {
        Json_root.Add("eJackpotType", (int)eJackpotType);
        Json_root.Add("llJackpotPrize", llJackpotPrize.ToString());
        Json_root.Add("llJackpotGameBonus", llJackpotGameBonus.ToString());

        JsonArray jaWildReel = new JsonArray();
        for (int i=0; i<lstWildReel.Count; i++)
        {
            jaWildReel.Add(lstWildReel[i]);
        }
        Json_root.Add("lstWildReel", jaWildReel);

        JsonArray jaStopPosition = new JsonArray();
        for (int i = 0; i < lstStopPosition.Count; i++)
        {
            jaStopPosition.Add(lstStopPosition[i]);
        }
        Json_root.Add("lstStopPosition", jaStopPosition);

        {
            JsonCollection sub = new JsonCollection();
            if (!clSpinResult.SaveJSON(sub))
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
        // The enum is read into a temporary int and then cast. The cast does not check that the
        // number names a defined Jackpot.Type member.
        int eJackpotType_temp = 0;
        if (!Json_root.TryGetValue("eJackpotType", out eJackpotType_temp))
            return false;
        this.eJackpotType = (Jackpot.Type)eJackpotType_temp;
        
        // A missing required key returns false at once. Fields read before that key keep their new
        // values, so a failed load can leave the object partly updated.
        if (!Json_root.TryGetValue("llJackpotPrize", out llJackpotPrize))
            return false;
        if (!Json_root.TryGetValue("llJackpotGameBonus", out llJackpotGameBonus))
            return false;
        
        // The lists are optional. A missing key, or a null result from getArray, skips the block
        // and leaves the list unchanged.
        if (Json_root["lstWildReel"] != null)
        {
            JsonArray jaWildReel = Json_root.getArray("lstWildReel");
            if (jaWildReel != null)
            {
                for (int i = 0; i < jaWildReel.Count; i++)
                    this.lstWildReel.Add(jaWildReel[i].as_uint());
            }
        }
        if (Json_root["lstStopPosition"] != null)
        {
            JsonArray jaStopPosition = Json_root.getArray("lstStopPosition");
            if (jaStopPosition != null)
            {
                for (int i = 0; i < jaStopPosition.Count; i++)
                    this.lstStopPosition.Add(jaStopPosition[i].as_uint());
            }
        }

        // The nested result is loaded into the existing clSpinResult object. A missing key leaves
        // that object unchanged, but a nested load that fails makes the whole message fail.
        if (Json_root["clSpinResult"] != null)
        {
            {
                JsonCollection collection = (JsonCollection)Json_root["clSpinResult"];
                if (!clSpinResult.LoadJSON(collection))
                    return false;
            }
        }
        return true;
    }
}
}
