/*
 * Symbol ids for the DoubleShot multiplier reel; each id is 1000 plus the multiplier in its name.
 */
namespace galdetra.Slot
{
    public class SymbolDefine_DoubleShot
    {
        public static readonly int MULTIPLIER_X2 = 1002;
        public static readonly int MULTIPLIER_X5 = 1005;
        public static readonly int MULTIPLIER_X7 = 1007;
        public static readonly int MULTIPLIER_X10 = 1010;
        public static readonly int MULTIPLIER_X25 = 1025;
    }
}
