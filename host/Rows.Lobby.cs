// The host's rows for the lounge, the login popup chain, the time bonus, jackpot polling and notices: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
using System.Linq;

public static partial class Program
{
    // Each machine's new-slot popup ("PopupNewSlot_<id>"), besides these.
    static readonly string[] LobbyPrefabs = GameServer.Machine.All.Select(m => "PopupNewSlot_" + m.Id + ": PopupNewSlotBehaviour").Concat(new[]
    {
        // The home's bottom bar, its time-bonus fuse and its gift button.
        "Home_Bottom: HomeBottom TimeBonus HomeGiftAndFriendBtn",
        // The five-day event's collect popups (day 1, days 2-4, day 5) and its last popup.
        "PopupFDMCollect1: PopupFDMCollectBehaviour",
        "PopupFDMCollect2: PopupFDMCollectBehaviour",
        "PopupFDMCollect3: PopupFDMCollectBehaviour",
        "PopupFDMComplete: PopupBehaviour",
        // The season event's popup (its variant for season s1) and the pin-to-top offer.
        "PopupSeasonEvent_s1: PopupSeasonEventBehaviour",
        "PopupPinToTop: PopupBehaviour",
        // The lounge jackpots' wheel popups (the pot display on the popup).
        "PopupLoungeJackpotDiamond: PopupLoungeJackpotDiaBehaviour JackpotDisplay",
        "PopupLoungeJackpotStar: PopupLoungeJackpotStarBehaviour JackpotDisplay",
    }).ToArray();

    static readonly string[] LobbyFieldObjects =
    {
        "TimeBonus: goAniBomb=Animator goTextName=Text goTextName1=Text goTextName2=Text goTextName3=Text goSpeedEffect=Animator"
            + " m_textbox=BonusTextController m_Localtouch=LocalTouchHook+Image goBonusCountlist[3]=RectTransform goBonusIconlist[3]=RectTransform",
        // The gift button's ribbon and its badge with the gift count (hidden at none).
        "HomeGiftAndFriendBtn: _GoBonusRibbon=RectTransform _TxtGiftCount=Text !_GoGiftBadge=RectTransform",
        // The top bar's announcement banner (it hides itself when it wakes) and its lounge pass: its remaining time.
        "GNBBehaviour: ./AnnounceMsg=AnnounceMsg",
        "GNBLounge: _TxtRemainTime=Text+UIExtention.Gradient",
        // The login popups.
        "PopupWelcomeBackBehaviour: _TxtName=Text _TxtBaseCoin=Text _TxtBoomPlier1=Text _TxtBoomPlier2=Text _TxtTotalCoins1=Text _TxtTotalCoins2=Text _TxtDate=Text",
        "PopupFDMBehaviour: _GoTimeBox=Text _FDMDayInfo[5]=FDMDayInfo",
        "FDMDayInfo: _TxtCoin=Text _TxtDay=Text _GoComplete=Animator",
        "PopupFDMCollectBehaviour: _TxtBaseCoin=Text _TxtBP=Text _TxtRewardCoin[1]=Text _GoBooster[3]=RectTransform",
        "PopupSeasonEventBehaviour: _TxtExpireTime=Text",
        "PopupFreeCoinBehaviour: _TxtBoomplier1=Text _TxtBoomplier2=Text _TxtTotalCoin1=Text _TxtTotalCoin2=Text _TxtBaseCoin=Text",
        "PopupBoostExpiredBehaviour: _GOBoosters[4]=RectTransform _GOIcons[3]=RectTransform",
        // The lounge slot's jackpot gauges (diamond, star) and their spin buttons.
        "InGameLoungeJackpot: _TxtDiaPercent=Text _ImgDiaProg=Image _TxtStarPercent=Text _ImgStarProg=Image _GrpDia=JackpotDisplay _GrpStar=JackpotDisplay",
        "PopupLoungeJackpotBase: CloseButtonGO[2]=Button _TxtWinResult=Text+MoneyIncrease _TxtWinResult2=Text _JPItems[3]=Animator _WheelController[3]=LoungeJackpotWheelController+Animator"
            + " _TxtProgress=Text _TxtWinnerName=Text _TxtWinnerDate=Text _TxtWinnerPot=Text _ImgProgress=Image _W1Wedge[8]=Text _W2Wedge[10]=Text _W3Wedge[12]=Text",
        "LoungeJackpotWheelController: _GoWheelAxis=RectTransform _GoWinEff=RectTransform",
        "PopupCollectBonusBehaviour: goLobbyMoney=Text goLobbybm=Text",
        // The special time bonus's wheel.
        "PopupBonusnormalwheelBehaviour: m_mainaniGo=Animator m_boomboompointGo=Text m_ballpointGo=Text m_CoinGo=Text m_bestpointGo=Text _TxtPrevMultiplier=Text"
            + " m_playbtnGo=Button m_wheel=BonusWheelSpinController",
        "PopupBonusmegawheelBehaviour: m_mainaniGo=Animator m_boomboompointGo=Text m_ballpointGo=Text m_CoinGo=Text m_firstvpGo=Text m_firstlpGo=Text m_resultvpGo=Text"
            + " m_resultlpGo=Text m_megeballarrowpriceGo=Text m_megeballpriceGo=Text m_bestpointGo=Text m_playbtnGo=Button m_wheel=BonusWheelSpinController",
    };
}
