// The host's rows for the coin shop, deals, piggy bank, VIP and purchases: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] ShopPrefabs =
    {
    };

    static readonly string[] ShopFieldObjects =
    {
        // The coin shop: four tab buttons (regular and high-roller coins, boosters, sale), the tab views' node.
        "PopupTabControlBehaviour: _TabButtons[4]=Button _NodeTabView=RectTransform",
        "PopupTabViewCoin: _TabViewRegular=CoinSubTabViewRegular _TabViewHighRoller=CoinSubTabViewHighRoller _SubTabButton[2]=Button"
            + " _GoNextTier=Image _VipTier[7]=Image _ImgVipGauge=Image _TxtVipGauge=Text _GrpGauge=Image _TxtMyBP=Text _TxtRemainSec[1]=Text"
            + " _GoBanners[2]=Image _GoNodeSaleBanners=RectTransform _BottomBonusArea=Button+Image _BottomBonusAniAxis=RectTransform"
            + " _GoShopBonus=Button _TxtShopBonus=Text _GoRewardVideo=Button _TxtRewardVideoBonus=Text",
        // A coin list: its item prefab and the eight slot points the items are laid on.
        "CoinItemListView: _PrefabCoinItem=BuyCoinItem+CoinBuyItemButton+Button _NodeCoinItemList=RectTransform _NodeCoinItemList/8=RectTransform",
        "BuyCoinItem: _BgGlow=Image _BgType[4]=Image _TxtCoin[1]=Text _TxtCoinDesc[1]=Text _WasLine[1]=Image _WhiteType[1]=Image _BlackType[1]=Image"
            + " _ImgDice=Image _GrpCoinArea=RectTransform _More=Image _MorePrecent=Text _BonusColor[4]=Image _GrpBenefit=Text _TypeRibon[3]=Image"
            + " _TxtVIPPt=Text _Lounge=Image _LoungeUnlimited=Image _TxtLoungePt=Text _TxtPriceBuy[1]=Text",
        "CoinBuyItemButton: _BuyButtons[1]=Button _ObjectsToScale=RectTransform",
        // The booster tab: a booster each with its display id (its products), time left and two prices; the toss guide.
        "PopupTabViewBooster: _SpeedBoom=CoinShopBoosterItem _TossBoom=CoinShopBoosterItem _LevelBoom=CoinShopBoosterItem !_TossGuide=Image",
        "CoinShopBoosterItem: _TimeLeft=Image _TxtTimeLeft=Text _Price7day=Text _Price3day=Text",
        "CoinShopBoosterItem@_SpeedBoom: _DisplayId=\"SPEED_BOOM\"",
        "CoinShopBoosterItem@_TossBoom: _DisplayId=\"TOSS_BOOM\"",
        "CoinShopBoosterItem@_LevelBoom: _DisplayId=\"LEVEL_BOOM\"",
        // The buy-complete popups: coins, VIP points, lounge pass; an item's type and days.
        "PopupCoinBuyCompleteBehaviour: _GoTxtCoin=Text _GoVip=Text _GoLounge=Text",
        "PopupItemBuyCompleteBehaviour: _GoType[3]=Image _GoDays[3]=Image _GoPlural=Text _GoBG[1]=Image _GoTxtVip=Text _GoLounge=Text",
        // The VIP popup: each tier's image and selection, its two pages, boomplier, gauge, shop bonus.
        "PopupVipInfoBehaviour: _Vipimg_list_obj[7]=Image _Vipimg_s_list_obj[6]=Image _Vipsel_list_obj[7]=Image _Popup_list_obj[2]=RectTransform"
            + " _boomplier_num_obj=Text _gauge_num_obj=Text _gauge_img_obj=Image _gauge_edge_obj=Image _GoShopBonus=Button _GoTextShopBonus=Text"
            + " _normaltier_obj=RectTransform _toptier_obj=RectTransform",
        // The deals: a buy button each; the single deal's coins, price, VIP points, sale rate, time left.
        "PopupDealBaseBehaviour: _BtnBuy[1]=Button",
        "PopupSingleDealBehaviour: _TxtWasCoin=Text _TxtCoin=Text _TxtPrice=Text _TxtVip=Text _GoLounge=Text _TxtSalePro=Text _GoTxtReamin=Text",
        "PopupSecretDealBehaviour: _TxtG1Coin=Text _TxtG1Price=Text _TxtG1SalePro=Text _GoBtnG1=Button _TxtG1VIPPt=Text _GoG1LoungePass=Text"
            + " _TxtG2Coin=Text _TxtG2Price=Text _TxtG2SalePro=Text _GoBtnG2=Button _TxtG2VIPPt=Text _GoG2LoungePass=Text _TxtTimeMin=Text _TxtTimeSec=Text _AniRemainTime=Animator",
        // The slot's secret deal button: its time left.
        "InGameSecretDeal: _TxtTimeMin=Text _TxtTimeSec=Text _AniRemainTime=Animator",
        // The sale-info popup: its four sale variants and the sale's end.
        "PopupSaleInfoBehaviour: _GoSaleNo[4]=Image _TxtExpireTime=Text",
        // The piggy bank: each deposit step's piggy, coins, VIP points, buy button and price.
        "PopupPiggyBehaviour: m_mainaniGo[2]=Animator m_coinGo[2]=Text m_resultcoinGo[2]=Text m_startvpGo[2]=Text m_resultvpGo[2]=Text"
            + " m_lightbtnGo[2]=Button m_lightmoneyGo[2]=Text m_arrow[2]=Image m_closebth=Button m_collectbth=Button",
    };
}
