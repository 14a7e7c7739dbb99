/*
 * Holds three reel indexes (normal, free spin and jackpot) and a regDate, all ints, and
 * round-trips them through a flat JSON object with one numeric key each.
 */
using System.Net.Json;
namespace Telsavex.Dar2.GDS
{
	public class _ReelSelectInfo : IDarMsg
	{
		public static uint msgid_ = 4138446835U;
		public static string msgname_ = "GDS::_ReelSelectInfo";
		public int normalReelIndex;
		public int freespinReelIndex;
		public int jackpotReelIndex;
		public int regDate;
		public _ReelSelectInfo()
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
		/// Init and Clear set the same zero defaults, so a new instance and a cleared one cannot be
		/// told apart.
		/// </summary>
		public void Init()
		{
			normalReelIndex = 0;
			freespinReelIndex = 0;
			jackpotReelIndex = 0;
			regDate = 0;
		}
		public void Clear()
		{
			normalReelIndex = 0;
			freespinReelIndex = 0;
			jackpotReelIndex = 0;
			regDate = 0;
		}
		public IDarMsg NewInstance()
		{
			return new _ReelSelectInfo();
		}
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
			// regDate is an int, so it goes out as a number, unlike the long date fields in the
			// other messages, which are written as text.
			Json_root.Add("normalReelIndex", this.normalReelIndex);
			Json_root.Add("freespinReelIndex", this.freespinReelIndex);
			Json_root.Add("jackpotReelIndex", this.jackpotReelIndex);
			Json_root.Add("regDate", this.regDate);
			return true;
		}
		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject jsonObject = JsonObject.Parse(strJsonFormat);
			JsonCollection jsonCollection = (JsonCollection)jsonObject;
			return !(jsonObject == null) && this.LoadJSON(jsonCollection);
		}
		public bool LoadJSON(JsonCollection Json_root)
		{
			// All four keys are required and are read in the order SaveJSON writes them. The first
			// missing key ends the load with false after the earlier indexes have already been
			// replaced.
			return Json_root.TryGetValue("normalReelIndex", out this.normalReelIndex) && Json_root.TryGetValue("freespinReelIndex", out this.freespinReelIndex) && Json_root.TryGetValue("jackpotReelIndex", out this.jackpotReelIndex) && Json_root.TryGetValue("regDate", out this.regDate);
		}
	}
}
