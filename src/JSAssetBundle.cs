using System.Collections.Generic;

/// <summary>
/// Script code fetched from asset bundles, kept by key for the game's run (DownloadJSABAction
/// skips the download of a key already held).
/// </summary>
public static class JSAssetBundle
{
	static readonly Dictionary<string, byte[]> s_scripts = new Dictionary<string, byte[]>();

	public static bool contains(string key)
	{
		return key != null && s_scripts.ContainsKey(key);
	}

	public static void set(string key, byte[] bytes)
	{
		if (key != null) s_scripts[key] = bytes;
	}
}
