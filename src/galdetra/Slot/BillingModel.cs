/*
 * Caches the store's product catalogue and answers sale questions from it. A full list passed to
 * setAllProductinfo is kept whole for lookups by product id or type, and is also grouped into
 * per-shop lists keyed by each product's displayId; setProductinfoByShop can later replace one
 * shop's list on its own. Sale checks compare the saleStart/saleEnd window of the first product in
 * a shop's list against the server time. The dice-deal checks also depend on the user's purchase
 * count, which onSucessPurchase raises. needRefreshAllProductList compares the boomplier and the
 * time saved at the last full update to decide when the list is stale.
 */
using galdetra.LanleRex;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class BillingModel : IJMData
    {
        // 상점 DispID 규칙 - 아래 규칙대로 사용하면 SlotCommon에서 해당 product리스트가 들어오게 한다.
        // ex) EVENT_MAINSHOP_1_HIGHROLLER,EVENT_MAINSHOP_2_HIGHROLLER
        // 빅 세일 상점 아이디
        public static readonly string DISP_EVENT_MAINSHOP_1 = "EVENT_MAINSHOP_1";
        public static readonly string DISP_EVENT_MAINSHOP_2 = "EVENT_MAINSHOP_2";
        public static readonly string DISP_EVENT_MAINSHOP_3 = "EVENT_MAINSHOP_3";
        public static readonly string DISP_DICE_MAINSHOP = "DICE_MAINSHOP";     // 주사위 딜
        public static readonly string DISP_DEFAULT_MAINSHOP = "DEFAULT_MAINSHOP";
        public static readonly string DISP_DEALSHOP = "DEALSHOP";    // 스페셜 할인(4시간 주기할인)

        // 부스터 상품 아이디
        public static readonly string DISP_SPEED_BOOM = "SPEED_BOOM";
        public static readonly string DISP_LEVEL_BOOM = "LEVEL_BOOM";
        public static readonly string DISP_TOSS_BOOM = "TOSS_BOOM";

        /// <summary>
        /// Set only through setMainShopTitle. It stays null until then, and getMainShopTitle falls
        /// back to its default text while it is null.
        /// </summary>
        private List<_SaleTitlePair> m_mainShopTitleList;   // 메인상텀상단 타이틀
        private List<ProductMasterInfo> m_productList = new List<ProductMasterInfo>();
        private Dictionary<string, List<ProductMasterInfo>> m_prodListByShop = new Dictionary<string, List<ProductMasterInfo>>();
        /// <summary>
        /// Snapshot of the user's boomplier and of the server time, both taken in
        /// setAllProductinfo; needRefreshAllProductList compares against both.
        /// </summary>
        private float m_myBPWhenPrdListRecved = 0.0f;
        private long m_tPrdListRecved = 0L;
        /// <summary>
        /// Kept apart from the product lists; only setDealShopProduct and getDealShopProduct touch
        /// it.
        /// </summary>
        private ProductMasterInfo m_dealShopProduct = null;
        /// <summary>
        /// Public and not assigned anywhere in this class; isHighRollerUser reads it.
        /// </summary>
        public UserShopType m_userShopType;

        public List<ProductMasterInfo> productList
        {
            get
            {
                return m_productList;
            }
        }

        public void setMainShopTitle(List<_SaleTitlePair> mainShopTitleList)
        {
            m_mainShopTitleList = mainShopTitleList;
        }

        /// <summary>
        /// Returns the title of the first entry whose displayId matches exactly. Otherwise it
        /// returns the default line below, which also happens when no list was set.
        /// </summary>
        public string getMainShopTitle( string displayId )
        {
            if( m_mainShopTitleList != null)
            {
                for( int i = 0; i < m_mainShopTitleList.Count; ++i)
                {
                    if( displayId == m_mainShopTitleList[i].displayId)
                    {
                        return m_mainShopTitleList[i].title;
                    }
                }
            }
            return "Your boomplier is applied on all purchases!"; //default
        }

        // 최신 product list를 받아와야 하는지 판별
        public bool needRefreshAllProductList()
        {
            // The float boomplier is compared exactly, so any change since the last full list,
            // however small, forces a refresh.
            if (m_myBPWhenPrdListRecved != GlobalInfo.userinfo.boomplier)
                return true;

            // The list is also stale once the server time is more than 1800 past the stored
            // receive time: a list received at 10000 is refreshed from 11801 on. Because
            // m_tPrdListRecved starts at 0, this is true for any timestamp above 1800 before a
            // list has arrived.
            if (TimeUtil.getServerTimeStamp() > (m_tPrdListRecved + 1800L))
                return true;

            return false;
        }

        public void setAllProductinfo( List<ProductMasterInfo> productList )
        {
            // The caller's list object is stored as is, and the productList property hands back
            // this same object.
            m_productList = productList;

            // update Product List infos
            m_myBPWhenPrdListRecved = GlobalInfo.userinfo.boomplier;
            m_tPrdListRecved = TimeUtil.getServerTimeStamp();

            // update shop products
            m_prodListByShop.Clear();
            // Rebuilds the per-shop map from scratch, so a list set earlier through
            // setProductinfoByShop is dropped. Products keep their received order inside each
            // shop, which makes prodList[0] in the sale checks the first product received for that
            // displayId.
            for( int i = 0; i < productList.Count; ++i)
            {
                ProductMasterInfo info = productList[i];
                if ( !m_prodListByShop.ContainsKey(info.displayId))
                {
                    m_prodListByShop[info.displayId] = new List<ProductMasterInfo>();
                }
                m_prodListByShop[info.displayId].Add(info);
            }
        }

        /// <summary>
        /// Linear search that returns the first match or null. Lists set through
        /// setProductinfoByShop are not searched, so a product that exists only there returns null
        /// here and in every method built on this one.
        /// </summary>
        public ProductMasterInfo getProductinfo( string productId )
        {
            for( int i = 0; i < m_productList.Count; ++i)
            {
                if( m_productList[i].productId == productId)
                {
                    return m_productList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Works like getProductinfo but matches on type; the first product of that type in
        /// received order wins.
        /// </summary>
        public ProductMasterInfo getProductinfoByType( string productType )
        {
            for( int i = 0; i < m_productList.Count; ++i)
            {
                if( m_productList[i].type == productType)
                {
                    return m_productList[i];
                }
            }
            return null;
        }

        // 상점별 product list 갱신
        public void setProductinfoByShop( string displayId, List<ProductMasterInfo> productList )
        {
            // Replaces or adds one shop's list only; m_productList and the refresh snapshot are
            // left unchanged.
            m_prodListByShop[displayId] = productList;
        }

        public void setDealShopProduct( ProductMasterInfo dealShopProduct )
        {
            m_dealShopProduct = dealShopProduct;
        }

        public ProductMasterInfo getDealShopProduct()
        {
            return m_dealShopProduct;
        }

        public List<ProductMasterInfo> getProductListByShop(string displayId)
        {
            // Returns null, not an empty list, for an unknown displayId; the callers below check
            // for null before reading prodList[0]. A found list is the cached object itself.
            if (!m_prodListByShop.ContainsKey(displayId))
            {
                return null;
            }
            return m_prodListByShop[displayId];
        }

        public bool isHighRollerUser()
        {
            return m_userShopType == UserShopType.UST_HIGHROLLER;
        }

        public bool isFirstPurchase()
        {
            // Read live from the global user info, so it turns false once onSucessPurchase counts
            // a "money" or "deal" purchase.
            return GlobalInfo.userinfo.purchaseCount == 0;
        }

        public bool isSmallSalePeriod()
        {
            return false;
        }

        public bool isBigSalePeriod( out string displayId)
        {
            // Shops are checked in the order 1, 2, 3 and the first one inside its sale window
            // wins; displayId is empty when none is active.
            if( isBigSalePeriodByDispId(DISP_EVENT_MAINSHOP_1) )
            {
                displayId = DISP_EVENT_MAINSHOP_1;
                return true;
            }
            else if (isBigSalePeriodByDispId(DISP_EVENT_MAINSHOP_2))
            {
                displayId = DISP_EVENT_MAINSHOP_2;
                return true;
            }
            else if (isBigSalePeriodByDispId(DISP_EVENT_MAINSHOP_3))
            {
                displayId = DISP_EVENT_MAINSHOP_3;
                return true;
            }

            displayId = string.Empty;
            return false;
        }

        public bool isDiceDealProduct( string prodId )
        {
            if (isFirstPurchase())
                return false;

            ProductMasterInfo prodInfo = getProductinfo(prodId);
            if (prodInfo == null)
                return false;

            return prodInfo.displayId == DISP_DICE_MAINSHOP;
        }

        public bool isDiceDeal()
        {
            if (isFirstPurchase())
                return false;
            // Uses the same window test as the big-sale shops, applied to the first dice-shop
            // product. First-time buyers never get the dice deal.
            if (isBigSalePeriodByDispId(DISP_DICE_MAINSHOP))
                return true;
            return false;
        }

        public long getDiceDealEndTime()
        {
            // Returns 0 when the dice shop has no products.
            List<ProductMasterInfo> prodList = getProductListByShop(DISP_DICE_MAINSHOP);
            if( prodList!=null && prodList.Count > 0 )
            {
                return prodList[0].saleEnd;
            }
            return 0;
        }

        private bool isBigSalePeriodByDispId(string displayId )
        {
            long now = TimeUtil.getServerTimeStamp();

            List<ProductMasterInfo> prodList = getProductListByShop(displayId);
            // The window includes its start and excludes its end. With saleStart 100 and saleEnd
            // 200, now 100 counts as on sale and now 200 does not. Only the first product's window
            // is read.
            if( prodList!=null && prodList.Count > 0 && (now >= prodList[0].saleStart) && ( now < prodList[0].saleEnd ) )
                return true;
            return false;
        }

        public string getCurrentMainShopDisplayId()
        {
            string displayId;
            bool isBigSale = isBigSalePeriod(out displayId);
            if (isBigSale)
                return displayId;

            return DISP_DEFAULT_MAINSHOP;
        }

        // 원래 있던 순으로
        public List<ProductMasterInfo> getCoinShopProducts( bool bHighRoller )
        {
            // During an active EVENT_MAINSHOP_2 sale a high roller gets the list keyed
            // "EVENT_MAINSHOP_2_HIGHROLLER", and outside any sale "DEFAULT_MAINSHOP_HIGHROLLER".
            // The sale window is still decided by the base key, and the result is null if no
            // received product carries the suffixed displayId.
            string displayId = getCurrentMainShopDisplayId();
            if (bHighRoller)
                displayId += "_HIGHROLLER";
            return getProductListByShop(displayId);
        }

        /// <summary>
        /// An unknown product id does nothing.
        /// </summary>
        public void onSucessPurchase( string prodId )
        {
            ProductMasterInfo info = getProductinfo(prodId);
            if( info != null )
            {
                // Only the "money" and "deal" types raise the purchase count, but every found
                // product is logged whatever its type.
                if (info.type == "money" || info.type == "deal" )
                    GlobalInfo.userinfo.purchaseCount++;
                PlatformBridge.xapi.log_purchase(info.productId, info.type, info.productName, (float)info.money, info.totCnt);
            }
        }

        // 코인상품을 주사위딜 상품으로
        public ProductMasterInfo getDiceDealByCoinProduct( string coinProdId )
        {
            // Pairs a coin product with the first dice-shop product of equal money. Returns null
            // when the coin product is unknown, the dice shop has no list, or no price matches.
            ProductMasterInfo coinProd = getProductinfo(coinProdId);
            if( coinProd != null )
            {
                List<ProductMasterInfo> diceDealProds = getProductListByShop(DISP_DICE_MAINSHOP);
                if (diceDealProds == null)
                    return null;
                for( int i = 0; i < diceDealProds.Count; ++i)
                {
                    if( coinProd.money == diceDealProds[i].money )
                    {
                        return diceDealProds[i];
                    }
                }
            }
            return null;
        }

        public bool isDiceRollingProduct( string prodid )
        {
            ProductMasterInfo info = getProductinfo(prodid);
            if (info == null)
                return false;

            string displayId = info.displayId;
            // This is a prefix match, so the "_HIGHROLLER" variants of the default and event shops
            // count too; the dice and deal shops do not.
            if( displayId.StartsWith(DISP_DEFAULT_MAINSHOP ) 
                || displayId.StartsWith(DISP_EVENT_MAINSHOP_1) 
                || displayId.StartsWith(DISP_EVENT_MAINSHOP_2)
                || displayId.StartsWith(DISP_EVENT_MAINSHOP_3)
                )
            {
                return true;
            }

            return false;
        }

    }
}
