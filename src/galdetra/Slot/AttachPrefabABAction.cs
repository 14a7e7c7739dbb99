/*
 * Loads a prefab from the main asset bundle and instantiates it, under a RectTransform parent when
 * one is given, then finishes the action. When the prefab is not registered as a main asset, the
 * action finishes at once and nothing is created. onLoadCompete receives the loaded prefab, places
 * the instance and keeps it in m_goTarget.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{   
    public class AttachPrefabABAction : LoadAssetBundleAction
    {
        private string  m_assetPrefabName;
        private float m_posX;
        private float m_posY;
        private bool m_bOffset;
        public GameObject m_goTarget;

        private RectTransform m_target;
        
        public AttachPrefabABAction(string assetName, RectTransform target, float posX, float posY, bool bOffset) 
        {
            m_assetPrefabName = assetName;
            m_target = target;
            m_posX = posX;
            m_posY = posY;
            m_bOffset = bOffset;
            
        }

            
        protected override void onEnter ()
        {   
            useMainAssetBundle();
            // Cleared on every entry, so a run that skips loading leaves no instance from an
            // earlier run.
            m_goTarget = null;
            
            if (AssetDefine.existPrefabMainAsset(m_assetPrefabName))
            {
                load(m_assetPrefabName);
            }
            else
            {
                finish();
            }
        }
        

        protected override void onLoadCompete (GameObject prefab)
        {
            if(m_target != null)
            {  
                // With the offset flag the given values are added to the prefab's own anchored
                // position. For example, a prefab at (10, 20) with posX 5 and posY -5 ends at (15,
                // 15). Without the flag the instance is placed at exactly (5, -5).
                if(m_bOffset)
                {
                     m_goTarget = PrefabUtil.InstantiateNoPS(prefab, m_target);
                     if( m_goTarget != null)
                     {
                         RectTransform rect = m_goTarget.GetComponent<RectTransform>();
                         if (rect != null)
                         {
                             rect.anchoredPosition = new Vector2(rect.anchoredPosition.x + m_posX, rect.anchoredPosition.y + m_posY);
                         }
                     }
                }else
                {
                    m_goTarget = PrefabUtil.Instantiate(prefab, m_target);
                    if (m_goTarget != null)
                    {
                        RectTransform rect = m_goTarget.GetComponent<RectTransform>();
                        if (rect != null)
                        {
                            rect.anchoredPosition = new Vector2(m_posX, m_posY);
                        }
                    }
                }
            }
            else
            {
                // Without a parent the prefab is instantiated at scene root, the position values
                // are ignored and m_goTarget stays null.
                Object.Instantiate(prefab);
            }
            
            finish();
        }

    }
}
