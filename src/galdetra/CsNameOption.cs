/*
 * Declares a three-valued option, numbered 0 to 2, with Compilable as the default.
 */
namespace galdetra
{
	public enum CsNameOption
	{
		Compilable = 0,
		CompilableWithT = 1,
		BridgeTypeToString = 2,
	}
}
