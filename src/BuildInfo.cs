/*
 * Serves build settings through static accessors backed by one BuildInfo asset, which is loaded
 * lazily from Resources and cached. Most accessors read the equipped BuildPlatformInfo.
 * EquipPlatformInfo switches it to an entry of the asset's platform list, found by name or by
 * instance, while TryGetPlatformInfo only looks an entry up. The asset and its equipped entry are
 * shared state, so equipping changes what every later read returns.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class BuildInfo : ScriptableObject
{
    /// <summary>
    /// Stays null while the resource can't be found, so the load is retried on every access.
    /// </summary>
    static BuildInfo s_oInst;
    static BuildInfo gs_oInstance
    {
        get
        {
            if (null == s_oInst)
            {
                // If nothing loads here, any accessor that dereferences the instance throws a
                // NullReferenceException.
                s_oInst = Resources.Load<BuildInfo>("BuildInfoAssets/BuildInfo");
            }
            return s_oInst;
        }
    }

    [SerializeField]
    BuildPlatformInfo m_oCurrentUse;
    public static BuildPlatformInfo gs_oCurrUsePlatformInfo
    {
        get { return gs_oInstance.m_oCurrentUse; }
    }

    public static string gs_strVersionURL
    {
        get { return gs_oInstance.m_oCurrentUse.checkVersionUrl; }
    }

    public static BuildPlatformInfo.GameZone gs_eCurrentGameZone
    {
        get
        {
            return gs_oInstance.m_oCurrentUse.targetGameZone;
        }
    }

    /// <summary>
    /// Forwards to gs_strBundleVersion, so older callers get the same value along with a compile
    /// warning.
    /// </summary>
    [Obsolete("클라이언트 버전 필드는 BuildInfo에서 삭제 되었습니다. 이 필드 대신 gs_strBundleVersion을 사용하세요.")]
    public static string gs_strClientVersion
    {
        get { return gs_strBundleVersion; }
    }
    public static string gs_strBundleVersion
    {
        get { return gs_oInstance.m_oCurrentUse.playerSettings.bundleVersion; }
    }
    public static float gs_fTargetFrameRate
    {
        get { return gs_oInstance.m_fTargetFrameLate; }
    }
    public static bool gs_bUseAssetBundle
    {
        get
        {
            // Outside the editor, bundles are always used; the serialized flag matters only in the
            // editor.
            if (false == Application.isEditor)
                return true;
                
            return gs_oInstance.m_bUseAssetBundle;
        }
    }
    public static bool gs_bUseDebug
    {
        get { return gs_oInstance.m_bUseDebug; }
    }

    public static string gs_strGoogleApiKey { get { return gs_oInstance.m_oCurrentUse.iapSettings.androidGoogleAPIKey; } }
    public static string gs_strGoogleGCMID { get { return gs_oInstance.m_oCurrentUse.iapSettings.androidGCMID; } }
    public static string gs_strOneSignalAppId { get { return gs_oInstance.m_oCurrentUse.iapSettings.oneSignalAppId; } }
    public static string gs_strAppsFlyerDevKey { get { return gs_oInstance.m_oCurrentUse.iapSettings.appsFlyerDevKey; } }
    public static string gs_strAppStoreNumericID { get { return gs_oInstance.m_oCurrentUse.iapSettings.appStoreNumericID; } }

    static Action<string> acm;

    [SerializeField]
    float m_fTargetFrameLate = 30.0f;
    [SerializeField]
    bool m_bUseAssetBundle = true;
    [SerializeField]
    bool m_bUseDebug = true;
    [SerializeField]
    bool m_bUseLogSenderUI = true;
    [SerializeField]
    string m_strLogSenderIP = "Input Your IP";
    [SerializeField]
    int m_iLogSenderPort = 8087;

    /// <summary>
    /// gs_listPlatformInfo returns this same list, so callers' lookups and edits act directly on
    /// the asset's data.
    /// </summary>
    [SerializeField]
    List<BuildPlatformInfo> m_listPlatformInfo = new List<BuildPlatformInfo>();
    public static List<BuildPlatformInfo> gs_listPlatformInfo { get { return gs_oInstance.m_listPlatformInfo; } }

    [Space(10)]
    [SerializeField]
    AdvancedOption m_oOption;

    [SerializeField]
    string m_strVersion = "Input New Version";
    
    /// <summary>
    /// Looks up an entry by exact asset name without equipping it. It first strips null slots,
    /// which edits the asset's list, then logs the count and the names and returns the first match.
    /// Example: [A, null, B] with name "B" becomes [A, B], logs a count of 2 and returns B with
    /// true; an unknown name leaves outVal null and returns false.
    /// </summary>
    public static bool TryGetPlatformInfo(string _strAssetName, out BuildPlatformInfo outVal)
    {
        TryRemoveListAtNull(gs_listPlatformInfo);
        string strInfoList = string.Empty;
        for(int i = 0; i < gs_listPlatformInfo.Count; i++)
        {
            if(null != gs_listPlatformInfo[i])
                strInfoList += "\n" + gs_listPlatformInfo[i].name;
        }

        Debug.Log("BuildInfo.cs: Total BuildPlatformInfo file Count: " + gs_listPlatformInfo.Count);
        Debug.Log("BuildInfo.cs: file list ↓↓↓↓" + strInfoList);

        outVal = null;
        for (int i = 0; i < gs_listPlatformInfo.Count; i++)
        {
            if (null != gs_listPlatformInfo[i] &&gs_listPlatformInfo[i].name == _strAssetName)
            {
                outVal = gs_listPlatformInfo[i];
                Debug.Log("BuildInfo.cs: Found! -> " + _strAssetName);
                return true;
            }
        }
        Debug.Log("BuildInfo.cs: TryGetPlatformInfo 값이 없다. : " + _strAssetName);
        return false;
    }

    /// <summary>
    /// Equips the first non-null entry with a matching name; unlike TryGetPlatformInfo, it leaves
    /// null slots in place. On no match the current entry stays and an error is logged.
    /// </summary>
    public static bool EquipPlatformInfo(string _strAssetName)
    {
        for (int i = 0; i < gs_listPlatformInfo.Count; i++)
        {
            if (null != gs_listPlatformInfo[i] && gs_listPlatformInfo[i].name.Equals(_strAssetName))
            {
                gs_oInstance.m_oCurrentUse = gs_listPlatformInfo[i];
                return true;
            }
        }

        Debug.LogError(string.Format("BuildInfo.cs: {0}은(는) 리스트에 없습니다.", _strAssetName));
        return false;
    }

    /// <summary>
    /// Only an entry already in the list can be equipped; on false the current entry is unchanged.
    /// </summary>
    public static bool EquipPlatformInfo(BuildPlatformInfo info)
    {
        if (false == gs_listPlatformInfo.Contains(info))
            return false;

        gs_oInstance.m_oCurrentUse = info;
        Action<string> acm = new Action<string>((xmlPath) =>
        {
            XmlDocument oDoc = new XmlDocument();
            oDoc.XmlResolver = null;
            oDoc.Load(xmlPath);

            XmlNodeList oProductionNodes = oDoc.GetElementsByTagName("string");
            for (int i = 0; i < oProductionNodes.Count; ++i)
            {
                oProductionNodes[i].InnerText = gs_oCurrUsePlatformInfo.playerSettings.productName;
            }

            oDoc.Save(xmlPath);
        });

        return true;
    }

    /// <summary>
    /// Collects null slots first and removes them afterwards, so the list isn't changed while it is
    /// being indexed. Each Remove drops the first remaining null, so k collected nulls remove all
    /// k: [A, null, null] becomes [A] and returns true, while a list without nulls returns false.
    /// </summary>
    static bool TryRemoveListAtNull<T>(List<T> list)
    {
        List<T> removeItems = new List<T>();
        for (int i = 0; i < list.Count; i++)
        {
            if (null == list[i])
                removeItems.Add(list[i]);
        }

        bool hasNullItems = removeItems.Count > 0;

        for (int i = 0, max = removeItems.Count; i < max; ++i)
            list.Remove(removeItems[i]);

        return hasNullItems;
    }

    [Serializable]
    class AdvancedOption
    {
        public string m_strSlotScenePath = "Assets/Scenes/Slots/";

        public string m_strUID = "1160444088319737860";
        public string m_strUID2 = "741491512028117548";
    }

    /// <summary>
    /// Read from the nested option block, so it doesn't follow the equipped platform entry.
    /// </summary>
    public static string gs_strUID { get { return gs_oInstance.m_oOption.m_strUID; } }

    // 유저아이디2 추가
    public static string gs_strUID2 { get { return gs_oInstance.m_oOption.m_strUID2; } }
}
