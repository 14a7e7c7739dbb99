/*
 * Declares client UI types for the slot game: coin-shop and gift-box tabs, bet blocks, popups and
 * their sounds, payline display, slot tags, modes and prefab origin, and contracts for machine
 * symbol layout and mission validity.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public enum CoinShopTabView
	{
		Coin_Regular = 0,
		Coin_Highroller = 1,
		Booster = 2,
		SmallSale = 3,
	}

	public enum DMStep
	{
		Complete_Today = 0,
		Complete_Old = 1,
		Progress = 2,
		Empty = 3,
	}

	/// <summary>
	/// Booster and SmallSale are 1 and 2 here but 2 and 3 in CoinShopTabView, so convert between
	/// the two by name, not by cast.
	/// </summary>
	public enum DispCoinShopTab
	{
		Coin_Auto = 0,
		Booster = 1,
		SmallSale = 2,
		Coins = 3,
	}

	public enum GiftBoxTab
	{
		Gift = 0,
		SendGift = 1,
		Invite = 2,
	}

	public enum IMPOSSIBLE_BET_TYPE
	{
		NONE = 0,
		BY_LEVEL = 1,
		BY_LOUNGEONLY = 2,
	}

	public interface IMachineSetting
	{
		float symbolHeight { get; }

		float symbolWidth { get; }

		int reelCount { get; }

		int reelRowCount { get; }

		float totalWidth { get; }

		float totalHeight { get; }

		Rect getSymbolRectInCanvas( int iReelIndex, int nRowIndex );

		Rect getSymbolRectInParent( RectTransform tr, int iReelIndex, int nRowIndex );
	}

	public enum LobbyBounsType
	{
		Coin = 0,
		BBWheel = 1,
		BBBall = 2,
		BBSeven = 3,
	}

	public interface MissionInfo
	{
		bool isValid();
	}

	public enum MsgPopupType
	{
		NONE = 0,
		ASK_EXIT = 1,
		NOTICE = 2,
		OOPS = 3,
		ERROR = 4,
		ERROR_SERVER = 5,
		ERROR_GATEWAY = 6,
		NOCONNECT = 7,
		LINKEXPIRED = 8,
	}

	public enum PaylineShowType
	{
		None = 0,
		Line = 1,
		LineWithBox = 2,
		Block = 3,
		BlockWithDim = 4,
		SameSymbols = 5,
		SameSymbolsWithDim = 6,
		LineWithDim = 7,
	}

	public enum PopupSoundType
	{
		Normal = 0,
		Alert = 1,
		Reward = 2,
	}

	public enum SlotPrefabOrigin
	{
		NotInUse = 0,
		Common = 1,
		Individual = 2,
	}

	/// <summary>
	/// Values 1 to 256 match Telsavex.Dar2.GDS.SlotTag, and only LARGER_SCALED_TAG is extra.
	/// </summary>
	public enum SlotTag
	{
		BIG_BANNER = 1,
		HOT = 2,
		CLASSIC = 4,
		RECENT = 8,
		NEW = 16,
		EARLY_ACCESS = 32,
		COMING_SOON = 64,
		FEATURED = 128,
		RECOMMENDED = 256,
		/// <summary>
		/// At 65536 (bit 16) it lies above every shared tag bit, so adding it to a mask of shared
		/// tags changes none of their bits.
		/// </summary>
		LARGER_SCALED_TAG = 65536,
	}

	public enum SlotType
	{
		Normal = 0,
		Cascade = 1,
	}

	/// <summary>
	/// Normal, Freespin and Jackpot are 1, 2 and 4, yet Custom1 (5) and Custom2 (6) carry Jackpot's
	/// bit 4, so (mode &amp; 4) != 0 matches all three; compare whole values. 0 names no mode.
	/// </summary>
	public enum SpinMode
	{
		Normal = 1,
		Freespin = 2,
		Jackpot = 4,
		Custom1 = 5,
		Custom2 = 6,
	}

	public enum VipInfoPopup
	{
		Info = 0,
		Benefits = 1,
	}
}
