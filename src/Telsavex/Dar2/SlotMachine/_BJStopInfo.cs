/*
 * Bundles the outcome of a spin in one message: the base spin result, a list of free-spin results,
 * a list of long bonus values and a list of jewel-count entries, as the field comments describe.
 * SaveJSON writes the base result as a nested object and each list as a JSON array, using nested
 * objects for the class lists and decimal strings for the long list. Any nested save failure
 * returns false. LoadJSON reads the parts back in the same order and appends to the lists, so an
 * instance should be cleared before it is reused.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2;

using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.SlotMachine
{
	public class _BJStopInfo : IDarMsg
	{
		public static uint msgid_ = 2533495907u;
		public static string msgname_ = "SlotMachine::_BJStopInfo";
		/// <summary>
		/// 기본 스핀의 결과와 멈춤 위치 정보.
		/// </summary>
		public ResultAndStopPos clSpinResult = new ResultAndStopPos();
		/// <summary>
		/// 프리 스핀의 결과와 멈춤 위치 정보.
		/// 
		/// WILD에 소속된 4개 심볼이 추가된다 하더라도 -1인 심볼은 오지 않는다.
		/// </summary>
		public List<BJFreeSpinCascadingResultAndStopPos> clFreeSpinResult = new List<BJFreeSpinCascadingResultAndStopPos>();
		/// <summary>
		/// FREE SPIN 모드 소개도중 왕관이 뭉쳐있는 심볼이 생겼을 때. FreeSpinInfo.cntAddFreeSpinBonus 와 함께 사용됨.
		/// </summary>
		public List<long> lstFreeSpinModeIntroCrownBonus = new List<long>();
		/// <summary>
		/// 잭팟 7 을 위한 정보, 보석의 갯수
		/// </summary>
		public List<_SpecialWildSymbolInfo> lstJewelryCount = new List<_SpecialWildSymbolInfo>();

		public _BJStopInfo()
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
			// Init empties only the bonus list; the other lists start empty at construction, and
			// Clear resets all four fields, including clSpinResult.
			lstFreeSpinModeIntroCrownBonus.Clear();
		}

		public void Clear()
		{
			clSpinResult.Clear();
			clFreeSpinResult.Clear();
			lstFreeSpinModeIntroCrownBonus.Clear();
			lstJewelryCount.Clear();
		}

		public IDarMsg NewInstance()
		{
			return new _BJStopInfo();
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
			JsonCollection JsonObjectClSpinResult = new JsonCollection();
			// A nested failure here or in the loops below returns false with the earlier keys
			// already in Json_root, and ToString then falls back to "{}".
			if (!clSpinResult.SaveJSON(JsonObjectClSpinResult))
			{
				return false;
			}
			Json_root.Add("clSpinResult", JsonObjectClSpinResult);
			JsonArray JsonArrayClFreeSpinResult = new JsonArray();
			for (int i = 0; i < clFreeSpinResult.Count; ++i)
			{
				JsonCollection JsonObjectClFreeSpinResult = new JsonCollection();
				if (!clFreeSpinResult[i].SaveJSON(JsonObjectClFreeSpinResult))
				{
					return false;
				}
				JsonArrayClFreeSpinResult.Add(JsonObjectClFreeSpinResult);
			}
			Json_root.Add("clFreeSpinResult", JsonArrayClFreeSpinResult);
			JsonArray JsonArrayLstFreeSpinModeIntroCrownBonus = new JsonArray();
			for (int i = 0; i < lstFreeSpinModeIntroCrownBonus.Count; ++i)
			{
				// Bonus values go out as strings, for example 250000 as "250000", and come back
				// through as_Int64.
				JsonArrayLstFreeSpinModeIntroCrownBonus.Add(lstFreeSpinModeIntroCrownBonus[i].ToString());
			}
			Json_root.Add("lstFreeSpinModeIntroCrownBonus", JsonArrayLstFreeSpinModeIntroCrownBonus);
			JsonArray JsonArrayLstJewelryCount = new JsonArray();
			for (int i = 0; i < lstJewelryCount.Count; ++i)
			{
				JsonCollection JsonObjectLstJewelryCount = new JsonCollection();
				if (!lstJewelryCount[i].SaveJSON(JsonObjectLstJewelryCount))
				{
					return false;
				}
				JsonArrayLstJewelryCount.Add(JsonObjectLstJewelryCount);
			}
			Json_root.Add("lstJewelryCount", JsonArrayLstJewelryCount);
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
			// A missing clSpinResult key keeps the current base result rather than failing the
			// load.
			if (null != Json_root["clSpinResult"])
			{
				if (!clSpinResult.LoadJSON((JsonCollection)Json_root["clSpinResult"]))
				{
					return false;
				}
			}
			// Unlike the bonus list below, this array is fetched without first checking the key by
			// index; a null result from getArray simply skips the loop.
			JsonArray _jsonArray_clFreeSpinResult = Json_root.getArray("clFreeSpinResult");
			if (null != _jsonArray_clFreeSpinResult)
			{
				int _jsonArray_clFreeSpinResult_len = _jsonArray_clFreeSpinResult.Count;
				for (int i = 0; i < _jsonArray_clFreeSpinResult_len; ++i)
				{
					BJFreeSpinCascadingResultAndStopPos _tmp_clFreeSpinResult = new BJFreeSpinCascadingResultAndStopPos();
					// Each element is loaded into a new object and appended only if it loads
					// completely. A failure returns false with the earlier elements already in the
					// list.
					if (!_tmp_clFreeSpinResult.LoadJSON((JsonCollection)_jsonArray_clFreeSpinResult[i]))
					{
						return false;
					}
					clFreeSpinResult.Add(_tmp_clFreeSpinResult);
				}
			}
			if (null != Json_root["lstFreeSpinModeIntroCrownBonus"])
			{
				JsonArray _jsonArray_lstFreeSpinModeIntroCrownBonus = Json_root.getArray("lstFreeSpinModeIntroCrownBonus");
				if (null != _jsonArray_lstFreeSpinModeIntroCrownBonus)
				{
					for (int i = 0; i < _jsonArray_lstFreeSpinModeIntroCrownBonus.Count; ++i)
					{
						lstFreeSpinModeIntroCrownBonus.Add(_jsonArray_lstFreeSpinModeIntroCrownBonus[i].as_Int64());
					}
				}
			}
			// Jewel entries follow the same pattern: with two stored elements and an empty list
			// beforehand, a successful load leaves two entries.
			JsonArray _jsonArray_lstJewelryCount = Json_root.getArray("lstJewelryCount");
			if (null != _jsonArray_lstJewelryCount)
			{
				int _jsonArray_lstJewelryCount_len = _jsonArray_lstJewelryCount.Count;
				for (int i = 0; i < _jsonArray_lstJewelryCount_len; ++i)
				{
					_SpecialWildSymbolInfo _tmp_lstJewelryCount = new _SpecialWildSymbolInfo();
					if (!_tmp_lstJewelryCount.LoadJSON((JsonCollection)_jsonArray_lstJewelryCount[i]))
					{
						return false;
					}
					lstJewelryCount.Add(_tmp_lstJewelryCount);
				}
			}
			return true;
		}
	};
}   // namespace SlotMachine
