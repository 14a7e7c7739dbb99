/*
 * Describes one build configuration as an asset. It holds the target zone and domain, build
 * target, player and signing settings, service keys, social app settings and a version-check URL.
 * BuildInfo keeps a list of these, picks one by asset name and reads its fields through static
 * accessors.
 */
using UnityEngine;
using System;

public class BuildPlatformInfo : ScriptableObject
{
    public enum GameZone
    {
        Dev,
        QA,
        Real,
    }

    public enum AppDomain
    {
        Melvidex,
        MelvidexSEA,
    }

    /// <summary>
    /// The numbers are explicit, so each member keeps its stored value if members are added or
    /// reordered.
    /// </summary>
    public enum BuildTarget
    {
        WebPlayer = 6,
        iOS = 9,
        Android = 13,
        WebGL = 20,
        SamsungTV = 34
    }

    /// <summary>
    /// Empty-string defaults keep fresh instances free of null strings; bundleVersion backs
    /// BuildInfo.gs_strBundleVersion.
    /// </summary>
    [Serializable]
    public class UserSettings
    {
        public int androidBundleVersionCode;
        public string bundleIdentifier = string.Empty;
        public string bundleVersion = string.Empty;
        public string companyName = string.Empty;
        public string productName = string.Empty;
        public string language = string.Empty;
        public string androidKeystoreName = string.Empty;
        public string androidKeystorePass = string.Empty;
        public string androidKeyaliasName = string.Empty;
        public string androidKeyaliasPass = string.Empty;
    }

    /// <summary>
    /// Each field is read by a matching BuildInfo accessor.
    /// </summary>
    [Serializable]
    public class IAPSettings
    {
        public string androidGoogleAPIKey = string.Empty;
        public string androidGCMID = string.Empty;
        public string oneSignalAppId = string.Empty;
        public string appsFlyerDevKey = string.Empty;
        public string appStoreNumericID = string.Empty;
    }

    [Serializable]
    public class FBSettings
    {
        public string appName = string.Empty;
        public string appId = string.Empty;
        public string applinkschemes = string.Empty;
    }

    [Serializable]
    public class GSPSettings
    {
        public string iptvAppID = string.Empty;
        public string iptvAppSecret = string.Empty;
    }

    public GameZone targetGameZone;
    public AppDomain appDomain;
    public BuildTarget buildTarget;
    public UserSettings playerSettings;
    public IAPSettings iapSettings;
    public FBSettings fbSettings;
    public string checkVersionUrl;
    public string fanPageID;
}
