/*
 * Keeps one shared downloader per slot id whose asset bundle still needs fetching, and hands the
 * same instance to every caller that asks for that slot. A downloader is dropped from the list
 * when it reports completion, so a later request for that slot builds a fresh one.
 */
using System.Collections.Generic;
using AssetBundles;
using galdetra;
using SlotFramework;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace galdetra.Slot
{
    public static class SlotDownManager
    {
        public static List<SlotDownloader> m_lstDownInfo = new List<SlotDownloader>();

        public static bool needSlotDownload (string slotid)
        {
            // With no main bundle manager, every slot counts as already present.
            if (AssetBundleManList.mainAssetBundleMan == null)
                return false;

            //to reduce the load when get slot icon in lobby
            string bundleName = AssetDefine.getSceneABNameByID(slotid);
            bool bResult = AssetBundleManList.mainAssetBundleMan.shouldAssetBundleDownloadAgain(bundleName, false);

            return bResult;
         }

        public static SlotDownloader getSlotDownloader(string slotid)
        {
            // Null is returned when the slot needs no download, so callers read null as ready to
            // play.
            if (needSlotDownload(slotid) == false)
                return null;

            for (int i = 0; i < m_lstDownInfo.Count; ++i)
            {
                if (m_lstDownInfo[i].slotid == slotid)
                    return m_lstDownInfo[i];
            }

            SlotDownloader nwDown = new SlotDownloader(slotid);

            m_lstDownInfo.Add(nwDown);

            nwDown.addSlotDownloadCompleteDelegate(OnDownComplete);

            return nwDown;
        }

        public static void OnDownComplete (SlotDownloader downloader)
        {
            downloader.m_OnComplete -= OnDownComplete;

            m_lstDownInfo.Remove(downloader);
        }

        /// <summary>
        /// Returns the id of the first listed downloader whose machine is still running, or null
        /// when none is.
        /// </summary>
        public static string getDownloadingSlotId()
        {
            for (int i = 0; i < m_lstDownInfo.Count; ++i)
            {
                if (m_lstDownInfo[i].isDownloading())
                    return m_lstDownInfo[i].slotid;
            }
            return null;
        }
    }
}
