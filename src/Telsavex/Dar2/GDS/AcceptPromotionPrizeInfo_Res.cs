/*
 * Carries the promotion-prize response and converts it to and from JSON. The response holds two
 * nested PromotionInfo objects, lounge point values and a list of LoungeEnterInfo entries.
 * SaveJSON writes each field in declaration order, putting nested objects into their own
 * collections and the list into a JSON array. Any nested failure makes the whole save return
 * false, and ToString then yields "{}". LoadJSON reads the same keys back into the existing
 * instance; the nested objects and the array are optional, but every scalar key is required. Clear
 * empties the list and resets the nested objects, which Init leaves untouched.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.SlotMachine;


namespace Telsavex.Dar2.GDS
{
	public class AcceptPromotionPrizeInfo_Res : IDarMsg
	{

		/// <summary>
		/// Sequence key. A client decides the value. An server stored the value. An server respond the value. A client matches request and response.
		/// </summary>
		public uint seqKey;

		/// <summary>
		/// Result code.
		/// </summary>
		public uint errorcode;

		/// <summary>
		/// プロモーションキーを返信する
		/// </summary>
		public string promotionKey;

		/// <summary>
		/// 取得結果のPromotionInfo
		/// </summary>
		public PromotionInfo resultPromotionInfo = new PromotionInfo();

		/// <summary>
		/// 次に表示されるポップアップのプロモーションキー
		/// </summary>
		public PromotionInfo nextDisplayPromotionInfo = new PromotionInfo();

		/// <summary>
		/// ラウンジポイントの交換に対するレスポンス： 取得したポイント数が異なるとき、異なる数字を変えさせる
		/// </summary>
		public long addLoungePoint;

		/// <summary>
		/// ラウンジポイントの交換に対するレスポンス：　ポイントの交換後のポイント
		/// </summary>
		public long nowLoungePoint;

		/// <summary>
		/// ラウンジのオープンに対するレスポンス：　開いたラウンジの情報
		/// </summary>
		public List<LoungeEnterInfo> loungeEnterInfo = new List<LoungeEnterInfo>();

		/// <summary>
		///  該当する対応が発生した場合にユーザ別で操作させられたラウンジのインデックスを省略して表記するもの
		/// </summary>
		public int loungePointAddType;

		/// <summary>
		/// Optional plain text.
		/// </summary>
		public string extraInfo;


		public AcceptPromotionPrizeInfo_Res()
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

		public static uint msgid_ = 3885446217;
		public static string msgname_ = "GDS::AcceptPromotionPrizeInfo_Res";

		public void Init()
	  {
			seqKey = 0;
			errorcode = 0;
			promotionKey = string.Empty;
			addLoungePoint = 0;
			nowLoungePoint = 0;
			loungePointAddType = 0;
			extraInfo = string.Empty;
		}

		/// <summary>
		/// Resets resultPromotionInfo, nextDisplayPromotionInfo and the lounge list as well as the
		/// scalars, which Init does not.
		/// </summary>
		public void Clear()
		{
			seqKey = 0;
			errorcode = 0;
			promotionKey = string.Empty;
			resultPromotionInfo.Clear();
			nextDisplayPromotionInfo.Clear();
			addLoungePoint = 0;
			nowLoungePoint = 0;
			loungeEnterInfo.Clear();
			loungePointAddType = 0;
			extraInfo = string.Empty;
		}

		public IDarMsg NewInstance()
		{
			AcceptPromotionPrizeInfo_Res obj = new AcceptPromotionPrizeInfo_Res();
			return obj;
		}

		public override string ToString()
		{
			JsonCollection r = new JsonCollection();
			if (false == SaveJSON(r))
			{
				return "{}";
			}
			else
			{
				return r.ToString();
			}
		}

		public bool SaveJSON(JsonCollection Json_root)
		{
			Json_root.Add("seqKey", this.seqKey);
			Json_root.Add("errorcode", this.errorcode);
			Json_root.Add("promotionKey", this.promotionKey);

			JsonCollection Json_resultPromotionInfo = new JsonCollection();
			if (false == resultPromotionInfo.SaveJSON(Json_resultPromotionInfo))
			{
				return false;
			}
			Json_root.Add("resultPromotionInfo", Json_resultPromotionInfo);

			JsonCollection Json_nextDisplayPromotionInfo = new JsonCollection();
			if (false == nextDisplayPromotionInfo.SaveJSON(Json_nextDisplayPromotionInfo))
			{
				return false;
			}
			Json_root.Add("nextDisplayPromotionInfo", Json_nextDisplayPromotionInfo);
			// The two long point values are written as decimal strings rather than JSON numbers,
			// e.g. nowLoungePoint 1500 becomes "1500"; the int and uint fields are added as
			// numbers.
			Json_root.Add("addLoungePoint", this.addLoungePoint.ToString());
			Json_root.Add("nowLoungePoint", this.nowLoungePoint.ToString());
			//----ADD VECTOR FOR JSON
			JsonArray Json_melems = new JsonArray();
			// Each entry is saved into a fresh collection in list order. One failing entry returns
			// false before the array is added to Json_root.
			for (int i = 0; i < loungeEnterInfo.Count; ++i)
			{
				JsonCollection _Json_param_m = new JsonCollection();
				if (false == loungeEnterInfo[i].SaveJSON(_Json_param_m))
				{
					return false;
				}

				Json_melems.Add(_Json_param_m);
			}
			Json_root.Add("loungeEnterInfo", Json_melems);
			//----ADD VECTOR FOR JSON END
			Json_root.Add("loungePointAddType", this.loungePointAddType);
			Json_root.Add("extraInfo", this.extraInfo);

			return true;
		}

		public bool LoadJSON(string strJsonFormat)
		{
			JsonObject Json_root = JsonObject.Parse(strJsonFormat);
			JsonCollection data = (JsonCollection)Json_root;
			if (null == Json_root)
			{
				return false;
			}
			return LoadJSON(data);
		}

		public bool LoadJSON(JsonCollection Json_root)
		{
			if (false == Json_root.TryGetValue("seqKey", out this.seqKey)) return false;
			if (false == Json_root.TryGetValue("errorcode", out this.errorcode)) return false;
			if (false == Json_root.TryGetValue("promotionKey", out this.promotionKey)) return false;
			// A null entry keeps the current resultPromotionInfo, so an absent object is not an
			// error.
			if (Json_root["resultPromotionInfo"] != null)
			{
				if (false == resultPromotionInfo.LoadJSON((JsonCollection)Json_root["resultPromotionInfo"])) return false;
			}
			if (Json_root["nextDisplayPromotionInfo"] != null)
			{
				if (false == nextDisplayPromotionInfo.LoadJSON((JsonCollection)Json_root["nextDisplayPromotionInfo"])) return false;
			}
			if (false == Json_root.TryGetValue("addLoungePoint", out this.addLoungePoint)) return false;
			if (false == Json_root.TryGetValue("nowLoungePoint", out this.nowLoungePoint)) return false;
			//----LOAD VECTOR FOR JSON
			JsonArray Json_loungeEnterInfo = Json_root.getArray("loungeEnterInfo");
			if (Json_loungeEnterInfo != null)
			{
				int length_Json_loungeEnterInfo = Json_loungeEnterInfo.Count;
				for (int ip = 0; ip < length_Json_loungeEnterInfo; ++ip)
				{
					LoungeEnterInfo _new_param_loungeEnterInfo = new LoungeEnterInfo();
					// Each element is cast to a collection. A failing element returns false after
					// the earlier elements were already added to the list.
					if (false == _new_param_loungeEnterInfo.LoadJSON((JsonCollection)Json_loungeEnterInfo[ip])) return false;
					this.loungeEnterInfo.Add(_new_param_loungeEnterInfo);
				}
			}
			//----LOAD VECTOR FOR JSON END
			if (false == Json_root.TryGetValue("loungePointAddType", out this.loungePointAddType)) return false;
			// Read after the array, so a missing extraInfo fails the load with the lounge list
			// already filled.
			if (false == Json_root.TryGetValue("extraInfo", out this.extraInfo)) return false;

			return true;
		}
	};
}
