namespace PlatformBridge
{
	/// <summary>Values that xapi.getPlatformType() is compared with (it answers an int).</summary>
	public static class AppPlatform
	{
		public const int IOS = (int)EPlatformType.iOS;
		public const int ANDROID = (int)EPlatformType.Android;
	}

	/// <summary>
	/// The same values under the player names. The game's callers take xapi.getPlatformType() as
	/// an int; its script binding (xapi_G) holds it as a PlatformType and hands it on as Int32: the
	/// value converts both ways.
	/// </summary>
	public struct PlatformType
	{
		public const int AndroidPlayer = (int)EPlatformType.Android;
		public const int iOSPlayer = (int)EPlatformType.iOS;
		public const int ANDROID = (int)EPlatformType.Android;

		readonly int m_value;
		PlatformType(int value) { m_value = value; }
		public static implicit operator PlatformType(int value) { return new PlatformType(value); }
		public static implicit operator int(PlatformType type) { return type.m_value; }
		public override string ToString() { return m_value.ToString(); }
	}

	/// <summary>Values that xapi.getStoreType() is compared with; converts as PlatformType does.</summary>
	public struct StoreType
	{
		public const int android = (int)EStoreType.android;

		readonly int m_value;
		StoreType(int value) { m_value = value; }
		public static implicit operator StoreType(int value) { return new StoreType(value); }
		public static implicit operator int(StoreType type) { return type.m_value; }
		public override string ToString() { return m_value.ToString(); }
	}
}
