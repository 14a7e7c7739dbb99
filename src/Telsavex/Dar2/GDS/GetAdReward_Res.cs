/*
 * Carries the result of an ad reward claim: seqKey, error code, uid, the AdType, the ADToken, a
 * nested AdInfo and four outcome values (bonusResult, resultMultiplier, replayAddCoin and
 * playerFinalMoney). SaveJSON writes them in declaration order, with the AdInfo as a sub-object
 * under "info". LoadJSON reads them in the same order, requiring every scalar but accepting a
 * missing info.
 */
using System.Net.Json;

namespace Telsavex.Dar2.GDS
{
	public class GetAdReward_Res : IDarMsg
	{
		public static uint msgid_ = 2863369392;
		public static string msgname_ = "GDS::GetAdReward_Res";

		public uint seqKey;
		public uint errorcode;
		public long uid;
		public AdType type;
		public string ADToken;
		public AdInfo info = new AdInfo();
		public long bonusResult;
		public float resultMultiplier;
		public long replayAddCoin;
		public long playerFinalMoney;

		public GetAdReward_Res()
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
		/// Init resets every scalar but not info; Clear also resets info in place.
		/// </summary>
		public void Init()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = AdType.AD_NONE;
			ADToken = string.Empty;
			bonusResult = 0;
			resultMultiplier = 0;
			replayAddCoin = 0;
			playerFinalMoney = 0;
		}

		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			uid = 0;
			type = AdType.AD_NONE;
			ADToken = string.Empty;
			info.Clear();
			bonusResult = 0;
			resultMultiplier = 0;
			replayAddCoin = 0;
			playerFinalMoney = 0;
		}

		public IDarMsg NewInstance() { return new GetAdReward_Res(); }
		public override string ToString()
		{
			JsonCollection root = new JsonCollection();
			if (SaveJSON(root) == false)
				return "{}";

			return root.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", (long)seqKey);
			Json_root.Add("errorcode", (long)errorcode);
			Json_root.Add("uid", uid.ToString());
			// type is written as its int value; LoadJSON casts any int back without checking that
			// it names an AdType member.
			Json_root.Add("type", (int)type);
			Json_root.Add("ADToken", ADToken);
			JsonCollection Json_info = new JsonCollection();
			if (info.SaveJSON(Json_info) == false)
				return false;

			Json_root.Add("info", Json_info);
			// Written as a decimal string, so 150000 becomes "150000"; the same holds for
			// replayAddCoin and playerFinalMoney, while resultMultiplier is added as a float
			// number.
			Json_root.Add("bonusResult", bonusResult.ToString());
			Json_root.Add("resultMultiplier", resultMultiplier);
			Json_root.Add("replayAddCoin", replayAddCoin.ToString());
			Json_root.Add("playerFinalMoney", playerFinalMoney.ToString());

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			var Json_object = JsonObject.Parse(strJsonFormat);
			JsonCollection _Json_root = Json_object as JsonCollection;

			if (Json_object == null)
				return false;

			return LoadJSON(_Json_root);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (Json_root.TryGetValue("seqKey", out seqKey) == false)
				return false	;

			if (Json_root.TryGetValue("errorcode", out errorcode) == false)
				return false	;

			if (Json_root.TryGetValue("uid", out uid) == false)
				return false	;

			int tmp_type=0;;
			if (Json_root.TryGetValue("type", out tmp_type) == false)
				return false;
			type = (AdType)tmp_type;

			if (Json_root.TryGetValue("ADToken", out ADToken) == false)
				return false	;

			// An absent info keeps the previous AdInfo and loading goes on to the outcome fields;
			// an info that is present but fails to load stops the method before bonusResult is
			// read.
			if (Json_root["info"] != null)
			{
			JsonObject Json_info = Json_root["info"] as JsonObject;
				if (info.LoadJSON(Json_info as JsonCollection) == false)
					return false;
			}
			// The four outcome keys are all required; a missing one returns false with the fields
			// above already replaced.
			if (Json_root.TryGetValue("bonusResult", out bonusResult) == false)
				return false	;

			if (Json_root.TryGetValue("resultMultiplier", out resultMultiplier) == false)
				return false	;

			if (Json_root.TryGetValue("replayAddCoin", out replayAddCoin) == false)
				return false	;

			if (Json_root.TryGetValue("playerFinalMoney", out playerFinalMoney) == false)
				return false	;

			return true;
		}
	}
}
