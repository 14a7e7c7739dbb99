namespace Telsavex.Dar2.SlotMachine
{
	public enum AddSpinType
	{
		FreeSpin = 0,
		BonusModeSpin = 1,
	}

	public enum CoinItemFlagType
	{
		CIFT_NONE = 0,
		CIFT_BEST_VAL = 1,
		CIFT_MOST_POP = 2,
	}

	/// <summary>
	/// Each FIRST_DEAL has FLASH1 and FLASH2 at +1 and +2, and later bases are 10 and 20.
	/// </summary>
	public enum DealGroupKind
	{
		NONE = 0,
		FIRST_DEAL_1 = 1,
		FIRST_DEAL_1_FLASH1 = 2,
		FIRST_DEAL_1_FLASH2 = 3,
		FIRST_DEAL_2 = 10,
		FIRST_DEAL_2_FLASH1 = 11,
		FIRST_DEAL_2_FLASH2 = 12,
		FIRST_DEAL_3 = 20,
		FIRST_DEAL_3_FLASH1 = 21,
		FIRST_DEAL_3_FLASH2 = 22,
		DEAL = 30,
		REDEAL = 40,
		REENGAGE_DEAL = 50,
		SECRET_DEAL = 60,
		MAINSHOP = 110,
		CARE_PROGRAM = 120,
		FACEBOOK_CONNECT = 130,
		PIGGY = 140,
		FACEBOOK_FANPAGE = 150,
		REWARDAD = 200,
	}

	/// <summary>
	/// A lower value means a better placement, and LT_NORANK 7 sits after all ranked tiers.
	/// </summary>
	public enum LeagueTier
	{
		LT_1ST = 1,
		LT_2ND = 2,
		LT_3RD = 3,
		LT_TOP_3PCNT = 4,
		LT_TOP_10PCNT = 5,
		LT_TOP_30PCNT = 6,
		LT_NORANK = 7,
	}

	public enum LoungeEnterType
	{
		NONE = 0,
		NORMAL = 1,
		UNLIMITED = 2,
	}

	public enum LoungePointAddType
	{
		LPA_NONE = 0,
		LPA_MULTIADD = 1,
		LPA_DAILYMISSION = 2,
		LPA_SPECIAL_DAILYMISSION = 3,
		LPA_SPIN = 4,
		LPA_LEVELUP = 5,
		LPA_BOOMBOOM_BONUS = 6,
		LPA_BOOMBOOM_WHEEL = 7,
		LPA_BOOMBOOM_BALL = 8,
		LPA_BOOMBOOM_SEVEN = 9,
		LPA_JACKPOT = 10,
		LPA_PURCHASE = 11,
	}

	public enum MissionRequestType
	{
		MS_NONE = 0,
		MS_SPIN = 1,
		MS_TOTALBET = 2,
		MS_BIGWIN = 3,
		MS_BOOMBOOMBONUS = 4,
		MS_VIPBONUS = 5,
		MS_SHOPBONUS = 6,
		MS_SOCIALBONUS = 7,
		MS_ALLCLEAR = 8,
		MS_FIRSTMISSION = 9,
	}
}

namespace Telsavex.Dar2.SlotMachine
{
	public static class EgyptianTreasureKind
	{
		/// <summary>
		/// Members and values are identical to FishKind.Type, so keep both in step. NOT_HIT is the
		/// client's name for NONE.
		/// </summary>
		public enum Type
		{
			NONE = 0,
			NOT_HIT = 0,
			ANGLERFISH = 1,
			SEABREAM = 2,
			BASS = 3,
			ROCKBREAM = 4,
			OCTOPUS = 5,
			SUNFISH = 6,
			MARLIN = 7,
			SHARK = 8,
			BLUEWHALE = 9,
			LEVIATHAN = 10,
			OVER = 11,
		}
	}
}

namespace Telsavex.Dar2.SlotMachine
{
	public static class FishKind
	{
		public enum Type
		{
			NONE = 0,
			ANGLERFISH = 1,
			SEABREAM = 2,
			BASS = 3,
			ROCKBREAM = 4,
			OCTOPUS = 5,
			SUNFISH = 6,
			MARLIN = 7,
			SHARK = 8,
			BLUEWHALE = 9,
			LEVIATHAN = 10,
			OVER = 11,
		}
	}
}

namespace Telsavex.Dar2.SlotMachine
{
	public static class Jackpot
	{
		/// <summary>
		/// The hundreds digit gives the tier or quick-hit number and the thousands the family: 1300 is
		/// FIXED_MAJOR, 2500 is QUICKHIT_5. NORMAL, GRAND, BIG and the _START/_END/_MAX bounds are
		/// the client's own, for the result popups' share checks: a plain jackpot below the tiers,
		/// the tier above MEGA, a family after the quick hits, and the normal and fixed ranges.
		/// </summary>
		public enum Type
		{
			NONE = 0,
			NORMAL = 1,
			NORMAL_START = 100,
			MINI = 100,
			MINOR = 200,
			MAJOR = 300,
			MEGA = 400,
			GRAND = 500,
			NORMAL_END = 600,
			FIXED_START = 1100,
			FIXED_MINI = 1100,
			FIXED_MINOR = 1200,
			FIXED_MAJOR = 1300,
			FIXED_MEGA = 1400,
			FIXED_MAX = 1500,
			QUICKHIT_1 = 2100,
			QUICKHIT_2 = 2200,
			QUICKHIT_3 = 2300,
			QUICKHIT_4 = 2400,
			QUICKHIT_5 = 2500,
			QUICKHIT_6 = 2600,
			QUICKHIT_7 = 2700,
			QUICKHIT_8 = 2800,
			QUICKHIT_9 = 2900,
			BIG = 3100,
		}
	}
}
