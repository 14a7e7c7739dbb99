// Part of the game-server stand-in: the coin shop, deals, piggy bank, VIP and purchases. The server's product
// list (coin packs of DEFAULT_MAINSHOP and DEFAULT_MAINSHOP_HIGHROLLER, boosters, the piggy bank, the mega wheel,
// deals) goes out with the login; each spin fills the piggy bank; a store receipt posted to MobilePurchase.php is
// checked against that list and credited once.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Telsavex.Dar2.SlotMachine;

namespace GameServer
{
    public partial class User
    {
        public int VipPoint;
        public int PurchaseCount;
        public int PiggyTier = 1;
        public long PiggyDeposit = 250000;
        /// The deal on offer (the deal shop's, or the one offered when the shop closes) and the secret deal:
        /// kind, end time and products (none once bought or ended).
        public Deal Deal = new Deal { Kind = Telsavex.Dar2.SlotMachine.DealGroupKind.DEAL, Products = { "deal_1" } };
        public Deal SecretDeal = new Deal { Kind = Telsavex.Dar2.SlotMachine.DealGroupKind.SECRET_DEAL, Products = { "secret_1", "secret_2" } };
    }

    public class Deal
    {
        public Telsavex.Dar2.SlotMachine.DealGroupKind Kind;
        public long End;
        public readonly List<string> Products = new List<string>();
        public readonly List<string> SoldOut = new List<string>();
    }

    public partial class Gds
    {
        /// The errorCode MobilePurchase.php answers for a receipt it has already credited.
        public const int ErrReceiptUsed = 786963;
        public const int ErrReceipt = 786960;
        /// The errorcode of a deal asked for a product the server does not sell.
        public const int ErrNoProduct = 786961;
        /// The VIP tiers' lowest points (tier n from VipTiers[n - 1]).
        static readonly int[] VipTiers = { 20, 500, 2000, 10000, 100000, 1000000 };
        public const long PiggyMax = 5000000;
        /// The piggy bank's fill (deposit over its most).
        static float PiggySaveRate(User u) { return (float)u.PiggyDeposit / PiggyMax; }

        /// Receipts (store transaction ids) already credited.
        readonly HashSet<string> m_receipts = new HashSet<string>();

        /// A product: id, store id, shop (displayId), type, price, coins, bonus rate, VIP points, days (boosters).
        public sealed class Product
        {
            public string Id, StoreId, Shop, Type; public double Price; public long Coins; public int Bonus, Vip, Days;
            public ProductMasterInfo Info(long now, User u)
            {
                return new ProductMasterInfo
                {
                    productId = Id, marketPrdId = StoreId, productName = Id, type = Type, baseMoney = Price, money = Price,
                    baseCnt = Coins * 100 / (100 + Bonus), bonusRate = Bonus, totCnt = Boosted(u, Coins), rewardVipPoint = Vip, displayId = Shop,
                    saleStart = (int)(now - 86400), saleEnd = (int)(now + 365L * 86400), logProductID = Id, category = Type,
                };
            }
        }

        static Product Pack(string shop, int n, double price, long coins, int bonus, int vip)
        {
            string id = (shop.EndsWith("_HIGHROLLER") ? "coin_hr_" : "coin_") + n;
            return new Product { Id = id, StoreId = "com.boomboom.slots." + id, Shop = shop, Type = "money", Price = price, Coins = coins, Bonus = bonus, Vip = vip };
        }

        static Product Booster(string shop, int days, double price)
        {
            string id = shop.ToLowerInvariant() + "_" + days + "d_1";
            return new Product { Id = id, StoreId = "com.boomboom.slots." + id, Shop = shop, Type = "item", Price = price, Days = days, Vip = (int)price };
        }

        /// The piggy bank of a tier (type "piggy<tier>"): its price breaks the bank, the deposit is paid.
        static Product Piggy(int tier, double price)
        {
            return new Product { Id = "piggy_" + tier, StoreId = "com.boomboom.slots.piggy_" + tier, Shop = "PIGGY", Type = "piggy" + tier, Price = price, Vip = (int)price };
        }

        /// The server's product list.
        public static readonly Product[] Products =
        {
            Pack("DEFAULT_MAINSHOP", 1, 1.99, 200000, 0, 2), Pack("DEFAULT_MAINSHOP", 2, 4.99, 600000, 20, 5),
            Pack("DEFAULT_MAINSHOP", 3, 9.99, 1300000, 30, 10), Pack("DEFAULT_MAINSHOP", 4, 19.99, 3000000, 50, 20),
            Pack("DEFAULT_MAINSHOP", 5, 49.99, 8000000, 60, 50), Pack("DEFAULT_MAINSHOP", 6, 99.99, 20000000, 100, 100),
            Pack("DEFAULT_MAINSHOP_HIGHROLLER", 1, 19.99, 4000000, 0, 20), Pack("DEFAULT_MAINSHOP_HIGHROLLER", 2, 49.99, 12000000, 20, 50),
            Pack("DEFAULT_MAINSHOP_HIGHROLLER", 3, 99.99, 30000000, 50, 100), Pack("DEFAULT_MAINSHOP_HIGHROLLER", 4, 199.99, 80000000, 100, 200),
            Booster("SPEED_BOOM", 7, 9.99), Booster("SPEED_BOOM", 3, 4.99), Booster("TOSS_BOOM", 7, 9.99), Booster("TOSS_BOOM", 3, 4.99),
            Booster("LEVEL_BOOM", 7, 9.99), Booster("LEVEL_BOOM", 3, 4.99),
            Piggy(1, 2.99), Piggy(2, 4.99), Piggy(3, 9.99),
            // The mega wheel offered after the time bonus's wheel (type "megawheel", as the offer looks it up).
            new Product { Id = "megawheel_1", StoreId = "com.boomboom.slots.megawheel_1", Shop = "MEGAWHEEL", Type = "megawheel", Price = 2.99, Vip = 3 },
            new Product { Id = "deal_1", StoreId = "com.boomboom.slots.deal_1", Shop = "DEALSHOP", Type = "deal", Price = 4.99, Coins = 2000000, Bonus = 200, Vip = 5 },
            new Product { Id = "deal_2", StoreId = "com.boomboom.slots.deal_2", Shop = "DEALSHOP", Type = "deal", Price = 9.99, Coins = 5000000, Bonus = 250, Vip = 10 },
            new Product { Id = "secret_1", StoreId = "com.boomboom.slots.secret_1", Shop = "SECRETDEAL", Type = "deal", Price = 2.99, Coins = 1500000, Bonus = 300, Vip = 3 },
            new Product { Id = "secret_2", StoreId = "com.boomboom.slots.secret_2", Shop = "SECRETDEAL", Type = "deal", Price = 6.99, Coins = 4000000, Bonus = 350, Vip = 7 },
        };

        public static Product FindProduct(string id) { return Products.FirstOrDefault(p => p.Id == id); }

        public static int VipTier(int points) { int t = 0; while (t < VipTiers.Length && points >= VipTiers[t]) t++; return t; }
        static int VipTierMin(int tier) { return tier == 0 ? 0 : VipTiers[tier - 1]; }
        static int VipTierMax(int tier) { return tier < VipTiers.Length ? VipTiers[tier] : 0; }

        /// The season whose sale the server runs (one of Bundles.Seasons; null: none), and how long it runs.
        public string SaleSeason;
        public const long SaleSeconds = 7 * 86400;

        /// How long a deal runs once offered.
        public const long DealSeconds = 4 * 3600;

        partial void RegisterShop()
        {
            m_handlers["GDS::GetMyDealshopProductInfo_Req"] = DealShop;
            m_handlers["GDS::GetSecretDealInfo_Req"] = (req, res, u) => { FillDeal(((Telsavex.Dar2.GDS.GetSecretDealInfo_Res)res).secretDeal, u.SecretDeal, u); return 0; };
            m_handlers["GDS::GetMainShopCloseDealOffer_Req"] = CloseDealOffer;
            // The boosters bought are among the user's time items (User.Items), which every answer that carries items holds.
        }

        /// A deal's answer: its kind, end (a deal without one starts now), products and those sold out; an ended deal
        /// (or one all sold) is sent as none.
        static void FillDeal(_DealInfo info, Deal d, User u)
        {
            long now = Now();
            if (d.End == 0) d.End = now + DealSeconds;
            if (d.End <= now || d.Products.All(d.SoldOut.Contains)) return;
            info.kind = d.Kind;
            info.expireUTCTime = d.End;
            info.regDate = d.End - DealSeconds;
            info.dealProducts.infoList.AddRange(d.Products.Select(id => FindProduct(id).Info(now, u)));
            info.soldoutIds.AddRange(d.SoldOut);
        }

        /// The deal shop's product: the first unsold one of the user's deal, while it runs.
        int DealShop(object req, object answer, User u)
        {
            var info = new _DealInfo();
            FillDeal(info, u.Deal, u);
            ProductMasterInfo first = info.dealProducts.infoList.FirstOrDefault(p => !u.Deal.SoldOut.Contains(p.productId));
            if (first != null) ((Telsavex.Dar2.GDS.GetMyDealshopProductInfo_Res)answer).dealShopProductInfo = first;
            return 0;
        }

        /// The deal offered when the shop closes: the product the admin's "cheat deal <product>" names, else the user's deal.
        int CloseDealOffer(object request, object answer, User u)
        {
            var req = (Telsavex.Dar2.GDS.GetMainShopCloseDealOffer_Req)request;
            if (!string.IsNullOrEmpty(req.productId))
            {
                if (FindProduct(req.productId) == null) return ErrNoProduct;
                u.Deal = new Deal { Kind = DealGroupKind.DEAL, Products = { req.productId } };
            }
            FillDeal(((Telsavex.Dar2.GDS.GetMainShopCloseDealOffer_Res)answer).dealInfo, u.Deal, u);
            return 0;
        }

        partial void LoginShop(Telsavex.Dar2.GDS.Login_Res res, User u)
        {
            long now = Now();
            res.productList.infoList.AddRange(Products.Select(p => p.Info(now, u)));
            res.purchaseCount = u.PurchaseCount;
            res.gameUserMaster.purchaseCount = u.PurchaseCount;
            res.gameUserMaster.vipPoint = u.VipPoint;
            res.gameUserMaster.vipTier = VipTier(u.VipPoint);
            res.minVIPTierPoint = VipTierMin(VipTier(u.VipPoint));
            res.maxVIPTierPoint = VipTierMax(VipTier(u.VipPoint));
            res.vipBoomPlier = VipBoomPlier(u);
            if (SaleSeason != null)
                res.seasons.Add(new Telsavex.Dar2.GDS.SeasonInfo { seasonID = SaleSeason, seasonStartTime = (int)(now - 3600), seasonEndTime = (int)(now + SaleSeconds), saleInfoPopup = 1 });
            FillDeal(res.dealInfo, u.Deal, u);
            FillDeal(res.secretDeal, u.SecretDeal, u);
            res.piggyTier = u.PiggyTier;
            res.piggyNowDeposit = u.PiggyDeposit;
            res.piggyMaxDeposit = PiggyMax;
            res.piggySaveRate = PiggySaveRate(u);
        }

        /// Each spin puts a hundredth of its bet a piggy tier in the user's piggy bank, up to its most, and answers
        /// the piggy (the client copies it on every spin).
        partial void SpinShop(object req, object res, User u, Machine m, long bet, long win)
        {
            u.PiggyDeposit = Math.Min(PiggyMax, u.PiggyDeposit + bet * u.PiggyTier / 100);
            Messages.Set(res, "userinfo.PG_Tier", u.PiggyTier);
            Messages.Set(res, "userinfo.PG_NowDeposit", u.PiggyDeposit);
            Messages.Set(res, "userinfo.PG_MaxDeposit", PiggyMax);
            Messages.Set(res, "userinfo.PG_SaveRate", PiggySaveRate(u));
        }

        /// MobilePurchase.php: the store's receipt ({"Store","TransactionID","Payload"}, the payload naming the
        /// store's product id) is checked against the product list and the form's product, credited once.
        public string Purchase(Dictionary<string, string> form)
        {
            lock (m_users)
            {
                form.TryGetValue("uid", out string uidText);
                form.TryGetValue("receipt", out string receipt);
                form.TryGetValue("productId", out string productId);
                User u = long.TryParse(uidText, out long uid) ? m_users.Find(uid) : null;
                if (u == null) return Error(ErrSessionExpired, "unknown user");
                // Tests can force the page's errorCode as they do a message's ("MobilePurchase.php").
                lock (ForcedErrors) if (ForcedErrors.TryGetValue("MobilePurchase.php", out int forced)) return Error(forced, "purchase refused");
                string transaction, storeId;
                try
                {
                    JObject r = JObject.Parse(receipt ?? "");
                    transaction = (string)r["TransactionID"];
                    JObject payload = JObject.Parse((string)r["Payload"]);
                    storeId = (string)JObject.Parse((string)payload["json"])["productId"];
                }
                catch (Exception) { return Error(ErrReceipt, "bad receipt"); }
                Product p = Products.FirstOrDefault(x => x.StoreId == storeId);
                if (string.IsNullOrEmpty(transaction) || p == null) return Error(ErrReceipt, "receipt of no product");
                // A restart verifies a pending receipt without its product id: the receipt's store id names it.
                if (!string.IsNullOrEmpty(productId) && Products.All(x => x.Id != productId || x.StoreId != storeId)) return Error(ErrReceipt, "receipt of another product");
                if (!m_receipts.Add(transaction)) return Error(ErrReceiptUsed, "receipt already used");
                return Credit(u, p).ToString(Newtonsoft.Json.Formatting.None);
            }
        }

        static string Error(int code, string msg) { return new JObject { ["errorCode"] = code, ["errorMsg"] = msg }.ToString(Newtonsoft.Json.Formatting.None); }

        /// Credits a paid product and answers what Billing_PHPVerifyAction reads.
        JObject Credit(User u, Product p)
        {
            int wasTier = VipTier(u.VipPoint);
            long coins = Boosted(u, p.Coins);
            if (p.Shop == "PIGGY") { coins = u.PiggyDeposit; u.PiggyDeposit = 0; u.PiggyTier = Math.Min(u.PiggyTier + 1, 3); }
            u.Coin += coins;
            u.VipPoint += p.Vip;
            u.PurchaseCount++;
            foreach (Deal d in new[] { u.Deal, u.SecretDeal }) if (d.Products.Contains(p.Id)) d.SoldOut.Add(p.Id);
            string item = "i_" + p.Shop.ToLowerInvariant();
            if (p.Days > 0) u.Items[item] = Math.Max(u.Items.TryGetValue(item, out long end) ? end : 0, Now()) + p.Days * 86400L;
            int tier = VipTier(u.VipPoint);
            return new JObject
            {
                ["errorCode"] = 0, ["errorMsg"] = "", ["productId"] = p.Id, ["addMoney"] = coins, ["addVIPPoint"] = p.Vip, ["addLoungePoint"] = 0,
                ["currentVIPTier"] = tier, ["minVIPTierPoint"] = VipTierMin(tier), ["maxVIPTierPoint"] = VipTierMax(tier),
                ["currentVipBoomPlier"] = VipBoomPlier(tier), ["currentLevelBoomPlier"] = 1f, ["wasVipBoomPlier"] = VipBoomPlier(wasTier), ["wasLevelBoomPlier"] = 1f,
                ["piggyTier"] = u.PiggyTier, ["piggyNowDeposit"] = u.PiggyDeposit, ["piggyMaxDeposit"] = PiggyMax, ["piggySaveRate"] = PiggySaveRate(u),
                ["loungeEnterInfo"] = new JArray(),
            };
        }

        /// The VIP tier's boomplier (a tenth more a tier), and the user's (every answer that carries one sends it).
        static float VipBoomPlier(int tier) { return 1f + tier / 10f; }
        static float VipBoomPlier(User u) { return VipBoomPlier(VipTier(u.VipPoint)); }
        /// Coins sent beside the user's boomplier (bonuses, packs): the base times it, in whole tenths as the boomplier.
        static long Boosted(User u, long coins) { return coins * (10 + VipTier(u.VipPoint)) / 10; }
    }
}
