/*
 * Starts a download of the banner image named on the sibling PromoBannerCS into the assigned
 * banner object. It tears that download down when this object is destroyed, and forwards clicks on
 * the banner to the promo handler.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class PromoBannerJS : MonoBehaviour
    {
        public GameObject _TfmBanner;

        BannerDownloadFSM m_bnDownFsm = null;

        // Use this for initialization
        void Start()
        {
            Transform tfmBanner = _TfmBanner.transform;

            PromoBannerCS bnCs = GetComponent<PromoBannerCS>();
            string bnName = bnCs.bannerName;

            // Any earlier download machine is destroyed before a new one replaces it, so each
            // banner runs at most one.
            if (m_bnDownFsm != null)
            {
                m_bnDownFsm.destroyFSM();
                m_bnDownFsm = null;
            }
            m_bnDownFsm = new BannerDownloadFSM(bnName, tfmBanner);
            m_bnDownFsm.startFSM();
        }

        void OnDestroy()
        {
            if (m_bnDownFsm != null)
            {
                m_bnDownFsm.destroyFSM();
                m_bnDownFsm = null;
            }
        }

        public void OnClick()
        {
            PromoBannerCS bnCs = GetComponent<PromoBannerCS>();
            if (bnCs != null)
            {
                D.Log("Banner Clicked main: " + bnCs.clickMainType + " sub:" + bnCs.clickSubType);
                // Both types are lowercased before comparison, so a main type of "OpenURL" also
                // matches; that main type is not passed on here.
                string mainType = bnCs.clickMainType.ToLower();
                string subType = bnCs.clickSubType.ToLower();
                if (mainType != "openurl")
                {
                    SlotUtil.procPromoBanner(mainType, subType);
                }
            }
            else
            {
                D.Log("clicked but bannercs is null");
            }
        }
    }
}
