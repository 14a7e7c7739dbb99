/*
 * Declares numeric codes in the GDS namespace: ad, alert, jackpot, platform, shop, VIP, wedge and
 * banner-target values, slot feature properties and tags, and gift and token-state enums scoped by
 * static classes. Several sets skip numbers or leave 0 unnamed, so a default field may hold no
 * member.
 */
namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// No member is 0, so an unset field holds a value that Enum.IsDefined rejects.
	/// </summary>
	public enum AcquireLinkTokenError
	{
		TOKEN_EXPIRED = 2,
		MAX_RECEIVE_ERROR = 4,
		INVALID_TARGET = 9,
	}

	/// <summary>
	/// Each code is one above the same-named SlotFramework.AdsPlatform member, so a direct cast
	/// turns AdsPlatform.FB (1) into ADPLATFORM_UNITY (1); map by name or add 1.
	/// </summary>
	public enum AdPlatform
	{
		ADPLATFROM_NONE = 0,
		ADPLATFORM_UNITY = 1,
		ADPLATFORM_FB = 2,
	}

	/// <summary>
	/// Codes step by 10 from 10 to 90, so a value such as 15 casts without error yet names no
	/// member.
	/// </summary>
	public enum AdType
	{
		AD_NONE = 0,
		AD_COINSHOP = 10,
		AD_ALLIN = 20,
		AD_INBOX = 30,
		AD_REPLAY_WHEEL = 40,
		AD_REPLAY_BALL = 50,
		AD_REPLAY_SEVEN = 60,
		AD_SKIP_TO_WHEEL = 70,
		AD_SKIP_TO_BALL = 80,
		AD_SKIP_TO_SEVEN = 90,
	}

	public enum AdminImgType
	{
		AIT_DEF = 0,
		AIT_CELEBRATION = 1,
		AIT_SORRY = 2,
	}

	public enum AlertKind
	{
		SAW_TOSS_BOOM = 1,
		SAW_SPEED_BOOM = 2,
		SAW_LEVEL_BOOM = 3,
		SAW_LOUNGE_BOOM = 4,
		SAW_LOUNGE_INFO_POPUP = 5,
	}

	public enum BettingInfoShowType
	{
		DEFAULT = 0,
		JACKPOT_WITH_BET = 1,
		JACKPOT_SUMMARY = 2,
	}

	/// <summary>
	/// SlotFramework.BigWinType's Big (1) and Amazing (3) have no same-named member here, and 3 is
	/// undefined in this set.
	/// </summary>
	public enum BigWinType
	{
		BWT_NONE = 0,
		BWT_INCREDIBLE = 1,
		BWT_JACKPOT = 2,
	}

	public enum LoungeJackpotType
	{
		LJT_NONE = 0,
		LJT_DIAMOND = 1,
		LJT_STAR = 2,
	}

	/// <summary>
	/// PFT_WEBGL is 0, so an unset PlatformType reads as WebGL.
	/// </summary>
	public enum PlatformType
	{
		PFT_WEBGL = 0,
		PFT_IOS = 1,
		PFT_AOS = 2,
	}

	/// <summary>
	/// Codes run from 0 to 74 with no gap or repeat, so (int)EnableNearMissInJackpotMode + 1 gives
	/// the member count, 75.
	/// </summary>
	public enum SlotProperty
	{
		StartArgs = 0,
		EndArgs = 1,
		MileageSavingType = 2,
		FreeSpinCheckByWild = 3,
		FreeSpinPrizeCheckByScatter = 4,
		FreeSpinCheckByScatterAndWild = 5,
		RandomFreeSpinTriggerType = 6,
		DisappearAndCascadeType = 7,
		RandomMultiplierApplyFreeSpin = 8,
		EnterableBonusGameMode = 9,
		UsingMultiplierReel = 10,
		WildConvMultiplierWildCount = 11,
		WildConvMultiplierX2 = 12,
		WildConvMultiplierX3WhileFreeSpin = 13,
		AllPayLineGame = 14,
		RandomJackpotGame = 15,
		SymbolJackpotGame = 16,
		ProgressiveJackpotType = 17,
		UsingFreeSpinReel = 18,
		UsingSpecialWildSymbolWhileFreeSpin = 19,
		SpecialSymbolExchangeGame = 20,
		SpecialSymbolExchangeGameFreeSpin = 21,
		UsingRespinEventSymbol = 22,
		PokerRankMultiplierGame = 23,
		UsingJackpotModeReel = 24,
		UsingFixedSymbolGame = 25,
		FixedSymbolJackpotGame = 26,
		UsingSpecialSymbolJackpotGame = 27,
		NotGuaranteeJackpotMoneyGame = 28,
		SingleJackpotGame = 29,
		UsingRandomMultiplierTable = 30,
		UsingRandomMultiplierTableWhileFreeSpin = 31,
		TradeGoodsEventGame = 32,
		SpecialGameTriggerType = 33,
		CardCollectEventGame = 34,
		MixedSymbolGame = 35,
		StreakBonusSymbolWinType = 36,
		StreakScatterSymbolWinType = 37,
		JackpotWithBonusGame = 38,
		FishingTimeEventGame = 39,
		IncludeSymbolPayoutType = 40,
		BonusGamePayoutByWager = 41,
		BonusGamePayoutByTriggerCount = 42,
		ContinueGameAfterPrevStage = 43,
		ExpandReelGameType = 44,
		UsingAllMultiplierWild = 45,
		PayoutMultiplierByScatter = 46,
		UsingZeroPayout = 47,
		UsingScreenPayout = 48,
		UsingSpecialStackedReel = 49,
		BonusGamePrizeCheckByScreen = 50,
		CalculateRightPayLine = 51,
		JackpotCheckByScatter = 52,
		BetLineFixedGame = 53,
		UsingSpecialSymbolPrizeWhileFreeSpin = 54,
		UsingCommonProb = 55,
		UsingPaybackGuarantee = 56,
		SymbolJackpotForceTriggerGame = 57,
		UsingJackpotTriggerMasterExT = 58,
		UsingMultipleReelType = 59,
		LimitJackpotTypeByBetMoney = 60,
		UsingMultiplierWild = 61,
		JackpotByCustomGame = 62,
		SpecialSymbolJackpotGame = 63,
		GuaranteeJackpotMoneyGame = 64,
		UsingSumMultiplier = 65,
		NotUsingFreeSpinResultGuarantee = 66,
		BonusGamePrizeInfoSend = 67,
		UsingWithReplacementProb = 68,
		UsingAnyPaoutCheckByHitCount = 69,
		UsingAnyPaoutCheckBySequence = 70,
		UsingSpecialSeqPatternPayout = 71,
		UsingHoldSpinFreespinPrize = 72,
		NoNearMissInFreespin = 73,
		EnableNearMissInJackpotMode = 74,
	}

	/// <summary>
	/// Each tag is a distinct power of two, so tags combine by OR; without [Flags], ToString on HOT
	/// | NEW (2 | 16 = 18) gives "18", and no member is 0.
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
	}

	public enum UserMessageType
	{
		UMT_MONEY = 0,
		UMT_ITEM = 1,
		UMT_MESSAGE = 2,
		UMT_SEND_SOCIAL_GIFT_COIN = 3,
	}

	public enum UserShopType
	{
		UST_REGULAR = 0,
		UST_HIGHROLLER = 1,
	}

	/// <summary>
	/// Tiers rise from 0 to 6 in the listed order, so a comparison such as GOLD (2) &lt; RUBY (4)
	/// follows the list.
	/// </summary>
	public enum VIPTier
	{
		BRONZE = 0,
		SILVER = 1,
		GOLD = 2,
		PLATINUM = 3,
		RUBY = 4,
		DIAMOND = 5,
		BLACKDIAMOND = 6,
	}

	public enum WedgeType
	{
		WT_NONE = 0,
		WT_SYMBOL1 = 1,
		WT_SYMBOL2 = 2,
		WT_SYMBOL3 = 3,
		WT_MONNEY = 4,
	}

	public enum bannerTargetProperty
	{
		BTP_NONE = 0,
		BTP_ALL = 1,
		BTP_1STMISSION_COMPLETE_USER = 2,
		BTP_FB_LINK_USER = 3,
		BTP_PURCHASE_LESS = 4,
		BTP_PURCHASE_GE = 5,
		BTP_LV_LESS = 6,
		BTP_LV_GE = 7,
		BTP_LOUNGE_USER = 8,
		BTP_SPECIALGAME_USER = 9,
		BTP_LIKE_FANPAGE_USER = 10,
		BTP_SOCIALBONUS_USER = 11,
		BTP_BOOSTER_BUY_USER = 12,
	}
}

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// The static class only scopes the enum as GiveGiftType.Type; since None and NONE share 0,
	/// ToString on 0 may return either name, while Enum.Parse accepts both.
	/// </summary>
	public static class GiveGiftType
	{
		/// <summary>
		/// None and NONE (both 0, the unset type) are the spellings the two message halves use.
		/// </summary>
		public enum Type
		{
			None = 0,
			NONE = 0,
			InviteFriend = 1,
			SendGift = 2,
			SendAdmin = 3,
		}
	}
}

namespace Telsavex.Dar2.GDS
{
	/// <summary>
	/// Scoped like GiveGiftType; Valid is 0, so an unset TokenState.Type reads as Valid.
	/// </summary>
	public static class TokenState
	{
		public enum Type
		{
			Valid = 0,
			ReserveExpire = 1,
			Expire = 2,
			ForceExpire = 3,
		}
	}
}
