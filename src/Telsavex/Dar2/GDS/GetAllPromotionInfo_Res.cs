/*
 * Holds a GetAllPromotionInfo_Res message: seqKey and errorcode plus a PromotionInfoList, a
 * SpecialBonusInfo, a SendCoinInfoList and a list of PromotionInfo. Saving builds a child
 * JsonCollection for each nested object by calling its SaveJSON, then a JSON array for the list,
 * and loading follows the same order. The two numeric keys are required on load, while the nested
 * objects and the array are optional. Init only zeroes the two numbers; Clear also clears each
 * nested object and empties the list.
 */
using System.Net.Json;
using Telsavex.Dar2.GDS;

namespace Telsavex.Dar2.GDS
{
    public class GetAllPromotionInfo_Res : IDarMsg
    {
		public static uint msgid_ = 2440517829;
		public static string msgname_ = "GDS::GetAllPromotionInfo_Res";

        public uint GetMessageId()
        {
			return msgid_;
        }
        public string GetMessageName()
        {
            return msgname_;
        }

		public uint seqKey;
		public uint errorcode;
		/// <summary>
		/// Nested objects are allocated once here and then reused. Clear resets them in place
		/// rather than replacing them.
		/// </summary>
		public PromotionInfoList promotionInfoList = new PromotionInfoList();
		public SpecialBonusInfo specialBonusInfo = new SpecialBonusInfo();
		public SendCoinInfoList coinList = new SendCoinInfoList();
		public System.Collections.Generic.List<PromotionInfo> promotionPrizeInfo = new System.Collections.Generic.List<PromotionInfo>();

        public GetAllPromotionInfo_Res()
        {
            Init();
        }

        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
        }

        public void Clear()
        {
           seqKey = 0;
            errorcode = 0;
			promotionInfoList.Clear();
			specialBonusInfo.Clear();
			coinList.Clear();
			promotionPrizeInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new GetAllPromotionInfo_Res();
        }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (!SaveJSON(Json_root))
                return "{}";
            return Json_root.ToString();
        }

		public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
			JsonCollection promotionInfoList_parent = new JsonCollection();
			// Saving stops at the first nested object whose SaveJSON returns false, so Json_root
			// holds only the keys added before it.
			if (!promotionInfoList.SaveJSON(promotionInfoList_parent))
                return false;
			Json_root.Add("promotionInfoList", promotionInfoList_parent);
			JsonCollection specialBonusInfo_parent = new JsonCollection();
			if (!specialBonusInfo.SaveJSON(specialBonusInfo_parent))
                return false;
			Json_root.Add("specialBonusInfo", specialBonusInfo_parent);
			JsonCollection coinList_parent = new JsonCollection();
			if (!coinList.SaveJSON(coinList_parent))
                return false;
			Json_root.Add("coinList", coinList_parent);
			JsonArray promotionPrizeInfo_Json = new JsonArray();
			for (int i = 0; i < promotionPrizeInfo.Count; ++i)
			{
				JsonCollection promotionPrizeInfo_parent = new JsonCollection();
				if (!promotionPrizeInfo[i].SaveJSON(promotionPrizeInfo_parent))
					return false;
				promotionPrizeInfo_Json.Add(promotionPrizeInfo_parent);
			}
			Json_root.Add("promotionPrizeInfo", promotionPrizeInfo_Json);
       		return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject JsonResult = JsonObject.Parse(strJsonFormat);
            if(JsonResult == null)
                return false;
            return LoadJSON((JsonCollection)JsonResult);
        }

        public bool LoadJSON(JsonCollection Json_root)
        {
			if (!Json_root.TryGetValue("seqKey", out seqKey))
                return false;
			if (!Json_root.TryGetValue("errorcode", out errorcode))
                return false;
			// When this key yields null the object keeps whatever it held before. A non-null value
			// that is not a JsonCollection makes the cast throw instead of returning false.
			if (Json_root["promotionInfoList"] != null)
			{
				if (!promotionInfoList.LoadJSON((JsonCollection)Json_root["promotionInfoList"]))
					return false;
			}
			if (Json_root["specialBonusInfo"] != null)
			{
				if (!specialBonusInfo.LoadJSON((JsonCollection)Json_root["specialBonusInfo"]))
					return false;
			}
			if (Json_root["coinList"] != null)
			{
				if (!coinList.LoadJSON((JsonCollection)Json_root["coinList"]))
					return false;
			}
			// If getArray returns null, promotionPrizeInfo is left unchanged and the load
			// continues to success.
			JsonArray promotionPrizeInfo_Array = Json_root.getArray("promotionPrizeInfo");
			if (promotionPrizeInfo_Array != null)
			{
				int iSize1 = promotionPrizeInfo_Array.Count;
				for (int i = 0; i < iSize1; ++i)
				{
					PromotionInfo HpTestRes1 = new PromotionInfo();
					if (!HpTestRes1.LoadJSON((JsonCollection)promotionPrizeInfo_Array[i]))
						return false;
					// Loaded entries are appended to promotionPrizeInfo, so a reused instance
					// needs Clear first to avoid keeping old entries.
					promotionPrizeInfo.Add(HpTestRes1);
				}
			}
            return true;
        }
    }
}
