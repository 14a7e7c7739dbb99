/*
 * Returns null for any path, so callers never receive an asset from it.
 */
using UnityEngine;

public class EditorEnv
{
	static public UnityEngine.Object LoadMainAssetAtPath(string path)
	{
		return null;
	}
}
