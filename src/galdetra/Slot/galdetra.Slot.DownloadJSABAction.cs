/*
 * Loads one script text bundle into JSAssetBundle under a key derived from the asset name and
 * unloads the bundle once its bytes are stored. The load is skipped when the key is already
 * present.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class DownloadJSABAction : LoadTextABAction
    {
		string m_jsKeyName;

        public DownloadJSABAction() : base()
        {
        }

        public DownloadJSABAction(string assetBundleName, string assetName, float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent)
        {
            m_assetBundleName = assetBundleName;
            m_assetName = assetName;
        }

        protected override void onEnter()
        {
			// A name ending in .javascript.txt is cut at its last .javascript, so
			// game.javascript.txt gives the key game; other names are used as they are.
			string name = m_assetName;
            
			if (name.EndsWith (".javascript.txt")) {
				int nLastIndexJavascriptDotJsFull = name.LastIndexOf (".javascript");
				name = name.Remove (nLastIndexJavascriptDotJsFull);
			}
			m_jsKeyName = name;

            if(!JSAssetBundle.contains(m_jsKeyName))
            {
                load(m_assetBundleName, m_assetName);
            }
            else
            {
                finish();
            }
        }

        protected override void onLoadCompete(TextAsset text)
        {
			JSAssetBundle.set(m_jsKeyName, text.bytes);
			assetBundleMan.UnloadAssetBundle(m_assetBundleName);
            finish();
        }
    }
}
