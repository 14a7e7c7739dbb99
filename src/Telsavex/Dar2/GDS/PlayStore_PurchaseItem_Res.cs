/*
 * Carries the fields of a purchase response message and converts them to and from JSON. The
 * constructor runs Init, which zeroes every scalar and sets both strings to empty. The field
 * initializers create the nested userKey, receiptInfo and result objects and the empty
 * loungeEnterInfo list. Clear repeats Init's resets and also clears those nested members. SaveJSON
 * writes each field under its own name and hands nested objects and list entries to their own
 * SaveJSON. LoadJSON reads the fields back in the same order and stops at the first field it
 * cannot read.
 */
using System;
using System.Collections.Generic;
using System.Net.Json;
using System.Runtime.Remoting;

namespace Telsavex.Dar2.GDS {
    public class PlayStore_PurchaseItem_Res : IDarMsg {
        /// <summary>
        /// Shared by all instances and returned by GetMessageId. It is a public static field
        /// without readonly, so an assignment changes the id every instance reports.
        /// </summary>
        public static uint msgid_ = 3691030692;
        public static string msgname_ = "GDS::PlayStore_PurchaseItem_Res";
        /// <summary>
        /// seqKey and errorcode are UInt32. SaveJSON casts them to long, so a value above
        /// Int32.MaxValue, such as 3000000000, is written as that same positive number.
        /// </summary>
        public UInt32 seqKey;
        public UInt32 errorcode;
        /// <summary>
        /// Init, Clear and LoadJSON never replace these nested objects. They only reset or
        /// overwrite their contents through the objects' own Clear and LoadJSON.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public PlayStore_ReceiptInfo receiptInfo = new PlayStore_ReceiptInfo();
        public PlayStore_PurchaseItemResult result = new PlayStore_PurchaseItemResult();
        /// <summary>
        /// SaveJSON writes this and the other Int64 fields as decimal text rather than JSON
        /// numbers; for example, 5000 becomes "5000".
        /// </summary>
        public Int64 totalAddMoney;
        public Int64 addLoungePoint;
        public Int64 addVIPPoint;
        public Int64 VIPTierUpMoney;
        public String  diceOfferProductId;
        public Single diceMultiple;
        public Int32 currentVIPTier;
        public Int32 minVIPTierPoint;
        public Int32 maxVIPTierPoint;
        public Single wasLevelBoomPlier;
        public Single wasVipBoomPlier;
        public Single currentLevelBoomPlier;
        public Single currentVipBoomPlier;
        public Int64 wasBoomBoomBonus;
        public Int64 nowBoomBoomBonus;
        public Int64 nowVIPFreeMoneyBonus;
        public Int64 nowLoungePoint;
        public Int64 loungeExpireUTCTime;
        public Int64 addTime;
        public Single megaGameResult;
        public Single loungeBonusRatio;
        public Int64 piggyNowDeposit;
        public Int64 piggyMaxDeposit;
        public Int32 piggyTier;
        public Single piggySaveRate;
        /// <summary>
        /// LoadJSON appends to this list rather than replacing it. Loading into an instance that
        /// already holds entries keeps the old entries ahead of the new ones.
        /// </summary>
        public List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo> loungeEnterInfo = new List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo>();
        public Int32 loungePointAddType;
        public String  gameProductId;
        public Int64 diceFinalCoin;
        public Int32 addLoungeHour;

        public PlayStore_PurchaseItem_Res() {
            Init();
        }
        
        public UInt32 GetMessageId() {
            return msgid_;
        }

        public string GetMessageName() {
            return msgname_;
        } 

        /// <summary>
        /// Resets scalars only; the nested objects and loungeEnterInfo keep their contents. The
        /// constructor needs no more, because the field initializers have just created those
        /// members.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            totalAddMoney = 0;
            addLoungePoint = 0;
            addVIPPoint = 0;
            VIPTierUpMoney = 0;
            diceOfferProductId = string.Empty;
            diceMultiple = 0F;
            currentVIPTier = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            wasLevelBoomPlier = 0F;
            wasVipBoomPlier = 0F;
            currentLevelBoomPlier = 0F;
            currentVipBoomPlier = 0F;
            wasBoomBoomBonus = 0;
            nowBoomBoomBonus = 0;
            nowVIPFreeMoneyBonus = 0;
            nowLoungePoint = 0;
            loungeExpireUTCTime = 0;
            addTime = 0;
            megaGameResult = 0F;
            loungeBonusRatio = 0F;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0F;
            loungePointAddType = 0;
            gameProductId = string.Empty;
            diceFinalCoin = 0;
            addLoungeHour = 0;
        }

        /// <summary>
        /// Unlike Init, this also clears userKey, receiptInfo, result and loungeEnterInfo. Call it
        /// before reusing an instance for LoadJSON, so that list entries and nested values from an
        /// earlier message do not remain.
        /// </summary>
        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            totalAddMoney = 0;
            addLoungePoint = 0;
            addVIPPoint = 0;
            VIPTierUpMoney = 0;
            diceOfferProductId = string.Empty;
            diceMultiple = 0F;
            currentVIPTier = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            wasLevelBoomPlier = 0F;
            wasVipBoomPlier = 0F;
            currentLevelBoomPlier = 0F;
            currentVipBoomPlier = 0F;
            wasBoomBoomBonus = 0;
            nowBoomBoomBonus = 0;
            nowVIPFreeMoneyBonus = 0;
            nowLoungePoint = 0;
            loungeExpireUTCTime = 0;
            addTime = 0;
            megaGameResult = 0F;
            loungeBonusRatio = 0F;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0F;
            loungePointAddType = 0;
            gameProductId = string.Empty;
            diceFinalCoin = 0;
            addLoungeHour = 0;
            userKey.Clear();
            receiptInfo.Clear();
            result.Clear();
            loungeEnterInfo.Clear();
        }

        public IDarMsg NewInstance() {
            return new PlayStore_PurchaseItem_Res();
        }

        /// <summary>
        /// Builds a new collection on each call. If any nested SaveJSON reports failure, the partly
        /// filled collection is dropped and "{}" is returned.
        /// </summary>
        public override string ToString() {
            JsonCollection root = new JsonCollection();
            if (!this.SaveJSON(root)) {
                return "{}";
            }
            return root.ToString();
        }

        /// <summary>
        /// Adds every field to Json_root in declaration order. It returns false as soon as a nested
        /// object or list entry fails to save, and keys added before that point stay in Json_root.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) {
            {   
                Json_root.Add("seqKey", (long)seqKey);
            }
            {   
                Json_root.Add("errorcode", (long)errorcode);
            }
            {   
                // Each nested object saves into its own new collection, which is then added under
                // the field's name, for example "userKey": {...}.
                JsonCollection skey_userKey = new JsonCollection();
                if (!userKey.SaveJSON(skey_userKey)) {
                    return false;
                }
                Json_root.Add("userKey", skey_userKey);
            }
            {   
                JsonCollection skey_receiptInfo = new JsonCollection();
                if (!receiptInfo.SaveJSON(skey_receiptInfo)) {
                    return false;
                }
                Json_root.Add("receiptInfo", skey_receiptInfo);
            }
            {   
                JsonCollection skey_result = new JsonCollection();
                if (!result.SaveJSON(skey_result)) {
                    return false;
                }
                Json_root.Add("result", skey_result);
            }
            {   
                Json_root.Add("totalAddMoney", totalAddMoney.ToString());
            }
            {   
                Json_root.Add("addLoungePoint", addLoungePoint.ToString());
            }
            {   
                Json_root.Add("addVIPPoint", addVIPPoint.ToString());
            }
            {   
                Json_root.Add("VIPTierUpMoney", VIPTierUpMoney.ToString());
            }
            {   
                Json_root.Add("diceOfferProductId", diceOfferProductId);
            }
            {   
                // Single fields go through Add as floats and become JSON numbers, unlike the Int64
                // fields, which are written as text.
                Json_root.Add("diceMultiple", diceMultiple);
            }
            {   
                Json_root.Add("currentVIPTier", currentVIPTier);
            }
            {   
                Json_root.Add("minVIPTierPoint", minVIPTierPoint);
            }
            {   
                Json_root.Add("maxVIPTierPoint", maxVIPTierPoint);
            }
            {   
                Json_root.Add("wasLevelBoomPlier", wasLevelBoomPlier);
            }
            {   
                Json_root.Add("wasVipBoomPlier", wasVipBoomPlier);
            }
            {   
                Json_root.Add("currentLevelBoomPlier", currentLevelBoomPlier);
            }
            {   
                Json_root.Add("currentVipBoomPlier", currentVipBoomPlier);
            }
            {   
                Json_root.Add("wasBoomBoomBonus", wasBoomBoomBonus.ToString());
            }
            {   
                Json_root.Add("nowBoomBoomBonus", nowBoomBoomBonus.ToString());
            }
            {   
                Json_root.Add("nowVIPFreeMoneyBonus", nowVIPFreeMoneyBonus.ToString());
            }
            {   
                Json_root.Add("nowLoungePoint", nowLoungePoint.ToString());
            }
            {   
                Json_root.Add("loungeExpireUTCTime", loungeExpireUTCTime.ToString());
            }
            {   
                Json_root.Add("addTime", addTime.ToString());
            }
            {   
                Json_root.Add("megaGameResult", megaGameResult);
            }
            {   
                Json_root.Add("loungeBonusRatio", loungeBonusRatio);
            }
            {   
                Json_root.Add("piggyNowDeposit", piggyNowDeposit.ToString());
            }
            {   
                Json_root.Add("piggyMaxDeposit", piggyMaxDeposit.ToString());
            }
            {   
                Json_root.Add("piggyTier", piggyTier);
            }
            {   
                Json_root.Add("piggySaveRate", piggySaveRate);
            }
            {   
                // The array is written even when the list is empty, so the key is always present.
                // No entries gives "loungeEnterInfo": []; two entries give an array of two objects
                // in list order.
                JsonArray skey_loungeEnterInfo = new JsonArray();
                for (int i = 0; i < loungeEnterInfo.Count; i++) {
                    JsonCollection skey_loungeEnterInfo_json = new JsonCollection();
                    if (!loungeEnterInfo[i].SaveJSON(skey_loungeEnterInfo_json)) {
                        return false;
                    }
                    skey_loungeEnterInfo.Add(skey_loungeEnterInfo_json);
                }
                Json_root.Add("loungeEnterInfo", skey_loungeEnterInfo);
            }
            {   
                Json_root.Add("loungePointAddType", loungePointAddType);
            }
            {   
                Json_root.Add("gameProductId", gameProductId);
            }
            {   
                Json_root.Add("diceFinalCoin", diceFinalCoin.ToString());
            }
            {   
                Json_root.Add("addLoungeHour", addLoungeHour);
            }
            
            return true;

        }

        /// <summary>
        /// Parses the text into a JSON tree and passes the root collection to the collection
        /// overload. A null parse result returns false.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection Json_jcObj = (JsonCollection)Json_root;
            if (Json_root == null) {
                return false;
            }

            return this.LoadJSON(Json_jcObj);
        }

        /// <summary>
        /// Reads fields in the order SaveJSON writes them. Every scalar is required: a missing or
        /// unreadable key makes the method return false at once. Fields read earlier are already
        /// overwritten, later ones are unchanged, and the failing field is still assigned through
        /// its out argument. The nested objects and the list are optional and keep their current
        /// contents when absent.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root) {
            {   
                if (!Json_root.TryGetValue("seqKey", out seqKey)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("errorcode", out errorcode)) {
                    return false;
                }
            }
            {   
                // A missing or null "userKey" entry skips the nested load instead of failing. An
                // entry that is present must be a collection for the cast to succeed.
                if (Json_root["userKey"] != null) {
                   if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"])) {
                       return false;
                   }
                }
            }
            {   
                if (Json_root["receiptInfo"] != null) {
                   if (!receiptInfo.LoadJSON((JsonCollection)Json_root["receiptInfo"])) {
                       return false;
                   }
                }
            }
            {   
                if (Json_root["result"] != null) {
                   if (!result.LoadJSON((JsonCollection)Json_root["result"])) {
                       return false;
                   }
                }
            }
            {   
                // SaveJSON stores this field as a string. When its own output is fed back,
                // TryGetValue therefore receives a string value for a long target.
                if (!Json_root.TryGetValue("totalAddMoney", out totalAddMoney)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("addLoungePoint", out addLoungePoint)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("addVIPPoint", out addVIPPoint)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("VIPTierUpMoney", out VIPTierUpMoney)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("diceOfferProductId", out diceOfferProductId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("diceMultiple", out diceMultiple)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("currentVIPTier", out currentVIPTier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("minVIPTierPoint", out minVIPTierPoint)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("maxVIPTierPoint", out maxVIPTierPoint)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("wasLevelBoomPlier", out wasLevelBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("wasVipBoomPlier", out wasVipBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("currentLevelBoomPlier", out currentLevelBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("currentVipBoomPlier", out currentVipBoomPlier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("wasBoomBoomBonus", out wasBoomBoomBonus)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("nowBoomBoomBonus", out nowBoomBoomBonus)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("nowVIPFreeMoneyBonus", out nowVIPFreeMoneyBonus)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("nowLoungePoint", out nowLoungePoint)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("loungeExpireUTCTime", out loungeExpireUTCTime)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("addTime", out addTime)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("megaGameResult", out megaGameResult)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("loungeBonusRatio", out loungeBonusRatio)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("piggyNowDeposit", out piggyNowDeposit)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("piggyMaxDeposit", out piggyMaxDeposit)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("piggyTier", out piggyTier)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("piggySaveRate", out piggySaveRate)) {
                    return false;
                }
            }
            {   
                // When getArray returns null, loungeEnterInfo is left unchanged. Otherwise each
                // element is loaded into a new LoungeEnterInfo and appended.
                JsonArray skey_loungeEnterInfo_json_arr = Json_root.getArray("loungeEnterInfo");
                if (skey_loungeEnterInfo_json_arr != null) {
                  int num = skey_loungeEnterInfo_json_arr.Count;
                  for (int i = 0; i < num; i++) {
                      Telsavex.Dar2.SlotMachine.LoungeEnterInfo skey_loungeEnterInfo_ins = new Telsavex.Dar2.SlotMachine.LoungeEnterInfo();
                      // An element that fails to load returns false before it is added, and
                      // elements already appended stay in the list. An element that is not a
                      // JsonCollection makes the cast throw instead of returning false.
                      if (!skey_loungeEnterInfo_ins.LoadJSON((JsonCollection)skey_loungeEnterInfo_json_arr[i])) {
                          return false;
                      }
                      loungeEnterInfo.Add(skey_loungeEnterInfo_ins);
                  }
                }
            }
            {   
                if (!Json_root.TryGetValue("loungePointAddType", out loungePointAddType)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("gameProductId", out gameProductId)) {
                    return false;
                }
            }
            {   
                if (!Json_root.TryGetValue("diceFinalCoin", out diceFinalCoin)) {
                    return false;
                }
            }
            {   
                // This is the last field read; reaching the return means every required key was
                // present and readable.
                if (!Json_root.TryGetValue("addLoungeHour", out addLoungeHour)) {
                    return false;
                }
            }
            
            return true;
        }
    } 
}
