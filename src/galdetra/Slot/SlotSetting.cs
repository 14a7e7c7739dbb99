/*
 * Keeps per-prefab settings keyed by prefab name: where each prefab comes from and the GameObject
 * once it is loaded. It also holds three flags for loading the bonus, jackpot and free-spin entry
 * effects. The setters create an entry on first use and then overwrite one field. The getters fall
 * back to SlotPrefabOrigin.NotInUse or null for names never set, and clear() drops every entry
 * without touching the flags.
 */
using UnityEngine;
using System.Collections.Generic;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotSetting : IJMData
    {
        /// <summary>
        /// Origin and loaded prefab are set independently, so an entry made by setLoadedPrefab
        /// keeps the enum's default origin until setPrefabOrigin is called.
        /// </summary>
        class SlotPrefabUseInfo
        {
            public string prefabName;
            public SlotPrefabOrigin ePrefabOrigin;
            public GameObject prefabLoaded;
            
            public SlotPrefabUseInfo(string _prefabName)
            {
                prefabName = _prefabName;
            }
        };
        
        
        
        private Dictionary<string, SlotPrefabUseInfo> m_dicSlotPrefabUserInfo = new Dictionary<string, SlotPrefabUseInfo>();
        
        public void setPrefabOrigin(string prefabName, SlotPrefabOrigin ePrefabOrigin)
        {
            if(m_dicSlotPrefabUserInfo.ContainsKey(prefabName) == false)
            {
                SlotPrefabUseInfo info = new SlotPrefabUseInfo(prefabName);
                m_dicSlotPrefabUserInfo[prefabName] = info;
            }
            m_dicSlotPrefabUserInfo[prefabName].ePrefabOrigin = ePrefabOrigin;
        }
        
        public SlotPrefabOrigin getPrefabOrigin(string prefabName)
        {
            if(m_dicSlotPrefabUserInfo.ContainsKey(prefabName) == false)
            {
                return SlotPrefabOrigin.NotInUse;
            }
            return m_dicSlotPrefabUserInfo[prefabName].ePrefabOrigin;
        }
        
        public void setLoadedPrefab(string prefabName, GameObject prefab)
        {
            if(m_dicSlotPrefabUserInfo.ContainsKey(prefabName) == false)
            {
                SlotPrefabUseInfo info = new SlotPrefabUseInfo(prefabName);
                m_dicSlotPrefabUserInfo[prefabName] = info;
            }
            m_dicSlotPrefabUserInfo[prefabName].prefabLoaded = prefab;
        }
        
        public GameObject getLoadedPrefab(string prefabName)
        {
            if(m_dicSlotPrefabUserInfo.ContainsKey(prefabName) == false)
            {
                return null;
            }
            return m_dicSlotPrefabUserInfo[prefabName].prefabLoaded;
        }
        
        public void clear()
        {
            // After this every getter returns its fallback until the names are set again.
            m_dicSlotPrefabUserInfo.Clear();
        }

        public bool bLoadBonusEnterEffect = true;       //보너스게임 진입 효과 로드 여부
        public bool bLoadJackpotEnterEffect = true;     //잭팟게임 진입 효과 로드 여부
        public bool bLoadFreespinEnterEffect = true;    //프리스핀 진입 효과 로드 여부
}

}// end namespace galdetra.Slot
