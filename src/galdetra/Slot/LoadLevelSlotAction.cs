/*
 * Holds two loading actions: one loads the slot scene bundle named in SlotLoadingData, and the
 * other instantiates an optional per-slot intro prefab under a given parent.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class LoadLevelSlotAction : LoadABLevelAction {
		public LoadLevelSlotAction() : base() {
			
		}
        public LoadLevelSlotAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent)
        {

        }
        protected override void onEnter() {
			
		
            
            
			SlotLoadingData slotData = dataBox.getData<SlotLoadingData>();
			
			loadLevel (slotData.slotSceneName);
		}
        /// <summary>
        /// Overrides with an empty body and makes no base call, so the base completion handling
        /// does not run for this action.
        /// </summary>
        protected override void onAbLoadComplete()
        {
        }
    }

    // 슬롯 인트로 (프리팹)
    public class LoadSlotIntroPrefabAction : LoadAssetBundleAction
    {
        string m_slotid;
        Transform m_tfmParent;

        public LoadSlotIntroPrefabAction(string slotid, Transform tfmParent)
        {
            m_slotid = slotid;
            m_tfmParent = tfmParent;
        }

        protected override void onEnter()
        {
            enableCache(false);

            // The key is built from the lowercased slot id; UnLoadSlotIntroPrefabAction builds the
            // same key, so the two must stay in step.
            string slotintroKeyName = "slotintro_" + m_slotid.ToLower();

            // A slot with no intro prefab finishes at once instead of loading, so the state goes
            // on without it.
            if( AssetDefine.existPrefabMainAsset( slotintroKeyName ) == true)
            {
                load(slotintroKeyName);
            }
            else
            {
                finish();
            }
        }

        override protected void onLoadCompete(GameObject prefab)
        {
            // The action finishes even when instantiation returns null.
            GameObject goIntroPrefab = PrefabUtil.Instantiate(prefab, m_tfmParent);
            if (goIntroPrefab != null)
            {
                // 활성화 해주자
                goIntroPrefab.SetActive(true);
            }

            finish();
        }
    }
}
