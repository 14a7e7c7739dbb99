/*
 * Holds a Unity AssetBundle with a use count that starts at 1, unloads it on request, then
 * notifies unload subscribers.
 */
using System;
using UnityEngine;

namespace AssetBundles
{
	// Classed used to reference counted AssetBundle references.
	public class LoadedAssetBundle
	{
		public AssetBundle m_AssetBundle;
		public int m_ReferencedCount;
		public bool m_bManifestFile;
		
        internal event System.Action unload = null;
        public LoadedAssetBundle(AssetBundle assetBundle)
		{
			m_AssetBundle = assetBundle;
			m_ReferencedCount = 1;
		}

        internal void OnUnload(bool bUnloadAllLoadedObject)
        {
			// A manifest bundle ignores full unloads, so its loaded manifest object is never
			// destroyed here.
			if (bUnloadAllLoadedObject && m_bManifestFile)
				return;

			m_AssetBundle.Unload(bUnloadAllLoadedObject);
            if (unload != null)
                unload();

        }
	}
}
