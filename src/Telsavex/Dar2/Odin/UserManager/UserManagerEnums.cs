/*
 * Declares user-manager codes: database kinds, and market types and watch options, the last two
 * nested in static classes.
 */
namespace Telsavex.Dar2.Odin.UserManager
{
	public enum DBType
	{
		GameDB = 1,
		ItemDB = 2,
		ItemLogDB = 3,
		LogDB = 4,
		UserDB = 5,
		USER = 5, // OdinObject's name for UserDB
	}
}

namespace Telsavex.Dar2.Odin.UserManager
{
	public static class MarketType
	{
		public enum type
		{
			None = 0,
			IOS = 1,
			ANDROID = 2,
			AMAZON = 3,
			SMARTTV = 4,
		}
	}
}

namespace Telsavex.Dar2.Odin.UserManager
{
	public static class WatchUserOption
	{
		/// <summary>
		/// Options are powers of two from 1 to 2048, so they combine by OR, e.g. UserLogin |
		/// UserLogout = 128 + 256 = 384; None (0) is the empty set.
		/// </summary>
		public enum type
		{
			None = 0,
			UpdateTotalDeposit = 1,
			UpdateMainDeposit = 2,
			UpdateLevelExp = 4,
			UpdateAchievementInfo = 8,
			UpdateSBKeyInfo = 16,
			AddItemInfo = 32,
			ChangeItemInfo = 64,
			UserLogin = 128,
			UserLogout = 256,
			UserCreate = 512,
			ChangeStarPoint = 1024,
			DeleteItem = 2048,
		}
	}
}
