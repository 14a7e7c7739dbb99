// The host's rows for the home scene's friends, gifts, missions, league and level-up popups: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    /// <summary>
    /// HomePrefabs and HomeFieldObjects are two arrays of text rows for the home scene's popups,
    /// and nothing here reads them. In HomePrefabs, each row names a prefab and then, after its
    /// colon, the space-separated component types on that prefab. In HomeFieldObjects, each row
    /// starts with a component type and lists that component's fields, each with the type it holds.
    /// The component names in the prefab rows match the heads of the field rows. For example,
    /// PopupLevelUpNormal and PopupLevelUpBoost both list PopupLevelUpBehaviour, so both use the
    /// same PopupLevelUpBehaviour field row.
    /// </summary>
    static readonly string[] HomePrefabs =
    {
        "PopupGiftBox: PopupGiftBoxBehaviour UIExtention.TabView",
        "PopupFMissionMap: PopupFMissionMapBehaviour ScrollRect",
        "PopupLeagueHistory: PopupLeagueHistoryBehaviour UIExtention.TabView",
        "PopupLevelUpNormal: PopupLevelUpBehaviour",
        "PopupLevelUpBoost: PopupLevelUpBehaviour",
    };

    /// <summary>
    /// In a field row, name=Type pairs a field with a type, and a bracketed number such as
    /// _Steps[4] or _TxtName[1] gives a count with that field. Type+Type puts several components on
    /// one object, and a ./path entry names a child object by its path instead of a field. Rows
    /// chain through these types: ./GiftBox holds GiftBoxList, whose _PrefabGiftBoxItem holds
    /// GiftBoxListItem, and each of those has its own row here. The league-info row lists
    /// _PicFloors[6] and then, separately, the Pic child of each of the six floor objects,
    /// _PicFloors0 through _PicFloors5.
    /// </summary>
    static readonly string[] HomeFieldObjects =
    {
        "PopupGiftBoxBehaviour: _TxtFriendCount=Text _TxtChestReady=Text _TxtInviteReward=Text _TxtFBConnect=Text"
            + " ./GiftBox=GiftBoxList+UIExtention.UIListEx+ScrollRect ./SendGift=SendGiftList+UIExtention.UIListEx+ScrollRect ./Invite=InviteView",
        "UIExtention.UIListEx: ./Viewport/Content=RectTransform",
        "GiftBoxList: _GrpGiftCount1=Text _GrpGiftCount2=Text _GrpEmptySignResizer=RectTransform _PrefabGiftBoxItem=UIExtention.UIListExItemBase+GiftBoxListItem",
        "SendGiftList: _PrefabSendGiftItem=UIExtention.UIListExItemBase+SendGiftListItem",
        "SendGiftListItem: _ImageBG=Image _ImgPicFrame=Image _TxtName=Text _Picture=Image",
        "GiftBoxListItem: _ImageBG=Image _ImgPicFrame=Image _Picture=Image _TxtWatchRemainTime=Text _TxtName[1]=Text _TxtDesc[1]=Text _TxtExpire[1]=Text",
        "PopupDMissionBehaviour: _TxtReward1=Text _TxtReward2=Text _TxtProgress=Text _BtnReward=Button _LocalTouchHook=LocalTouchHook"
            + " _Steps[4]=DMissionNormalStep _MissionItems[7]=DMissionItem+SpriteChanger",
        "PopupLeagueInfoBehaviour: _TxtReamin=Text _TxtPlayers=Text _TxtMyInfoRank=Text _TxtMyInfoPoint=Text _TxtPrepareForNext=Text _TxtBtnSwitch=Text"
            + " _MyPicFrame=LeaguePicFrame _PrefabPicFrame=LeaguePicFrame _GrpBody=Animator _GrpReward[4]=LeagueReward _TxtUserInfoRank[1]=Text _TxtUserInfoPoint[1]=Text"
            + " _PicFloors[6]=RectTransform ./_PicFloors0/Pic=RectTransform ./_PicFloors1/Pic=RectTransform ./_PicFloors2/Pic=RectTransform"
            + " ./_PicFloors3/Pic=RectTransform ./_PicFloors4/Pic=RectTransform ./_PicFloors5/Pic=RectTransform",
        "PopupLeagueResultBehaviour: _TxtMyRank=Text _TxtRewardCoin=Text _TxtLoungePass=Text _TxtButton=Text",
        "PopupLeagueHistoryBehaviour: _GrpReward[4]=LeagueReward _GrpNoRecord[4]=Text",
        "LeagueReward: _TxtCoin=Text _TxtLoungePass=Text _TxtPoint=Text _TxtDate=Text",
        "LeaguePicFrame: _ImgPic=Image _ImgTierColor=Image",
        "PopupLevelUpBehaviour: _TxtLevel=Text _TxtLevelMoney=Text _TxtMaxBet=Text _TxtLVMultiplier=Text _TxtVIPPoint=Text _TxtToLevel=Text _TxtFromLevel=Text",
        "PopupFMissionMapBehaviour: _TxtRemain=Text _FMSteps[5]=FMissionStep _PrefabSlotItem=SlotIconListItemCS",
        "FMissionStep: _PosSlotItem=Image _RewardPopup=Button",
        "PopupVipTierUpBehaviour: _VipTier_obj[6]=RectTransform _nowBoomplier=Text _addBoomplier=Text _coingift1=Text _coingift2=Text",
        "DMissionItem: _TxtNo=Text _TxtMission=Text _TxtReward=Text _TxtProgress=Text _BtnReward=Button _ImgProgress=Image _BtnLink=Button",
        // The slot's ability-up tooltips, shown in place of the level-up, boomplier-up and VIP-up popups during auto spin (each
        // plays its animator in and out).
        "AbilityUpTooltip: !_LvlUpTooltip=LvlUpTooltip+Animator !_BPUpTooltip=BPUpTooltip+Animator !_VipUpTooltip=VIPUpTooltip+Animator",
        "LvlUpTooltip: _TxtLevel[1]=Text _TxtLevelMoney=Text _TxtMaxBet=Text _TxtLVMultiplier=Text _TxtVIPPoint=Text _BtnShare=Button"
            + " _TxtToLevel=Text _TxtFromLevel=Text _GrpMultiple=Transform _Grp2Steps=Transform _GrpShare=Transform _Boom2x=Transform"
            + " _Boom5x=Transform _Boom10x=Transform _GoRightDiv=RectTransform _GoBoard=RectTransform+SpriteChanger _GoUsingBooster[1]=Transform"
            + " _GoShadowNormal=Transform _GoShadowLounge=Transform",
        "BPUpTooltip: _TxtNowBP=Text _TxtIncBP=Text _GoPlusTooltip=Transform",
        "VIPUpTooltip: _TxtTier=Text _TxtBonus=Text _GoTiers[7]=Transform _BtnShare=Button",
        // The boomplier-up popup after a VIP tier-up's (its bonus and the boomplier it was and is).
        "PopupBoomplierUpBehaviour: _TxtWasBonus=Text _TxtBonus=Text _TxtWasBP=Text _TxtNowBP1=Text _TxtNowBP2=Text _TxtBPUP=Text _InfoBox=Transform"
            + " _LocalTouchHook=LocalTouchHook _GoAnimator=Animator",
    };
}
