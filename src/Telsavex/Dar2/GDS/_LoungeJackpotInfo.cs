/*
 * Carries a lounge jackpot state (a jackpot type, three reserve amounts, a winner record and three
 * wheels of wedge entries) and converts it to and from a JSON collection. SaveJSON writes the
 * scalar fields first. It then hands the winner and each wedge to their own SaveJSON and returns
 * false at the first nested failure. LoadJSON reads in the same order: the type and the three
 * reserves are required, while the winner and the wheel arrays are optional. Loading appends to
 * the wheel lists, so call Clear before reusing an instance. Every instance reports the same
 * static id and name.
 */
using System.Collections.Generic;
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class _LoungeJackpotInfo : IDarMsg
	{
		/// <summary>
		/// GetMessageId and GetMessageName return these static fields. They are public and not
		/// readonly, so assigning them changes the value seen by every instance.
		/// </summary>
		public static uint msgid_ = 4052687359U;
		public static string msgname_ = "GDS::_LoungeJackpotInfo";
		public LoungeJackpotType type;
		public long symbol3Reserve;
		public long symbol2Reserve;
		public long symbol1Reserve;
		public _JackpotWinnerInfo winner = new _JackpotWinnerInfo();
		public List<_WedgeInfo> wheel1 = new List<_WedgeInfo>();
		public List<_WedgeInfo> wheel2 = new List<_WedgeInfo>();
		public List<_WedgeInfo> wheel3 = new List<_WedgeInfo>();
		public _LoungeJackpotInfo()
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
		/// Init resets only the scalar fields. The winner and the wheel lists keep their contents,
		/// which on a freshly built instance is the empty state from the field initializers.
		/// </summary>
		public void Init()
		{
			type = LoungeJackpotType.LJT_NONE;
			symbol3Reserve = 0L;
			symbol2Reserve = 0L;
			symbol1Reserve = 0L;
		}
		/// <summary>
		/// Clear also empties the winner and all three wheels, so this is the method that fully
		/// resets an instance for reuse.
		/// </summary>
		public void Clear()
		{
			type = LoungeJackpotType.LJT_NONE;
			symbol3Reserve = 0L;
			symbol2Reserve = 0L;
			symbol1Reserve = 0L;
			winner.Clear();
			wheel1.Clear();
			wheel2.Clear();
			wheel3.Clear();
		}
		public IDarMsg NewInstance()
		{
			return new _LoungeJackpotInfo();
		}
		/// <summary>
		/// Returns "{}" only when SaveJSON reports a nested failure; any partly filled collection
		/// is thrown away in that case.
		/// </summary>
		public override string ToString()
		{
			JsonCollection jsonCollection = new JsonCollection();
			if (!this.SaveJSON(jsonCollection))
			{
				return "{}";
			}
			return jsonCollection.ToString();
		}
		public bool SaveJSON(JsonCollection Json_root)
		{
			// The enum is written as its integer value and the long reserves as decimal text, e.g.
			// a reserve of 1500000 becomes the string "1500000".
			Json_root.Add("type", (int)this.type);
			Json_root.Add("symbol3Reserve", this.symbol3Reserve.ToString());
			Json_root.Add("symbol2Reserve", this.symbol2Reserve.ToString());
			Json_root.Add("symbol1Reserve", this.symbol1Reserve.ToString());
			JsonCollection Json_winner = new JsonCollection();
			if (!this.winner.SaveJSON(Json_winner))
			{
				return false;
			}
			Json_root.Add("winner", Json_winner);
			// Each wheel becomes a JSON array of wedge objects in list order. An empty wheel still
			// writes its key with an empty array.
			JsonArray Json_wheel1 = new JsonArray();
			for (int i = 0; i < this.wheel1.Count; i++)
			{
				JsonCollection Json_wedge = new JsonCollection();
				if (!this.wheel1[i].SaveJSON(Json_wedge))
				{
					return false;
				}
				Json_wheel1.Add(Json_wedge);
			}
			Json_root.Add("wheel1", Json_wheel1);
			JsonArray Json_wheel2 = new JsonArray();
			for (int j = 0; j < this.wheel2.Count; j++)
			{
				JsonCollection Json_wedge = new JsonCollection();
				if (!this.wheel2[j].SaveJSON(Json_wedge))
				{
					return false;
				}
				Json_wheel2.Add(Json_wedge);
			}
			Json_root.Add("wheel2", Json_wheel2);
			JsonArray Json_wheel3 = new JsonArray();
			for (int k = 0; k < this.wheel3.Count; k++)
			{
				JsonCollection Json_wedge = new JsonCollection();
				if (!this.wheel3[k].SaveJSON(Json_wedge))
				{
					return false;
				}
				Json_wheel3.Add(Json_wedge);
			}
			Json_root.Add("wheel3", Json_wheel3);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection = (JsonCollection)jsonObject;
			// Returns false when parsing yields null; otherwise the result comes entirely from the
			// collection overload.
			return !(jsonObject == null) && this.LoadJSON(jsonCollection);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			// "type" is read as an int and cast straight to the enum, so any integer is stored
			// even if it matches no named member.
			int typeInt = 0;
			if (!Json_root.TryGetValue("type", out typeInt))
			{
				return false;
			}
			this.type = (LoungeJackpotType)typeInt;
			if (!Json_root.TryGetValue("symbol3Reserve", out this.symbol3Reserve))
			{
				return false;
			}
			if (!Json_root.TryGetValue("symbol2Reserve", out this.symbol2Reserve))
			{
				return false;
			}
			if (!Json_root.TryGetValue("symbol1Reserve", out this.symbol1Reserve))
			{
				return false;
			}
			// The winner is optional. When the indexer yields null the current winner is left as
			// is, but when the key is present it must load successfully.
			if (Json_root["winner"] != null && !this.winner.LoadJSON((JsonCollection)Json_root["winner"]))
			{
				return false;
			}
			// Each element is cast to a collection and loaded into a new wedge, which is then
			// appended. Existing entries stay, and a failure partway through leaves the wedges
			// loaded before it already added.
			JsonArray Json_wheel1 = Json_root.getArray("wheel1");
			if (Json_wheel1 != null)
			{
				int count = Json_wheel1.Count;
				for (int i = 0; i < count; i++)
				{
					_WedgeInfo wedgeInfo = new _WedgeInfo();
					if (!wedgeInfo.LoadJSON((JsonCollection)Json_wheel1[i]))
					{
						return false;
					}
					this.wheel1.Add(wedgeInfo);
				}
			}
			JsonArray Json_wheel2 = Json_root.getArray("wheel2");
			if (Json_wheel2 != null)
			{
				int count = Json_wheel2.Count;
				for (int j = 0; j < count; j++)
				{
					_WedgeInfo wedgeInfo = new _WedgeInfo();
					if (!wedgeInfo.LoadJSON((JsonCollection)Json_wheel2[j]))
					{
						return false;
					}
					this.wheel2.Add(wedgeInfo);
				}
			}
			JsonArray Json_wheel3 = Json_root.getArray("wheel3");
			if (Json_wheel3 != null)
			{
				int count = Json_wheel3.Count;
				for (int k = 0; k < count; k++)
				{
					_WedgeInfo wedgeInfo = new _WedgeInfo();
					if (!wedgeInfo.LoadJSON((JsonCollection)Json_wheel3[k]))
					{
						return false;
					}
					this.wheel3.Add(wedgeInfo);
				}
			}
			return true;
		}
	}
}
