namespace PlatformBridge
{
	/// <summary>Values that xapi.getPlatformType() is compared with (it answers an int).</summary>
	public static class AppPlatform
	{
		public const int IOS = (int)EPlatformType.iOS;
		public const int ANDROID = (int)EPlatformType.Android;
	}

	/// <summary>The same values under the player names.</summary>
	public static class PlatformType
	{
		public const int AndroidPlayer = (int)EPlatformType.Android;
		public const int iOSPlayer = (int)EPlatformType.iOS;
		public const int ANDROID = (int)EPlatformType.Android;
	}

	/// <summary>Values that xapi.getStoreType() is compared with.</summary>
	public static class StoreType
	{
		public const int android = (int)EStoreType.android;
	}
}
