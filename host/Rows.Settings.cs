// The host's rows for the settings popup, the admin console, the boot popups and the paylines: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
using System.Linq;

public static partial class Program
{
    static readonly string[] SettingsPrefabs =
    {
        "PopupVersionUpdate: PopupVersionBehaviour",
    };

    static readonly string[] SettingsFieldObjects = new[]
    {
        "PopupSettingsBehaviour: _ToggleBGM=Toggle _ToggleSFX=Toggle _TogglePush=Toggle _TxtUID=Text _TxtVersion=Text _TxtFBName=Text _FBPic=Image"
            + " _IssueType=Dropdown _Email=InputField _Details=InputField _BtnFanPage=Button+OpenURLButton _BtnTOS=Button+OpenURLButton"
            + " _BtnPrivacy=Button+OpenURLButton _BtnSignOut=Button",
        // The support form's issue dropdown: the options in the order of the popup's issue list.
        "Dropdown@_IssueType: m_Options={\"m_Options\":[" + string.Join(",", new[] { "-- Select Issue Type  --", "Connections/Freezing", "Account", "Payment", "Coins",
            "Boosters", "Missions", "Lounge", "Vip", "Game Play", "Others" }.Select(o => "{\"m_Text\":\"" + o + "\"}")) + "]}",
        // The update popup: the forced group holds its update button, the recommended group its update and Later buttons.
        "PopupVersionBehaviour: ./GroupForce/_ButtonUpdateForce=Button ./GroupRecommend/_ButtonUpdateRecommend=Button ./GroupRecommend/_ButtonUpdateLater=Button",
        // The admin console: a root of the first scene kept across scenes; its panel holds the command module, whose
        // list is a vertical scroll view (Viewport/Content) of one item a row.
        "AdminPopup: .=DoNotDestory _rtAdminPopup=RectTransform+CommandModule _rtReelSettingPopup=RectTransform",
        "CommandModule: _commandList=CommandList _commandInput=InputField _commandAlert=CommandAlert",
        "CommandList: _list=UIExtention.UIListEx+ScrollRect _listItem=RectTransform+CommandListItem",
        "UIExtention.UIListEx: _ContainerSize=1 ./Viewport=RectTransform ./Viewport/Content=RectTransform",
        "CommandAlert: _textAlert=Text",
    }
    // Each machine's scene: its payline renderer's object holds the PaylineXMLAsset whose text asset is the payline XML of
    // the server's machine (src/Resources/Scenes/slot_<id>/PaylineXMLAsset.PaylineXml.xml).
    .Concat(GameServer.Machine.All.Select(m => "SlotManager_" + m.Family + ": m_payLineRedererGO=PayLineRenderer+PaylineXMLAsset")).ToArray();
}
