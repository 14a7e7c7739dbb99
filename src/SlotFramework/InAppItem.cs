/*
 * Describes one purchasable product for Unity IAP: a shared id, its ProductType and optional
 * per-store ids. The appleId and googleId getters fall back to the shared id when the
 * store-specific one is null or empty. For example, new InAppItem("pack1",
 * ProductType.Consumable).appleId returns "pack1".
 */
using UnityEngine.Purchasing;

namespace SlotFramework
{
    public class InAppItem
    {        
        private string m_id;
        ProductType m_eType;
        private string m_appleId;
        private string m_googleId;
       
        public InAppItem(string id, ProductType eType, string appleId = null, string googleId = null)
        {
            m_id = id;
            m_eType = eType;
            m_appleId = appleId;
            m_googleId = googleId;
        }

        public string id
        {
            get
            {
                return m_id;
            }
        }

        public ProductType eType
        {
            get
            {
                return m_eType;
            }
        }

        public string appleId
        {
            get
            {
                if (!string.IsNullOrEmpty(m_appleId))
                {
                    return m_appleId;
                }
                return m_id;
            }
        }

        public string googleId
        {
            get
            {
                if (!string.IsNullOrEmpty(m_googleId))
                {
                    return m_googleId;
                }
                return m_id;
            }
        }
    }
}
