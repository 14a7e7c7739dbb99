/*
 * Defines the string keys for draw layers, scenes, prefabs and sounds, and the static helpers that
 * use them. getSlotPrefabListToBeLoaded builds a fresh slot preload list on each call and reads
 * HomeModel from the global data box to choose one mission widget. getHomePrefabListToBeLoaded
 * builds its list once and keeps it in a static field, and uncacheHomePrefabs reads only that
 * field, so it does nothing until the list has been requested. The name helpers lowercase an asset
 * name and add a fixed prefix to get bundle names. The exist checks look those names up in the
 * main or sub bundle manager only when ProjectSetting.bUseAssetBundle is on.
 */
using System;
using System.Collections.Generic;

namespace galdetra.Slot
{
/// <summary>
/// 
/// 
/// 아세트 번들의 등록된 이름 
/// 
/// 
/// </summary>

/// <summary>
/// Asset 로드 정보
/// </summary>
public class AssetLoadInfo
{
    /// <summary>
    /// Asset명
    /// </summary>
    public string assetName;

    /// <summary>
    /// 프리팹 캐싱 유무
    /// </summary>
    public bool bCachePrefab;

    /// <summary>
    /// 생성자
    /// </summary>
    public AssetLoadInfo(string _assetName, bool _bCachePrefab)
    {
        assetName = _assetName;
        bCachePrefab = _bCachePrefab;
    }
}


/// <summary>
/// Every member is static, so all values are shared process-wide. The fields are static readonly
/// rather than const: they are fixed when the type initializes and cannot be used as switch case
/// labels.
/// </summary>
public class AssetDefine
{

    /// <summary>
    /// Nothing in this class reads the layer names. Their effect depends entirely on code that
    /// looks them up by these exact strings, so changing a value changes every such lookup.
    /// </summary>
    public static readonly string LAYER_BG = "Layer_BG";
    public static readonly string LAYER_SLOT = "Layer_Slot";
    public static readonly string LAYER_BOTTOMUI = "Layer_BottomUI";
    public static readonly string LAYER_EFFECT = "Layer_Effect";
    public static readonly string LAYER_PAYTABLE = "Layer_Paytable";
    public static readonly string LAYER_JACKPOT = "Layer_Jackpot";
    public static readonly string LAYER_INGAMEPOPUP = "Layer_InGamePopup";
    public static readonly string LAYER_TOPUI = "Layer_TopUI";
    public static readonly string LAYER_POPUP = "Layer_Popup";

    /// <summary>
    /// Sub LayerName
    /// </summary>
    public static readonly string SUB_LAYER_BOTTOMUI_LEFTSIDE = "BottomLeftSide";
    /// <summary>
    /// The three bottom-UI side names are plain keys like the layer names and are not referenced
    /// inside this class.
    /// </summary>
    public static readonly string SUB_LAYER_BOTTOMUI_RIGHTSIDE = "BottomRightSide";
    public static readonly string SUB_LAYER_BOTTOMUI_BOTTOMSIDE = "BottomSide";


    /// <summary>
    /// Common Sound Resource Prefab
    /// </summary>
    public static readonly string PREFAB_COMMON_SOUND_RES = "CommonSoundRes";



    /// <summary>
    /// Scene Name
    /// </summary>
    public static readonly string SCENE_INIT = "InitScene";
    /// <summary>
    /// Scene names are used exactly as written. No helper here lowercases or prefixes them, unlike
    /// the bundle name helpers below.
    /// </summary>
    public static readonly string SCENE_HOMELOADING = "HomeLoadingScene";
    public static readonly string SCENE_LOUNGELOADING = "LoungeLoadingScene";

    /// <summary>
    /// Sub Layer String
    /// </summary>
    public static readonly string SUB_LAYER_EFFECT_MODE_ENTER = "ModeEntranceEffect";
    public static readonly string SUB_LAYER_EFFECT_BIGWIN = "SUB_LAYER_EFFECT_BIGWIN";

    public static readonly string SUB_LAYER_BOTTOMUI_DMISSION = "DMission";
    public static readonly string SUB_LAYER_BOTTOMUI_FMISSION = "FMission";
    public static readonly string SUB_LAYER_BOTTOMUI_PAYBACK = "Payback";
    public static readonly string SUB_LAYER_BOTTOMUI_INGAMEDEAL = "InGameDeal";
    public static readonly string SUB_LAYER_BOTTOMUI_TOURNAMENT = "Tournament";
    /// <summary>
    /// This value is the same string as PREFAB_SLOT_BOTTOM_UI, so any code comparing values cannot
    /// tell this sub layer name from that prefab name.
    /// </summary>
    public static readonly string SUB_LAYER_BOTTOMUI_SLOTBOTTOMUI = "SlotBottomUI";
    public static readonly string SUB_LAYER_BOTTOMUI_RESERVED1 = "Reserved1";
    public static readonly string SUB_LAYER_BOTTOMUI_RESERVED2 = "Reserved2";



    /// <summary>
    /// Scene Name
    /// </summary>
    public static readonly string SCENE_HOME = "home";
    /// <summary>
    /// SCENE_HOME and SCENE_LOUNGE are lowercase while the loading scene names above are mixed
    /// case; each is compared as written.
    /// </summary>
    public static readonly string SCENE_LOUNGE = "home_lounge";

    /// <summary>
    /// Prefab Name
    /// Prefab 에셋 번들 이름들 정의 
    /// </summary>
    public static readonly string PREFAB_GNB = "GNB";
    /// <summary>
    /// Home_Bottom and LoungeInLoading, together with GNB, make up the home preload list that
    /// getHomePrefabListToBeLoaded builds.
    /// </summary>
    public static readonly string PREFAB_HOME_BOTTOM = "Home_Bottom";
    public static readonly string PREFAB_LOUNGE_IN_LOADING = "LoungeInLoading";
    /// <summary>
    /// This is the first entry of the slot preload list. The other fixed entries are the in-game
    /// and result prefabs that getSlotPrefabListToBeLoaded adds after it.
    /// </summary>
    public static readonly string PREFAB_SLOT_BOTTOM_UI = "SlotBottomUI";
    public static readonly string PREFAB_SLOT_BONUS_ENTER = "PopupBonusEnter";
    public static readonly string PREFAB_SLOT_FREESPIN_ENTER = "FreeSpinModeEnter";
    public static readonly string PREFAB_SLOT_BIGWIN = "BigWins";
    public static readonly string PREFAB_POPUP_FREESPIN_RESULT = "PopupFreespinResult";
    public static readonly string PREFAB_POPUP_BONUS_RESULT = "PopupBonusResult";
    public static readonly string PREFAB_POPUP_BG_FOR_EACHGAME = "PREFAB_POPUP_BG_FOR_EACHGAME";
    public static readonly string PREFAB_POPUP_JACKPOT_RESULT = "PopupJackpotResult";
    public static readonly string PREFAB_POPUP_JACKPOT_MODE_RESULT = "PopupJackpotModeResult";
    public static readonly string PREFAB_POPUP_JACKPOT_MODE_RESULT2 = "PopupJackpotModeResult2";
    /// <summary>
    /// InGameFMission and InGameLeague are alternatives in the slot preload list: exactly one of
    /// them is added, chosen by HomeModel.isFirstMission().
    /// </summary>
    public static readonly string PREFAB_INGAME_FMISSION = "InGameFMission";
    public static readonly string PREFAB_INGAME_DMISSION = "InGameDMission";
    public static readonly string PREFAB_INGAME_LOUNGEJACKPOT = "InGameLoungeJackpot";
    public static readonly string PREFAB_INGAME_SECRETDEAL = "InGameSecretDeal";
    public static readonly string PREFAB_INGAME_LEAGUE = "InGameLeague";
    public static readonly string PREFAB_TOOLTIP_ABILITY_UP = "AbilityUpTooltip";
    public static readonly string PREFAB_CHAINREACTION = "ChainReaction";

    //======================================Popup BEGIN =========================================

    public static readonly string PREFAB_POPUP_MSG = "PopupMsg";
    /// <summary>
    /// Popup names become bundle names through getPrefabAssetBundleName; for example,
    /// "PopupVersionUpdate" maps to "prefab_popupversionupdate". Because that helper lowercases,
    /// two names that differ only in letter case would resolve to the same bundle.
    /// </summary>
    public static readonly string PREFAB_POPUP_VERSION_UPDATE = "PopupVersionUpdate";
    public static readonly string PREFAB_POPUP_MAINTENANCE = "PopupMaintenance";
    public static readonly string PREFAB_POPUP_TOAST = "PopupToast";

    /// <summary>
    /// Login part
    /// </summary>
    public static readonly string PREFAB_POPUP_CHOOSE_LOGIN = "PopupChooseLogin";
    public static readonly string PREFAB_POPUP_WELCOME = "PopupWelcome";
    public static readonly string PREFAB_POPUP_WELCOME_BACK = "PopupWelcomeBack";
    public static readonly string PREFAB_POPUP_CARE_PROGRAM = "PopupCareProgram";
    public static readonly string PREFAB_POPUP_BIRTHDAY = "PopupBirthday";

    /// <summary>
    /// 발생형 보너스 팝업 
    /// </summary>
    public static readonly string PREFAB_POPUP_MYBOOMPLIER = "PopupMyBoomplier";
    public static readonly string PREFAB_POPUP_FBLOGIN_BONUS = "PopupFBLoginBonus";
    public static readonly string PREFAB_POPUP_FREECOIN = "PopupFreeCoin";
    public static readonly string PREFAB_POPUP_COLLECT_BONUS = "PopupCollectBonus";

    /// <summary>
    /// 구매 완료 팝업 
    /// </summary>
    public static readonly string PREFAB_POPUP_COIN_BUY_COMPLETE = "PopupCoinBuyComplete";
    public static readonly string PREFAB_POPUP_ITEM_BUY_COMPLETE = "PopupItemBuyComplete";
    public static readonly string PREFAB_POPUP_DICE_BUY_COMPLETE = "PopupDiceBuyComplete";

    /// <summary>
    /// 상점 
    /// </summary>
    public static readonly string PREFAB_POPUP_MAINSHOP = "PopupMainShop";
    public static readonly string PREFAB_POPUP_DICEDEALOFFER = "PopupDiceDealOffer";

    /// <summary>
    /// 보너스창
    /// </summary>
    public static readonly string PREFAB_POPUP_BOOSTER_EXPIRED = "PopupBoostExpired";
    public static readonly string PREFAB_POPUP_TOSSBOOM = "PopupTossBoom";
    public static readonly string PREFAB_POPUP_LEVELUP_NORMAL = "PopupLevelUpNormal";
    public static readonly string PREFAB_POPUP_LEVELUP_BOOSTER = "PopupLevelUpBoost";

    /// <summary>
    /// 설정  & 정보 
    /// </summary>
    public static readonly string PREFAB_POPUP_SETTINGS = "PopupSettings";
    public static readonly string PREFAB_POPUP_BOOMPLIERUP = "PopupBoomplierUp";
    public static readonly string PREFAB_POPUP_VIPINFO = "PopupVipInfo";
    public static readonly string PREFAB_POPUP_VIPTIERUP = "PopupVipTierUp";

    /// <summary>
    /// 슬롯 게임 
    /// </summary>
    public static readonly string PREFAB_POPUP_GIFTBOX = "PopupGiftBox";
    public static readonly string PREFAB_POPUP_REMOVE_SLOT = "PopupRemoveSlot";
    public static readonly string PREFAB_POPUP_COLLECTED = "PopupCollected";

    //=====================================================
    //슬롯 게임 보너스 게임 
    //
    //boomboomball  (normal / mega 나누어 졌음)
    //boomboomwheel
    //boomboomseven
    //=====================================================
    public static readonly string PREFAB_POPUP_BONUS_BALL = "PopupBonusnormalball";
    /// <summary>
    /// Each bonus game has a normal and a mega prefab. The normal values contain "normal" even
    /// though their identifiers do not; for example, PREFAB_POPUP_BONUS_WHEEL is
    /// "PopupBonusnormalwheel".
    /// </summary>
    public static readonly string PREFAB_POPUP_MEGABONUS_BALL = "PopupBonusmegaball";
    public static readonly string PREFAB_POPUP_BONUS_WHEEL = "PopupBonusnormalwheel";
    public static readonly string PREFAB_POPUP_MEGABONUS_WHEEL = "PopupBonusmegawheel";
    public static readonly string PREFAB_POPUP_BONUS_SEVEN = "PopupBonusnormalseven";
    public static readonly string PREFAB_POPUP_MEGABONUS_SEVEN = "PopupBonusmegaseven";

    /// <summary>
    /// 미션 게임 (F, D 통합) 
    /// </summary>
    public static readonly string PREFAB_POPUP_FMISSION_MAP = "PopupFMissionMap";
    public static readonly string PREFAB_POPUP_FMISSION_ENGAGE = "PopupFMissionEngage";
    public static readonly string PREFAB_POPUP_FMISSION_REWARD = "PopupFMissionReward";
    public static readonly string PREFAB_POPUP_FMISSION_SUCCESS = "PopupFMissionSuccess";

    public static readonly string PREFAB_POPUP_DMISSION = "PopupDMission";
    public static readonly string PREFAB_POPUP_DMISSION_ENGAGE = "PopupDMissionEngage";
    public static readonly string PREFAB_POPUP_DMISSION_INFO = "PopupDMissionInfo";

    /// <summary>
    /// Prefab Name
    /// 
	/// 로비 & 슬롯간 이동 & 라운지 
	/// 
    /// </summary>
    public static readonly string PREFAB_POPUP_LOUNGE_EXPIRE = "PopupLoungeExpire";
    public static readonly string PREFAB_POPUP_LOUNGE_PAYBACK = "PopupLoungePayback";
    public static readonly string PREFAB_POPUP_LOUNGE_INFO = "PopupLoungeInfo";
    public static readonly string PREFAB_POPUP_LOUNGE_ENTER = "PopupLoungeEnter";
    public static readonly string PREFAB_POPUP_LOUNGE_UNAVAILABLE = "PopupLoungeUnavailable";
    public static readonly string PREFAB_POPUP_LOUNGE_TICKET = "PopupLoungeTicket";
    /// <summary>
    /// This value and PREFAB_POPUP_LOUNGE_EXPIRE are different strings, so they resolve to
    /// different bundles, "prefab_popuploungeexpired" and "prefab_popuploungeexpire".
    /// </summary>
    public static readonly string PREFAB_POPUP_LOUNGE_EXPIRED = "PopupLoungeExpired";

    public static readonly string PREFAB_POPUP_LOUNGE_JACKPOT_STAR = "PopupLoungeJackpotStar";
    public static readonly string PREFAB_POPUP_LOUNGE_JACKPOT_DIAMOND = "PopupLoungeJackpotDiamond";
    public static readonly string PREFAB_POPUP_LOUNGE_HIT_JACKPOT = "PopupLoungeHitJackpot";

    public static readonly string PREFAB_POPUP_LOUNGE_RENEWAL = "PopupLoungeRenewal";
    public static readonly string PREFAB_POPUP_LOUNGE_REWARD = "PopupLoungeReward";


    /// <summary>
    /// 리그 
    /// </summary>
    public static readonly string PREFAB_POPUP_LEAGUE_INFO = "PopupLeagueInfo";
    public static readonly string PREFAB_POPUP_LEAGUE_HISTORY = "PopupLeagueHistory";
    public static readonly string PREFAB_POPUP_LEAGUE_DETAIL_NORMAL = "PopupLeagueDetailNormal";
    public static readonly string PREFAB_POPUP_LEAGUE_DETAIL_LOUNGE = "PopupLeagueDetailLounge";
    public static readonly string PREFAB_POPUP_LEAGUE_RESULT = "PopupLeagueResult";

    /// <summary>
    /// 로비 보너스 
    /// </summary>
    public static readonly string PREFAB_POPUP_LOBBY_BOUNS_INFO = "PopupLobbyBonusInfo";

    /// <summary>
    /// 유도 팝업류 
    /// </summary>
    public static readonly string PREFAB_POPUP_FBSAVE = "PopupFBSave";          // 페이스북 연동 유도 
    public static readonly string PREFAB_POPUP_FBLOGIN_OFFER = "PopupFBLoginOffer"; // 페이스북 로그인 유도 
    public static readonly string PREFAB_POPUP_FANPAGE_OFFER = "PopupFanpageOffer"; // 팬페이지 좋아요 유도 
    public static readonly string PREFAB_POPUP_SALEINFO = "PopupSaleInfo";
    public static readonly string PREFAB_POPUP_PINTOTOP = "PopupPinToTop";      // 게임 상단으로 핀 고정 유도  
    public static readonly string PREFAB_POPUP_SEASONEVENT = "PopupSeasonEvent"; // 시즌 이벤트 팝업 
    public static readonly string PREFAB_POPUP_MOBILELAUNCH = "PopupMobileLaunch";  // 몹엘 -> 네이티브 게임 유도 팝업
                                                                                    /// <summary>
                                                                                    /// 딜 오버 시리즈 
                                                                                    /// </summary>
    public static readonly string PREFAB_POPUP_DEALSHOP = "PopupDealShop";

    /// <summary>
    /// Word order in the identifiers differs from the values, e.g. PREFAB_POPUP_DEAL_FIRST is
    /// "PopupFirstDeal", so search by value when locating the asset.
    /// </summary>
    public static readonly string PREFAB_POPUP_DEAL_FIRST = "PopupFirstDeal";
    public static readonly string PREFAB_POPUP_DEAL_REDEAL = "PopupReDeal";
    public static readonly string PREFAB_POPUP_DEAL_REENGAGE = "PopupReengageDeal";
    public static readonly string PREFAB_POPUP_DEAL_SINGLE = "PopupSingleDeal";
    public static readonly string PREFAB_POPUP_DEAL_GROUP = "PopupGroupDeal";
    public static readonly string PREFAB_POPUP_FIRSTDEAL_CONFIRM_CLOSE = "PopupFirstDealConfirmClose";

    public static readonly string PREFAB_POPUP_DEAL_SECRET = "PopupSecretDeal";


    /// <summary>
    /// 일일 미션 관련 팝업 (FDM, WDM)
    /// </summary>
    public static readonly string PREFAB_POPUP_FDM = "PopupFDM";                  //일반 출석체크 팝업
    public static readonly string PREFAB_POPUP_FDM_COLLECT1 = "PopupFDMCollect1";  //출석체크-콤보 이벤트 팝업1
    public static readonly string PREFAB_POPUP_FDM_COLLECT2 = "PopupFDMCollect2";  //출석체크-콤보 이벤트 팝업2
    public static readonly string PREFAB_POPUP_FDM_COLLECT3 = "PopupFDMCollect3";  //출석체크-콤보 이벤트 팝업3
    public static readonly string PREFAB_POPUP_FDM_COMPLELE = "PopupFDMComplete";  //출석체크 완료 팝업
    public static readonly string PREFAB_POPUP_REWARDVIDEO_COMPLELE = "PopupRewardVideoComplete";  // 리워드 비디오 시청 완료 팝업
    public static readonly string PREFAB_POPUP_REWARDVIDEO_OFFER = "PopupRewardVideoOffer";  // 리워드 비디오 시청 유도 팝업

    /// <summary>
    /// GDPR 관련 
    /// </summary>
    public static readonly string PREFAB_POPUP_AGREE_POLICY = "PopupAgreePolicy"; //최초 접속시

    /// <summary>
    /// 코인 상점
    /// </summary>
    public static readonly string PREFAB_POPUP_COINSHOP = "PopupCoinShop";
    public static readonly string PREFAB_POPUPTABVIEW_COIN = "PopupTabViewCoin";
    public static readonly string PREFAB_POPUPTABVIEW_SALE = "PopupTabViewSale";
    public static readonly string PREFAB_POPUPTABVIEW_BOOSTER = "PopupTabViewBooster";
    public static readonly string PREFAB_BANNER_COINSHOP = "BannerCoinShop";

    /// <summary>
    /// 돼지쟁이 
    /// </summary>
    public static readonly string PREFAB_POPUP_PIGGY = "PopupPiggy";

    /// <summary>
    /// 앱 평점 요청 
    /// </summary>
    public static readonly string PREFAB_APPRATING_REQUEST = "PopupAppRatingRequest";
    public static readonly string PREFAB_APPRATING_COLLECT = "PopupAppRatingCollect";

    public static readonly string PREFAB_TAG_SECRETDEAL_SALE = "TagSecretDealSale";

    //======================================Popup END =========================================


    //======================================================================
    //
    //Sound
    //
    //======================================================================
    public static readonly string BGM_NORMAL = "bgm_normal";
    /// <summary>
    /// Sound names are already lowercase, and no helper in this class prefixes them or changes
    /// their case.
    /// </summary>
    public static readonly string BGM_FREESPIN = "bgm_freespin";
    public static readonly string BGM_JACKPOT = "bgm_jackpot";
    public static readonly string BGM_BONUSGAME = "bgm_bonusgame";
    // the lobby and common music that SlotSound preloads
    public static readonly string BGM_MAIN = "bgm_main";
    public static readonly string BGM_MAIN_INNER = "bgm_main_inner";
    public static readonly string BGM_COMMON = "bgm_common";
    public static readonly string BGM_INGAME_COMMON = "bgm_ingame_common";

    /// <summary>
    /// SFX values carry no type prefix, while BGM values keep "bgm_"; for example, SFX_REEL_STOP is
    /// just "reelstop".
    /// </summary>
    public static readonly string SFX_INTRO = "intro";
    public static readonly string SFX_REEL_START1 = "reelstart1";
    public static readonly string SFX_REEL_START2 = "reelstart2";
    public static readonly string SFX_REEL_START3 = "reelstart3";
    public static readonly string SFX_REEL_SPIN = "reelspin";
    public static readonly string SFX_REEL_STOP = "reelstop";
    public static readonly string SFX_BTN_SPIN = "btnspin";
    public static readonly string SFX_BTN = "btn_forward";

    public static readonly string SFX_COIN_LOOP = "coinloop";
    public static readonly string SFX_COIN_STOP = "coinstop";
    public static readonly string SFX_JACKPOT_START = "jackpotstart";
    public static readonly string SFX_BURNING = "burning";
    public static readonly string SFX_SCATTER_HIT = "scatterhit";
    public static readonly string SFX_RETRIGGER = "retrigger";
    /// <summary>
    /// SFX_CASCADING_START1 maps to "cascadingstart" with no trailing digit, unlike the numbered
    /// reel start sounds.
    /// </summary>
    public static readonly string SFX_CASCADING_START1 = "cascadingstart";
    public static readonly string SFX_CASCADING_HIT = "cascadinghit";


    /// <summary>
    /// 슬롯 게임에서 사전 캐싱할 에셋 리스트를 반환해준다. 
    /// </summary>
    public static List<string> getSlotPrefabListToBeLoaded()
    {
        // A new list is built on every call, so a caller may modify it freely. Its content
        // reflects the player's state at the moment of the call.
        List<string> lstPrefab = new List<string>();

        // Nine fixed names are added first, in this order, and one mission-dependent name is
        // appended after them, so the returned list always has ten entries.
        lstPrefab.Add(PREFAB_SLOT_BOTTOM_UI);
        lstPrefab.Add(PREFAB_INGAME_DMISSION);
        lstPrefab.Add(PREFAB_INGAME_SECRETDEAL);
        lstPrefab.Add(PREFAB_TOOLTIP_ABILITY_UP);
        lstPrefab.Add(PREFAB_SLOT_FREESPIN_ENTER);
        lstPrefab.Add(PREFAB_SLOT_BIGWIN);
        lstPrefab.Add(PREFAB_POPUP_FREESPIN_RESULT);
        lstPrefab.Add(PREFAB_POPUP_BONUS_RESULT);
        lstPrefab.Add(PREFAB_POPUP_JACKPOT_RESULT);

        // Reads the HomeModel from the global data box; the branch below uses its current state,
        // not whatever was loaded earlier.
        HomeModel home = galdetra.LanleRex.JobMaker.globalDataBox.getData<HomeModel>();

        // InGameFMission is added while isFirstMission() is true; otherwise InGameLeague is added.
        if (home.isFirstMission())
        {
            lstPrefab.Add(PREFAB_INGAME_FMISSION);
        }
        else
        {
            lstPrefab.Add(PREFAB_INGAME_LEAGUE);
        }

        return lstPrefab;
    }

    /// <summary>
    /// 현재 캐싱 되어 있는 슬롯 게임 프리팹을 제거해 준다. 
    /// </summary>
    public static void uncacheSlotPrefabs()
    {
        // The list is rebuilt here rather than stored, so which of InGameFMission or InGameLeague
        // gets uncached follows isFirstMission() at the time of this call.
        List<string> lstPrefab = getSlotPrefabListToBeLoaded();

        for(int i=0; i<lstPrefab.Count; i++)
        {
            // Each of the ten names is passed to uncachePrefab in list order.
            AssetBundles.AssetBundleMan.uncachePrefab(lstPrefab[i]);
        }
    }

    /// <summary>
    /// Null until getHomePrefabListToBeLoaded first runs and never reset afterwards.
    /// uncacheHomePrefabs treats null as "nothing was requested".
    /// </summary>
    private static List<string> s_lstPrefabLoadedForHome;
    public static List<string> getHomePrefabListToBeLoaded()
    {

        // The list is built only once; later calls return the same instance, so a caller that adds
        // or removes entries changes what every later caller and uncacheHomePrefabs see.
        if (s_lstPrefabLoadedForHome == null)
        {
            s_lstPrefabLoadedForHome = new List<string>();
			
            s_lstPrefabLoadedForHome.Add(PREFAB_GNB);
            s_lstPrefabLoadedForHome.Add(PREFAB_HOME_BOTTOM);
            s_lstPrefabLoadedForHome.Add(PREFAB_LOUNGE_IN_LOADING);
        }

        return s_lstPrefabLoadedForHome;
    }

    /// <summary>
    /// 홈, 라운지 로딩 프리팹 제거 
    /// Gnb 를 제외한 모든 것 제거 
    /// </summary>
    public static void uncacheHomePrefabs()
    {
        // If the home list was never requested, the loop is skipped and the method has no effect.
        if(s_lstPrefabLoadedForHome != null)
        {
            for(int i=0; i<s_lstPrefabLoadedForHome.Count; i++)
            {
                // The comparison is by string content. GNB is skipped and stays cached, so of the
                // three default entries only Home_Bottom and LoungeInLoading are uncached. The
                // list itself is kept, so a later call passes them again.
                if(PREFAB_GNB == s_lstPrefabLoadedForHome[i])
                {
                    continue;
                }

                AssetBundles.AssetBundleMan.uncachePrefab(s_lstPrefabLoadedForHome[i]);
            }
        }
    }

    /// <summary>
    /// Prefab의 AssetBundle Name을 반환해 주는 함수 
    /// </summary>
    public static string getPrefabAssetBundleName(string prefabAssetName)
    {
        // Lowercases the name and then adds the prefix: "PopupMsg" gives "prefab_popupmsg". A null
        // name throws on ToLower.
        return "prefab_" + prefabAssetName.ToLower();
    }

    /// <summary>
    /// text json AssetBundle Name Get 용  
    /// </summary>
    public static string getTextAssetBundleName(string testAssetName)
    {
        // Same scheme with a "tx_" prefix; for example, "Config" gives "tx_config".
        return "tx_" + testAssetName.ToLower();
    }

    /// <summary>
    /// 슬롯 씬 에셋 이름을 반환  
    /// </summary>
    /// <param name="strSlotGameID">slot game id( baseset004 .. ) or scene name 전부 가능 </param>
    public static string getSlotSceneAssetName(string strSlotGameID)
    {
        // Lowercases and adds the "slot_" prefix; for example, "BaseSet004" gives
        // "slot_baseset004".
        return "slot_" + strSlotGameID.ToLower();
    }

    /// <summary>
    /// Scene AssetBundle 의 번들 이름을 반환  
    /// </summary>
    public static string getSceneABNameByID(string strSlotGameID)
    {
        // Nests the slot prefix inside the scene prefix; for example, "BaseSet004" gives
        // "scene_slot_baseset004".
        return "scene_" + getSlotSceneAssetName(strSlotGameID);
    }

    /// <summary>
    /// (주의 : 가급적 다른 함수 쓰는게 안전. 이 함수는 retry용도로 만든 함수 (21.04.08) 
    /// Scene AssetBundle 의 번들 이름을 반환  
    /// (AssetBundle에 등록되어 있는 Scene Name 을 넣어야 한다. ) 
    /// </summary>
    public static string getSceneABNameByAssetName(string strSceneName)
    {
        // Adds only the "scene_" prefix, so the argument must already include the slot part.
        // Passing "slot_baseset004" gives "scene_slot_baseset004", the same result as
        // getSceneABNameByID("baseset004").
        return "scene_" + strSceneName.ToLower();
    }

    /// <summary>
    /// 슬롯 아이콘 AssetBundle 에셋 네임을 반환한다. 
    /// </summary>
    public static string getSlotIconAssetName(string strSlotGameID, bool bBannerType)
    {
        // "b" is used for the banner style and "s" otherwise: ("BaseSet004", true) gives
        // "sloticon_b_baseset004", and false gives "sloticon_s_baseset004".
        string strCode = bBannerType ? "b" : "s";
        return "sloticon_" + strCode + "_" + strSlotGameID.ToLower();
    }

    /// <summary>
    /// Prefab Main 번들에 해당 에셋 존재 유무 반환
    /// </summary>
    public static bool existPrefabMainAsset(string assetName)
    {
        // A null or empty name is reported as absent before any bundle lookup happens.
        if (string.IsNullOrEmpty(assetName))
            return false;

        // With asset bundles off, every non-empty name counts as present.
        if(SlotFramework.ProjectSetting.bUseAssetBundle)
        {
            // Looks up the bundle name derived by getPrefabAssetBundleName in the main bundle
            // manager; for example, "PopupMsg" is looked up as "prefab_popupmsg".
            return AssetBundles.AssetBundleManList.mainAssetBundleMan.existAssetBundle(getPrefabAssetBundleName(assetName));
        }

        return true;
    }

    /// <summary>
    /// Prefab Sub 번들에 해당 에셋 존재 유무 반환
    /// </summary>
    public static bool existPrefabSubAsset(string assetName)
    {
        // Runs the same check against the sub bundle manager but has no null-or-empty test first.
        // With bundles on, a null name throws inside getPrefabAssetBundleName; with bundles off,
        // any name, null included, returns true.
        if (SlotFramework.ProjectSetting.bUseAssetBundle)
        {
            return AssetBundles.AssetBundleManList.subAssetBundleMan.existAssetBundle(getPrefabAssetBundleName(assetName));
        }

        return true;
    }

}
}
