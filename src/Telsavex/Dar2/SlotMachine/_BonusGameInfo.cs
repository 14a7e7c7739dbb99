/*
 * Records a bonus game outcome: three ushort counters and a list of paid prize amounts, as the
 * field comments describe. SaveJSON widens the counters to int and writes each prize as a decimal
 * string in an array. LoadJSON requires the three counters, reads prizes only when the key exists,
 * and appends them to lstPrize. Init and Clear perform the same full reset.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine
{
	public class _BonusGameInfo : IDarMsg
	{
		public static uint msgid_ = 1902809051u;
		public static string msgname_ = "SlotMachine::_BonusGameInfo";
		/// <summary>
		/// 보너스 심볼이 몇개 발생했는지
		/// </summary>
		public ushort nBonusSymbolCount;
		/// <summary>
		/// 얼마나 많은 게임이 진행되었는지
		/// </summary>
		public ushort nPayLineNumber;
		/// <summary>
		/// 배팅 금액과 무관하게 클라이언트가 지불할 보너스 승금을 결정하는 승금표는 별도로 존재하고 해당 표의 몇번째 행을 택하는지 지정.
		/// </summary>
		public ushort nPrizeMultiplier;
		/// <summary>
		/// 지불된 승금.
		/// </summary>
		public List<long> lstPrize = new List<long>();

		public _BonusGameInfo()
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
			nBonusSymbolCount = 0;
			nPayLineNumber = 0;
			nPrizeMultiplier = 0;
			lstPrize.Clear();
		}

		public void Clear()
		{
			nBonusSymbolCount = 0;
			nPayLineNumber = 0;
			nPrizeMultiplier = 0;
			lstPrize.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new _BonusGameInfo();
		}

		public override string ToString()
		{
			JsonCollection _json = new JsonCollection();

			if (!SaveJSON(_json))
			{
				return "{}";
			}
			return _json.ToString();
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			// The casts store each counter as an int, which holds the whole ushort range of 0 to
			// 65535 unchanged.
			Json_root.Add("nBonusSymbolCount", (int)nBonusSymbolCount);
			Json_root.Add("nPayLineNumber", (int)nPayLineNumber);
			Json_root.Add("nPrizeMultiplier", (int)nPrizeMultiplier);
			JsonArray JsonArrayLstPrize = new JsonArray();
			for (int i = 0; i < lstPrize.Count; ++i)
			{
				// Prizes are written as text, for example 5000 as "5000", and are read back with
				// as_Int64.
				JsonArrayLstPrize.Add(lstPrize[i].ToString());
			}
			Json_root.Add("lstPrize", JsonArrayLstPrize);
			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject _json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection _json_collection = (JsonCollection)_json_root;
			if(null == _json_root)
			{
				return false;
			}
			return LoadJSON(_json_collection);
		}
		

		public bool LoadJSON(JsonCollection Json_root)
		{
			// The counters are read straight into ushort fields. Because out arguments must be
			// assigned, a failed read still sets the field before false is returned.
			if (!Json_root.TryGetValue("nBonusSymbolCount", out nBonusSymbolCount))
			{
				return false;
			}
			if (!Json_root.TryGetValue("nPayLineNumber", out nPayLineNumber))
			{
				return false;
			}
			if (!Json_root.TryGetValue("nPrizeMultiplier", out nPrizeMultiplier))
			{
				return false;
			}
			// Prizes are appended, so a reused instance needs Clear first: loading [100, 200] into
			// a list that already holds 50 gives 50, 100, 200.
			if (null != Json_root["lstPrize"])
			{
				JsonArray _jsonArray_lstPrize = Json_root.getArray("lstPrize");
				if (null != _jsonArray_lstPrize)
				{
					for (int i = 0; i < _jsonArray_lstPrize.Count; ++i)
					{
						lstPrize.Add(_jsonArray_lstPrize[i].as_Int64());
					}
				}
			}
			return true;
		}
	};
}   // namespace SlotMachine
