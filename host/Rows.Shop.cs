// The host's rows for the coin shop, deals, piggy bank, VIP and purchases: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] ShopPrefabs =
    {
    };

    static readonly string[] ShopFieldObjects =
    {
    };
}
