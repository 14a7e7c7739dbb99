using UnityEngine;

namespace SlotFramework
{
	public enum AdsPlatform
	{
		UNITY = 0,
		FB = 1,
	}

	/// <summary>
	/// Value 2 means Incredible here but BWT_JACKPOT in Telsavex.Dar2.GDS.BigWinType.
	/// </summary>
	public enum BigWinType
	{
		None = 0,
		Big = 1,
		Incredible = 2,
		Amazing = 3,
	}

	public enum MrBoomType
	{
		NONE = 0,
		MRBOOM_NOTICE = 1,
		MRBOOM_CRYING = 2,
		MRBOOM_OOPS = 3,
		MRBOOM_NOCONNECT = 4,
	}

	public delegate bool OnKeyProcess();

	public delegate Rect PaylineRendererGetSymbolRect( int c, int r );
}
