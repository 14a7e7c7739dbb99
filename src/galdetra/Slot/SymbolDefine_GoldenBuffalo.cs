/*
 * Defines the id of the G1 gold symbol used by this game.
 */
namespace galdetra.Slot
{
	public class SymbolDefine_GoldenBuffalo 
	{
        public static readonly int SYMBOL_G1 = 1001;
    }
}
