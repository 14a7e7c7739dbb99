/*
 * Pairs one ResultAndStopPos with a list of FreespinResultForRespin entries, serialized as a
 * nested object and an array of objects. Both parts delegate to the element types' own SaveJSON
 * and LoadJSON, and any failure there turns into false. On load both keys are optional, so an
 * empty object loads successfully and leaves the current contents in place.
 */
using System.Net.Json;
using System.Collections.Generic;

namespace Telsavex.Dar2.SlotMachine
{
public class MedusaNormalSpinResult : IDarMsg
{
	static public uint msgid_ = 1845296583;
	static public string msgname_ = "SlotMachine::MedusaNormalSpinResult";

	public ResultAndStopPos spinResult = new ResultAndStopPos();
	public List<FreespinResultForRespin> lstFreespinResult = new List<FreespinResultForRespin>();

	public MedusaNormalSpinResult()
	{
		Init();
	}

	public uint GetMessageId() { return msgid_; }
    public string GetMessageName() { return msgname_; }

	/// <summary>
	/// Does nothing. Both members come from field initializers, and Clear is what resets them.
	/// </summary>
	public void Init()
	{
	}

    public void Clear()
	{
		spinResult.Clear();
		lstFreespinResult.Clear();
	}

    public IDarMsg NewInstance() { return new MedusaNormalSpinResult(); }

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
			// spinResult is saved first. If it fails, Json_root gets neither key.
			JsonCollection sub = new JsonCollection();
			if (!spinResult.SaveJSON(sub))
				return false;

			Json_root.Add("spinResult", sub);
		}

		{
			JsonArray sub = new JsonArray();
			for(int i = 0; i < this.lstFreespinResult.Count; i++)
			{
				JsonCollection collection = new JsonCollection();
				if(!this.lstFreespinResult[i].SaveJSON(collection))
					return false;

				sub.Add(collection);
			}
			Json_root.Add("lstFreespinResult", sub);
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
		// The data loads into the existing spinResult object rather than a new one, so that object
		// keeps its earlier state when the key is missing.
		if(Json_root["spinResult"] != null)
		{
			JsonCollection collection = (JsonCollection)Json_root["spinResult"];
			if(!spinResult.LoadJSON(collection))
				return false;
		}
		{
			JsonArray jaropSub = Json_root.getArray("lstFreespinResult");
			if(jaropSub != null)
			{
				for(int i = 0, iend = jaropSub.Count; i < iend; i++)
				{
					// Each freespin entry is appended only once its own LoadJSON succeeds.
					FreespinResultForRespin temp = new FreespinResultForRespin();
					{
						JsonCollection collection = (JsonCollection)jaropSub[i];
						if(!temp.LoadJSON(collection))
							return false;
					}
					this.lstFreespinResult.Add(temp);
				}
			}
		}
        return true;
    }
}
}
