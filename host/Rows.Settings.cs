// The host's rows for the settings popup, the admin console, the boot popups and the paylines: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] SettingsPrefabs =
    {
        "PopupVersionUpdate: PopupVersionBehaviour",
    };

    static readonly string[] SettingsFieldObjects =
    {
        "PopupSettingsBehaviour: _ToggleBGM=Toggle _ToggleSFX=Toggle _TogglePush=Toggle _TxtUID=Text _TxtVersion=Text _TxtFBName=Text _FBPic=Image"
            + " _IssueType=Dropdown _Email=InputField _Details=InputField _BtnFanPage=Button+OpenURLButton _BtnTOS=Button+OpenURLButton"
            + " _BtnPrivacy=Button+OpenURLButton _BtnSignOut=Button",
    };
}
