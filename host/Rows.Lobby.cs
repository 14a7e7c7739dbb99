// The host's rows for the lounge, the login popup chain, the time bonus, jackpot polling and notices: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] LobbyPrefabs =
    {
    };

    static readonly string[] LobbyFieldObjects =
    {
    };
}
