// The host's rows for the machines' own paths: free spins, respins, bonus, pick and jackpot games, wins, paytable: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] PathsPrefabs =
    {
    };

    static readonly string[] PathsFieldObjects =
    {
    };
}
