// The host's rows for the home scene's friends, gifts, missions, league and level-up popups: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] HomePrefabs =
    {
    };

    static readonly string[] HomeFieldObjects =
    {
    };
}
