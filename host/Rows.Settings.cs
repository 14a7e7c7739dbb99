// The host's rows for the settings popup, the admin console, the boot popups and the paylines: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] SettingsPrefabs =
    {
    };

    static readonly string[] SettingsFieldObjects =
    {
    };
}
