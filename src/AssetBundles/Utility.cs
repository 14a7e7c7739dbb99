/*
 * Maps the running player platform to the folder name used for asset bundles, with a lower-case
 * variant.
 */
using UnityEngine;


namespace AssetBundles
{
    public class Utility
    {
        public const string AssetBundlesOutputPath = "AssetBundles";

        public static string GetPlatformNameLowerCase()
        {
            string name = GetPlatformName();
            // Unsupported platforms yield null, which is passed through rather than lowered.
            return name == null ? null : name.ToLower();
        }

        /// <summary>
        /// Return the platform name for assetbundle getbundle.
        /// </summary>
        public static string GetPlatformName()
        {
            return GetPlatformForAssetBundles(Application.platform);
        }

        private static string GetPlatformForAssetBundles(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android:
                    // On Android, for example, GetPlatformNameLowerCase returns "android".
                    return "Android";
                case RuntimePlatform.IPhonePlayer:
                    return "iOS";
                case RuntimePlatform.WebGLPlayer:
                    return "WebGL";
                case RuntimePlatform.WindowsPlayer:
                    return "Windows";
                case RuntimePlatform.OSXPlayer:
                    return "OSX";
                // Any other platform, including the editor, returns null, so callers must handle
                // that case.
                default:
                    return null;
            }
        }

    }
}
