// The host's rows for the home scene's friends, gifts, missions, league and level-up popups: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] HomePrefabs =
    {
        "PopupGiftBox: PopupGiftBoxBehaviour UIExtention.TabView",
    };

    static readonly string[] HomeFieldObjects =
    {
        "PopupGiftBoxBehaviour: _TxtFriendCount=Text _TxtChestReady=Text _TxtInviteReward=Text _TxtFBConnect=Text"
            + " /GiftBox=GiftBoxList+UIExtention.UIListEx+ScrollRect /SendGift=SendGiftList+UIExtention.UIListEx+ScrollRect /Invite=InviteView",
        "UIExtention.UIListEx: /Viewport/Content=RectTransform",
        "GiftBoxList: _GrpGiftCount1=Text _GrpGiftCount2=Text _GrpEmptySignResizer=RectTransform _PrefabGiftBoxItem=UIExtention.UIListExItemBase+GiftBoxListItem",
        "SendGiftList: _PrefabSendGiftItem=UIExtention.UIListExItemBase+SendGiftListItem",
        "SendGiftListItem: _ImageBG=Image _ImgPicFrame=Image _TxtName=Text _Picture=Image",
        "GiftBoxListItem: _ImageBG=Image _ImgPicFrame=Image _Picture=Image _TxtWatchRemainTime=Text _TxtName[1]=Text _TxtDesc[1]=Text _TxtExpire[1]=Text",
        "PopupDMissionBehaviour: _TxtReward1=Text _TxtReward2=Text _TxtProgress=Text _BtnReward=Button _LocalTouchHook=LocalTouchHook"
            + " _Steps[4]=DMissionNormalStep _MissionItems[7]=DMissionItem+SpriteChanger",
        "DMissionItem: _TxtNo=Text _TxtMission=Text _TxtReward=Text _TxtProgress=Text _BtnReward=Button _ImgProgress=Image _BtnLink=Button",
    };
}
