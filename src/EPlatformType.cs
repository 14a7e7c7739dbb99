/// <summary>
/// What xapi.getPlatformType() answers (as an int): numbered as the server's GDS PlatformType
/// (PFT_WEBGL 0, PFT_IOS 1, PFT_AOS 2), the web canvas being the WebGL build.
/// </summary>
public enum EPlatformType
{
	Canvas = 0,
	iOS = 1,
	Android = 2,
}

/// <summary>What xapi.getStoreType() answers (sent to the server as marketType), numbered as EPlatformType.</summary>
public enum EStoreType
{
	web = 0,
	apple = 1,
	android = 2,
}
