/*
 * Defines JSON-serializable messages for in-app store purchases, jewel item purchases, joining a
 * slot tournament game, and a list of recent big-win users. Each class implements IDarMsg and
 * follows the same cycle: the constructor runs Init, Clear resets for reuse, SaveJSON writes
 * fields into a JsonCollection in a fixed order, and the string form of LoadJSON parses text and
 * hands off to the collection form. SaveJSON nests child messages by calling their SaveJSON on
 * fresh collections. LoadJSON walks the keys in that same order and stops at the first one it
 * cannot read, so a failed load can leave a message partly overwritten. ToString is SaveJSON's
 * output rendered as text.
 */
using System.Collections.Generic;
using System.Net.Json;
using Telsavex.Dar2.Odin;
using Telsavex.Dar2.Odin.SlotTournament;
using Telsavex.Dar2.Odin.UserManager;
using Telsavex.Dar2.SlotMachine;

namespace Telsavex.Dar2.GDS
{
    /// <summary>
    /// Response to an in-app store purchase. It carries the request's sequence key and an error
    /// code, plus the user key, the receipt data, a nested result, and the money, lounge, VIP, boom
    /// multiplier, piggy bank and dice figures. SaveJSON and LoadJSON convert it to and from JSON.
    /// </summary>
    public class IOS_PurchaseItem_Res : IDarMsg 
    {       
        /// <summary>
        /// Unsigned 32-bit value. SaveJSON widens it to long before adding it, and LoadJSON reads
        /// it back through the uint overload of TryGetValue.
        /// </summary>
        public uint seqKey;
        public uint errorcode;
        /// <summary>
        /// Created at declaration, so a new instance never has a null userKey. Init does not
        /// recreate it; only Clear resets it, by calling its own Clear.
        /// </summary>
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        /// <summary>
        /// Nested receipt message, created eagerly like userKey. SaveJSON writes it under
        /// "receiptInfo" and LoadJSON refills it only when that key is present.
        /// </summary>
        public Telsavex.Dar2.GDS.IOS_ReceiptInfo receiptInfo = new IOS_ReceiptInfo();
        /// <summary>
        /// Nested result message with no fields of its own. It always serializes as an empty object
        /// under "result".
        /// </summary>
        public Telsavex.Dar2.GDS.IOS_PurchaseItemResult result = new IOS_PurchaseItemResult();
        public long totalAddMoney;
        public long addLoungePoint;
        public long addVIPPoint;
        public long VIPTierUpMoney;
        /// <summary>
        /// Defaults to the empty string rather than null, so SaveJSON writes "" for a purchase that
        /// has no dice offer.
        /// </summary>
        public string diceOfferProductId = string.Empty;
        public float diceMultiple;
        public int currentVIPTier;
        public int minVIPTierPoint;
        public int maxVIPTierPoint;
        public float wasLevelBoomPlier;
        public float wasVipBoomPlier;
        public float currentLevelBoomPlier;
        public float currentVipBoomPlier;
        public long wasBoomBoomBonus;
        public long nowBoomBoomBonus;
        public long nowVIPFreeMoneyBonus;
        public long nowLoungePoint;
        public long loungeExpireUTCTime;
        public long addTime;
        public float megaGameResult;
        public float loungeBonusRatio;
        public long piggyNowDeposit;
        public long piggyMaxDeposit;
        public int piggyTier;
        public float piggySaveRate;
        /// <summary>
        /// Starts empty. SaveJSON then writes an empty array, and LoadJSON appends to this same
        /// list instance rather than replacing it.
        /// </summary>
        public List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo> loungeEnterInfo = new List<Telsavex.Dar2.SlotMachine.LoungeEnterInfo>();
        public int loungePointAddType;
        public string gameProductId = string.Empty;
        public long diceFinalCoin;
        public int addLoungeHour;
        
        /// <summary>
        /// Static and not readonly. Every instance reports this value through GetMessageId, so
        /// assigning it changes the id for all instances at once.
        /// </summary>
        public static uint msgid_ = 148043758;
        public static string msgname_ = "GDS::IOS_PurchaseItem_Res";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        
        /// <summary>
        /// Field initializers have already built userKey, receiptInfo, result and the list before
        /// Init runs. Init only sets scalars and strings.
        /// </summary>
        public IOS_PurchaseItem_Res() { Init(); }
        
        /// <summary>
        /// Resets value fields and strings only. userKey, receiptInfo, result and loungeEnterInfo
        /// keep whatever they hold, so reusing an instance that has been filled needs Clear
        /// instead.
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
            diceMultiple = 0.0f;
            currentVIPTier = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            wasLevelBoomPlier = 0.0f;
            wasVipBoomPlier = 0.0f;
            currentLevelBoomPlier = 0.0f;
            currentVipBoomPlier = 0.0f;
            wasBoomBoomBonus = 0;
            nowBoomBoomBonus = 0;
            nowVIPFreeMoneyBonus = 0;
            nowLoungePoint = 0;
            loungeExpireUTCTime = 0;
            addTime = 0;
            megaGameResult = 0.0f;
            loungeBonusRatio = 0.0f;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0.0f;
            loungePointAddType = 0;
            gameProductId = string.Empty;
            diceFinalCoin = 0;
            addLoungeHour = 0;
        }
        
        /// <summary>
        /// Does everything Init does, and also clears the three nested messages through their own
        /// Clear and empties loungeEnterInfo. An instance that has been reset here can safely
        /// receive a new LoadJSON without accumulating list entries.
        /// </summary>
        public void Clear()
        {    
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            receiptInfo.Clear();
            result.Clear();
            totalAddMoney = 0;
            addLoungePoint = 0;
            addVIPPoint = 0;
            VIPTierUpMoney = 0;
            diceOfferProductId = string.Empty;
            diceMultiple = 0.0f;
            currentVIPTier = 0;
            minVIPTierPoint = 0;
            maxVIPTierPoint = 0;
            wasLevelBoomPlier = 0.0f;
            wasVipBoomPlier = 0.0f;
            currentLevelBoomPlier = 0.0f;
            currentVipBoomPlier = 0.0f;
            wasBoomBoomBonus = 0;
            nowBoomBoomBonus = 0;
            nowVIPFreeMoneyBonus = 0;
            nowLoungePoint = 0;
            loungeExpireUTCTime = 0;
            addTime = 0;
            megaGameResult = 0.0f;
            loungeBonusRatio = 0.0f;
            piggyNowDeposit = 0;
            piggyMaxDeposit = 0;
            piggyTier = 0;
            piggySaveRate = 0.0f;
            loungeEnterInfo.Clear() ;
            loungePointAddType = 0;
            gameProductId = string.Empty;
            diceFinalCoin = 0;
            addLoungeHour = 0;
        }
        
        /// <summary>
        /// Returns a fresh default instance of the same type, not a copy of this one's fields.
        /// </summary>
        public IDarMsg NewInstance() { return new IOS_PurchaseItem_Res(); }

        /// <summary>
        /// Builds a new collection on each call. If any nested SaveJSON reports failure, the partly
        /// filled collection is discarded and "{}" is returned.
        /// </summary>
        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }       
     
        /// <summary>
        /// Writes keys in declaration order. uint values are widened to long, 64-bit values are
        /// written as text, and int and float values are written as numbers. It returns false as
        /// soon as a nested message fails, leaving Json_root with only the keys added up to that
        /// point.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            // Widening to long keeps every uint value non-negative in JSON. For example, a seqKey
            // of 4000000000 is written as 4000000000 and not as a wrapped negative int.
            Json_root.Add("seqKey", (long)seqKey);       
            Json_root.Add("errorcode", (long)errorcode);
            // Each nested message is written into its own new collection. That collection is
            // attached to the root only after the child's SaveJSON succeeds.
            JsonCollection Json_userKey = new JsonCollection();
            if (!userKey.SaveJSON(Json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            JsonCollection Json_receiptInfo = new JsonCollection();
            if (!receiptInfo.SaveJSON(Json_receiptInfo))
            {
                return false;
            }
            Json_root.Add("receiptInfo", Json_receiptInfo);
            JsonCollection Json_result = new JsonCollection();
            if (!result.SaveJSON(Json_result))
            {
                return false;
            }
            Json_root.Add("result", Json_result);
            // Every long field in this method goes out as its ToString text rather than as a JSON
            // number. For example, totalAddMoney 1500 is stored as the string "1500", and LoadJSON
            // reads it back with the long overload of TryGetValue.
            Json_root.Add("totalAddMoney", totalAddMoney.ToString());       
            Json_root.Add("addLoungePoint", addLoungePoint.ToString());       
            Json_root.Add("addVIPPoint", addVIPPoint.ToString());       
            Json_root.Add("VIPTierUpMoney", VIPTierUpMoney.ToString());       
            // Strings are added as they are. Because the field defaults to string.Empty, an unset
            // product id appears as "".
            Json_root.Add("diceOfferProductId", diceOfferProductId);       
            // Float fields such as the multipliers and ratios go through the numeric Add overload.
            // Unlike the long fields, they are not turned into text first.
            Json_root.Add("diceMultiple", diceMultiple);       
            Json_root.Add("currentVIPTier", currentVIPTier);       
            Json_root.Add("minVIPTierPoint", minVIPTierPoint);       
            Json_root.Add("maxVIPTierPoint", maxVIPTierPoint);       
            Json_root.Add("wasLevelBoomPlier", wasLevelBoomPlier);       
            Json_root.Add("wasVipBoomPlier", wasVipBoomPlier);       
            Json_root.Add("currentLevelBoomPlier", currentLevelBoomPlier);       
            Json_root.Add("currentVipBoomPlier", currentVipBoomPlier);       
            Json_root.Add("wasBoomBoomBonus", wasBoomBoomBonus.ToString());       
            Json_root.Add("nowBoomBoomBonus", nowBoomBoomBonus.ToString());       
            Json_root.Add("nowVIPFreeMoneyBonus", nowVIPFreeMoneyBonus.ToString());       
            Json_root.Add("nowLoungePoint", nowLoungePoint.ToString());       
            Json_root.Add("loungeExpireUTCTime", loungeExpireUTCTime.ToString());       
            Json_root.Add("addTime", addTime.ToString());       
            Json_root.Add("megaGameResult", megaGameResult);       
            Json_root.Add("loungeBonusRatio", loungeBonusRatio);       
            Json_root.Add("piggyNowDeposit", piggyNowDeposit.ToString());       
            Json_root.Add("piggyMaxDeposit", piggyMaxDeposit.ToString());       
            Json_root.Add("piggyTier", piggyTier);       
            Json_root.Add("piggySaveRate", piggySaveRate);
            // The array is built in full before it is attached. If the list is empty,
            // "loungeEnterInfo" is written as [].
            JsonArray Json_loungeEnterInfoList = new JsonArray();
            for (int i = 0; i < loungeEnterInfo.Count; ++i)
            {
                JsonCollection Json_collection_loungeEnterInfo = new JsonCollection();
                // When any one element fails, the whole save stops. The array, including the
                // elements already converted, is never added to the root.
                if (!loungeEnterInfo[i].SaveJSON(Json_collection_loungeEnterInfo))
                {
                    return false;
                }
                Json_loungeEnterInfoList.Add(Json_collection_loungeEnterInfo);
            }
            Json_root.Add("loungeEnterInfo", Json_loungeEnterInfoList);
            // The last four fields come after the list, matching the order in which LoadJSON
            // checks them.
            Json_root.Add("loungePointAddType", loungePointAddType);       
            Json_root.Add("gameProductId", gameProductId);       
            Json_root.Add("diceFinalCoin", diceFinalCoin.ToString());       
            Json_root.Add("addLoungeHour", addLoungeHour);       
            return true;
        }

        /// <summary>
        /// Parses the text into a JsonObject, treats it as a collection, and delegates to the
        /// collection overload. It returns false when parsing yields null.
        /// </summary>
        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// Every scalar key is required, and the first one missing or unreadable ends the load with
        /// false. Fields read before that point are already overwritten, while later ones keep
        /// their previous values. The three nested messages and the list are optional: a missing
        /// key leaves them as they were.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("errorcode", out errorcode) == false)
            {
                return false;
            }
            // A null result from the indexer means the key is absent, and userKey keeps its
            // current contents. A present value is cast to JsonCollection before the child's
            // LoadJSON runs, and a false from the child aborts this load.
            if (Json_root["userKey"] != null)
            {
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root["receiptInfo"] != null)
            {
                if (!receiptInfo.LoadJSON((JsonCollection)Json_root["receiptInfo"]))
                {
                    return false;
                }
            }
            if (Json_root["result"] != null)
            {
                if (!result.LoadJSON((JsonCollection)Json_root["result"]))
                {
                    return false;
                }
            }
            // This is the counterpart of the text written by SaveJSON. The 64-bit fields are read
            // through the long overload of TryGetValue, so each must come back as something that
            // overload accepts.
            if (Json_root.TryGetValue("totalAddMoney", out totalAddMoney) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("addLoungePoint", out addLoungePoint) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("addVIPPoint", out addVIPPoint) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("VIPTierUpMoney", out VIPTierUpMoney) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("diceOfferProductId", out diceOfferProductId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("diceMultiple", out diceMultiple) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("currentVIPTier", out currentVIPTier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("minVIPTierPoint", out minVIPTierPoint) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("maxVIPTierPoint", out maxVIPTierPoint) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("wasLevelBoomPlier", out wasLevelBoomPlier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("wasVipBoomPlier", out wasVipBoomPlier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("currentLevelBoomPlier", out currentLevelBoomPlier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("currentVipBoomPlier", out currentVipBoomPlier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("wasBoomBoomBonus", out wasBoomBoomBonus) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nowBoomBoomBonus", out nowBoomBoomBonus) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nowVIPFreeMoneyBonus", out nowVIPFreeMoneyBonus) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("nowLoungePoint", out nowLoungePoint) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("loungeExpireUTCTime", out loungeExpireUTCTime) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("addTime", out addTime) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("megaGameResult", out megaGameResult) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("loungeBonusRatio", out loungeBonusRatio) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("piggyNowDeposit", out piggyNowDeposit) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("piggyMaxDeposit", out piggyMaxDeposit) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("piggyTier", out piggyTier) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("piggySaveRate", out piggySaveRate) == false)
            {
                return false;
            }
            // A missing array leaves loungeEnterInfo untouched. Present elements are appended, not
            // substituted: a list already holding 2 entries ends with 5 after loading a 3-element
            // array, so call Clear first when reusing an instance.
            JsonArray Json_loungeEnterInfoList = Json_root.getArray("loungeEnterInfo");
            if(Json_loungeEnterInfoList != null)
            {
                for (int i = 0, loop = Json_loungeEnterInfoList.Count; i < loop; ++i)
                {
                    Telsavex.Dar2.SlotMachine.LoungeEnterInfo item = new Telsavex.Dar2.SlotMachine.LoungeEnterInfo();
                    // Each element is cast to JsonCollection and loaded into a new LoadEnterInfo
                    // object. If an element fails, the method returns false, but the elements
                    // before it have already been added to the list.
                    if(!item.LoadJSON((JsonCollection)Json_loungeEnterInfoList[i]))
                    {
                        return false;
                    }
                    loungeEnterInfo.Add(item);
                }
            }
            // These keys remain required after the list. A missing "loungePointAddType" returns
            // false even though the list may already be filled.
            if (Json_root.TryGetValue("loungePointAddType", out loungePointAddType) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("gameProductId", out gameProductId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("diceFinalCoin", out diceFinalCoin) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("addLoungeHour", out addLoungeHour) == false)
            {
                return false;
            }

            // Reached only when every required key was read and every nested message that was
            // present loaded successfully.
            return true;
        }
    }

    /// <summary>
    /// Empty purchase-result message with no fields. It serializes to an empty object, so
    /// IOS_PurchaseItem_Res always writes "result": {} and accepts any collection under that key.
    /// </summary>
    public class IOS_PurchaseItemResult : IDarMsg 
    {       
        public static uint msgid_ = 4194872630;
        public static string msgname_ = "GDS::IOS_PurchaseItemResult";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        
        public IOS_PurchaseItemResult() { Init(); }
        
        /// <summary>
        /// Has nothing to reset, so Init and Clear are both empty.
        /// </summary>
        public void Init()
        {
        }
        
        public void Clear()
        {    
        }
        
        public IDarMsg NewInstance() { return new IOS_PurchaseItemResult(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }       
     
        /// <summary>
        /// Adds no keys and always returns true. The parent's check on this call therefore never
        /// fails.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// Ignores the content of the collection and always reports success.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            return true;
        }    
    }

    /// <summary>
    /// Receipt details for an in-app purchase: transaction ids, product id, quantity, a purchase
    /// time value, the receipt string and an int named tester. IOS_PurchaseItem_Res nests it under
    /// "receiptInfo".
    /// </summary>
    public class IOS_ReceiptInfo : IDarMsg 
    {       
        public static uint msgid_ = 3933015222;
        public static string msgname_ = "GDS::IOS_ReceiptInfo";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// The string fields start as string.Empty, so a receipt that has not been filled
        /// serializes with "" values rather than nulls.
        /// </summary>
        public string transaction_id = string.Empty;
        public string original_transaction_id = string.Empty;
        public string product_id = string.Empty;
        public int quantity;
        public long purchase_date_mt;
        public string receipt = string.Empty;
        public int tester;
        
        public IOS_ReceiptInfo() { Init(); }
        
        /// <summary>
        /// This message has no nested objects or lists, so Init and Clear perform the same resets.
        /// </summary>
        public void Init()
        {
            transaction_id = string.Empty;
            original_transaction_id = string.Empty;
            product_id = string.Empty;
            quantity = 0;
            purchase_date_mt = 0;
            receipt = string.Empty;
            tester = 0;
        }
        
        public void Clear()
        {    
            transaction_id = string.Empty;
            original_transaction_id = string.Empty;
            product_id = string.Empty;
            quantity = 0;
            purchase_date_mt = 0;
            receipt = string.Empty;
            tester = 0;
        }
        
        public IDarMsg NewInstance() { return new IOS_ReceiptInfo(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }       
     
        /// <summary>
        /// Only purchase_date_mt is 64-bit, so only it is written as text. quantity and tester are
        /// ints and are written as numbers.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("transaction_id", transaction_id);       
            Json_root.Add("original_transaction_id", original_transaction_id);       
            Json_root.Add("product_id", product_id);       
            Json_root.Add("quantity", quantity);       
            Json_root.Add("purchase_date_mt", purchase_date_mt.ToString());       
            Json_root.Add("receipt", receipt);       
            Json_root.Add("tester", tester);       
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// All seven keys are required and are checked in the same order SaveJSON writes them. A
        /// missing "receipt", for example, returns false after the first five fields have already
        /// been overwritten.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("transaction_id", out transaction_id) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("original_transaction_id", out original_transaction_id) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("product_id", out product_id) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("quantity", out quantity) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("purchase_date_mt", out purchase_date_mt) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("receipt", out receipt) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("tester", out tester) == false)
            {
                return false;
            }
            return true;
        }    
    }

    /// <summary>
    /// Request to spend or buy an item with jewels. It identifies the caller by sequence key, token
    /// and userKey, and the item by unique number, use count and product id, plus two long values
    /// and one string value.
    /// </summary>
    public class Jewel_PurchaseItem_Req : IDarMsg
    {
        public uint seqKey;
        public string token = string.Empty;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public long itemUniqueNo;
        public long useCnt;
        public string productId = string.Empty;
        public long val1;
        public long val2;
        public string stringVal = string.Empty;
        
        public static uint msgid_ = 2656607576;
        public static string msgname_ = "GDS::Jewel_PurchaseItem_Req";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        
        public Jewel_PurchaseItem_Req() { Init(); }
        
        /// <summary>
        /// As in the other messages, Init leaves userKey alone and only Clear resets it.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            itemUniqueNo = 0;
            useCnt = 0;
            productId = string.Empty;
            val1 = 0;
            val2 = 0;
            stringVal = string.Empty;
        }
        
        public void Clear()
        {    
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            itemUniqueNo = 0;
            useCnt = 0;
            productId = string.Empty;
            val1 = 0;
            val2 = 0;
            stringVal = string.Empty;
        }
        
        public IDarMsg NewInstance() { return new Jewel_PurchaseItem_Req(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }
        
        /// <summary>
        /// Writes keys in the same order LoadJSON reads them. itemUniqueNo, useCnt, val1 and val2
        /// are long and go out as text, so a useCnt of 3 appears as "3".
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);       
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (!userKey.SaveJSON(Json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());       
            Json_root.Add("useCnt", useCnt.ToString());       
            Json_root.Add("productId", productId);       
            Json_root.Add("val1", val1.ToString());       
            Json_root.Add("val2", val2.ToString());       
            Json_root.Add("stringVal", stringVal);       
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// Each scalar key is required. userKey alone is optional, and a missing one leaves the
        /// existing key in place.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("token", out token) == false)
            {
                return false;
            }
            if (Json_root["userKey"] != null)
            {
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root.TryGetValue("itemUniqueNo", out itemUniqueNo) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("useCnt", out useCnt) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("productId", out productId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("val1", out val1) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("val2", out val2) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("stringVal", out stringVal) == false)
            {
                return false;
            }

            return true;
        }    
    }

    /// <summary>
    /// Response to Jewel_PurchaseItem_Req. It carries the request's fields back together with an
    /// error code and a nested UseItemResult under "useResult".
    /// </summary>
    public class Jewel_PurchaseItem_Res : IDarMsg 
    {       
        public uint seqKey;
        public uint errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public long itemUniqueNo;
        public long useCnt;
        public string productId = string.Empty;
        public long val1;
        public long val2;
        public string stringVal = string.Empty;
        /// <summary>
        /// Created eagerly so SaveJSON can always call its SaveJSON. LoadJSON refills it only when
        /// "useResult" is present.
        /// </summary>
        public Telsavex.Dar2.GDS.UseItemResult useResult = new UseItemResult();
             
        public static uint msgid_ = 2615418469;
        public static string msgname_ = "GDS::Jewel_PurchaseItem_Res";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        
        public Jewel_PurchaseItem_Res() { Init(); }
        
        /// <summary>
        /// Leaves userKey and useResult untouched. Only Clear resets those nested messages.
        /// </summary>
        public void Init()      
        {
            seqKey = 0;
            errorcode = 0;
            itemUniqueNo = 0;
            useCnt = 0;
            productId = string.Empty;
            val1 = 0;
            val2 = 0;
            stringVal = string.Empty;
        }
        
        /// <summary>
        /// Clears both nested messages along with the scalars, with useResult cleared last.
        /// </summary>
        public void Clear()     
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            itemUniqueNo = 0;
            useCnt = 0;
            productId = string.Empty;
            val1 = 0;
            val2 = 0;
            stringVal = string.Empty;
            useResult.Clear();
        }
        
        public IDarMsg NewInstance() { return new Jewel_PurchaseItem_Res(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)                
            {
                return "{}";
            }
            return Json_root.ToString();
        }       
             
        /// <summary>
        /// useResult is written last. If its SaveJSON fails, false is returned after all scalar
        /// keys and userKey have already been added to Json_root.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root) 
        {
            Json_root.Add("seqKey", (long)seqKey);       
            Json_root.Add("errorcode", (long)errorcode);
            JsonCollection Json_userKey = new JsonCollection();
            if (!userKey.SaveJSON(Json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("itemUniqueNo", itemUniqueNo.ToString());       
            Json_root.Add("useCnt", useCnt.ToString());       
            Json_root.Add("productId", productId);       
            Json_root.Add("val1", val1.ToString());       
            Json_root.Add("val2", val2.ToString());       
            Json_root.Add("stringVal", stringVal);
            JsonCollection Json_useResult = new JsonCollection();
            if (!useResult.SaveJSON(Json_useResult))
            {
                return false;
            }
            Json_root.Add("useResult", Json_useResult);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// The scalar keys are required and userKey and useResult are optional. Because useResult
        /// is checked last, a missing "stringVal" returns false before useResult is touched.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("errorcode", out errorcode) == false)
            {
                return false;
            }
            if (Json_root["userKey"] != null)
            {
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root.TryGetValue("itemUniqueNo", out itemUniqueNo) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("useCnt", out useCnt) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("productId", out productId) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("val1", out val1) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("val2", out val2) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("stringVal", out stringVal) == false)
            {
                return false;
            }
            if (Json_root["useResult"] != null)
            {
                if (!useResult.LoadJSON((JsonCollection)Json_root["useResult"]))
                {
                    return false;
                }
            }
            return true;
        }    
    }

    /// <summary>
    /// Request to join a slot tournament game identified by gameUid. It carries the same seqKey,
    /// token and userKey header as the jewel request.
    /// </summary>
    public class JoinSlotTournamentGame_Req : IDarMsg 
    {
        public uint seqKey;
        public string token = string.Empty;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public long gameUid;

        public static uint msgid_ = 912084334;
        public static string msgname_ = "GDS::JoinSlotTournamentGame_Req";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public JoinSlotTournamentGame_Req() { Init(); }

        /// <summary>
        /// Resets only the scalars and the token. Clear also resets userKey.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            token = string.Empty;
            gameUid = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            token = string.Empty;
            userKey.Clear();
            gameUid = 0;
        }
        
        public IDarMsg NewInstance() { return new JoinSlotTournamentGame_Req(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// gameUid is long and is written as text, so a gameUid of 77 becomes "77". The token is
        /// written as it is.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("token", token);
            JsonCollection Json_userKey = new JsonCollection();
            if (!userKey.SaveJSON(Json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("gameUid", gameUid.ToString());
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// seqKey, token and gameUid are required. userKey is loaded only when present and a
        /// collection can be read for it.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("token", out token) == false)
            {
                return false;
            }
            if (Json_root["userKey"] != null)
            {
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root.TryGetValue("gameUid", out gameUid) == false)
            {
                return false;
            }
            return true;
        }
    }
    
    /// <summary>
    /// Response to JoinSlotTournamentGame_Req. It echoes seqKey, userKey and gameUid and adds an
    /// error code and a nested JoinGameResult.
    /// </summary>
    public class JoinSlotTournamentGame_Res : IDarMsg
    {
        public uint seqKey;
        public uint errorcode;
        public Telsavex.Dar2.Odin.UserManager.UserKey userKey = new Telsavex.Dar2.Odin.UserManager.UserKey();
        public long gameUid;
        /// <summary>
        /// Created at declaration, so SaveJSON can always serialize it. It is reset only by Clear,
        /// not by Init.
        /// </summary>
        public Telsavex.Dar2.Odin.SlotTournament.JoinGameResult result = new JoinGameResult();

        public static uint msgid_ = 2476937616;
        public static string msgname_ = "GDS::JoinSlotTournamentGame_Res";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public JoinSlotTournamentGame_Res() { Init(); }
        
        /// <summary>
        /// Nested messages are not touched here. Use Clear to reset userKey and result too.
        /// </summary>
        public void Init()
        {
            seqKey = 0;
            errorcode = 0;
            gameUid = 0;
        }

        public void Clear()
        {
            seqKey = 0;
            errorcode = 0;
            userKey.Clear();
            gameUid = 0;
            result.Clear();
        }
        
        public IDarMsg NewInstance() { return new JoinSlotTournamentGame_Res(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if (SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }

        /// <summary>
        /// result is written last, and its failure returns false with the earlier keys already in
        /// Json_root. uint fields are widened to long and gameUid is written as text.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            Json_root.Add("seqKey", (long)seqKey);
            Json_root.Add("errorcode", (long)errorcode);
            JsonCollection Json_userKey = new JsonCollection();
            if (!userKey.SaveJSON(Json_userKey))
            {
                return false;
            }
            Json_root.Add("userKey", Json_userKey);
            Json_root.Add("gameUid", gameUid.ToString());
            JsonCollection Json_result = new JsonCollection();
            if (!result.SaveJSON(Json_result))
            {
                return false;
            }
            Json_root.Add("result", Json_result);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// gameUid is required. userKey and result are each optional, and when missing they keep
        /// their prior contents.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            if (Json_root.TryGetValue("seqKey", out seqKey) == false)
            {
                return false;
            }
            if (Json_root.TryGetValue("errorcode", out errorcode) == false)
            {
                return false;
            }
            if (Json_root["userKey"] != null)
            {
                if (!userKey.LoadJSON((JsonCollection)Json_root["userKey"]))
                {
                    return false;
                }
            }
            if (Json_root.TryGetValue("gameUid", out gameUid) == false)
            {
                return false;
            }
            if (Json_root["result"] != null)
            {
                if (!result.LoadJSON((JsonCollection)Json_root["result"]))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// List of recent big-win user entries with no sequence key or error code. It serializes as a
    /// single "userinfos" array of _BigWinUserInfo objects.
    /// </summary>
    public class LastBigWinUsers : IDarMsg 
    {       
        public static uint msgid_ = 3115079050;
        public static string msgname_ = "GDS::LastBigWinUsers";
        
        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }
        /// <summary>
        /// Starts empty. LoadJSON appends to this list instead of replacing it.
        /// </summary>
        public List<Telsavex.Dar2.GDS._BigWinUserInfo> userinfos = new List<Telsavex.Dar2.GDS._BigWinUserInfo>();
        
        public LastBigWinUsers() { Init(); }
        
        /// <summary>
        /// The only state is the list, and Init leaves it alone. Emptying it needs Clear.
        /// </summary>
        public void Init()
        {
        }
        
        public void Clear()
        {    
            userinfos.Clear() ;
        }
        
        public IDarMsg NewInstance() { return new LastBigWinUsers(); }

        public override string ToString()
        {
            JsonCollection Json_root = new JsonCollection();
            if(SaveJSON(Json_root) == false)
            {
                return "{}";
            }
            return Json_root.ToString();
        }       
     
        /// <summary>
        /// An empty list yields "userinfos": []. If any one entry fails to save, the method returns
        /// false and the array is not attached.
        /// </summary>
        public bool SaveJSON(JsonCollection Json_root)
        {
            JsonArray Json_userinfosList = new JsonArray();
            for (int i = 0; i < userinfos.Count; ++i)
            {
                JsonCollection Json_collection_userinfos = new JsonCollection();
                if (!userinfos[i].SaveJSON(Json_collection_userinfos))
                {
                    return false;
                }
                Json_userinfosList.Add(Json_collection_userinfos);
            }
            Json_root.Add("userinfos", Json_userinfosList);
            return true;
        }

        public bool LoadJSON(string strJsonFormat)
        {
            JsonObject Json_root = JsonObject.Parse(strJsonFormat);
            JsonCollection json = (JsonCollection)Json_root;
            if (Json_root == null)
            {
                return false;
            }
            return LoadJSON(json);
        }

        /// <summary>
        /// A missing "userinfos" array is not an error: the method returns true with the list
        /// unchanged. Entries are appended, so loading twice without Clear doubles the list, and a
        /// failing entry returns false after the earlier entries have been added.
        /// </summary>
        public bool LoadJSON(JsonCollection Json_root)
        {
            JsonArray Json_userinfosList = Json_root.getArray("userinfos");
            if(Json_userinfosList != null)
            {
                for (int i = 0, loop = Json_userinfosList.Count; i < loop; ++i)
                {
                    Telsavex.Dar2.GDS._BigWinUserInfo item = new Telsavex.Dar2.GDS._BigWinUserInfo();
                    if(!item.LoadJSON((JsonCollection)Json_userinfosList[i]))
                    {
                        return false;
                    }
                    userinfos.Add(item);
                }
            }
            return true;
        }    
    }
}
