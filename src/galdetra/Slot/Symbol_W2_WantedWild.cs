/*
 * A second-wild symbol whose Start and StateIdle do nothing. On spawn it hides its hit child and
 * runs the base stop, so each spawned instance starts without the hit effect showing.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_W2_WantedWild : Symbol
    {
        public GameObject m_pimg;
        public GameObject m_phitani;
        public Symbol_W2_WantedWild()
        {

        }
        #region [Override Functions]
        protected override void Start()
        {
        }


        public override void StateIdle()
        {
        }

        public void ScattertopAllPlay()
        {
            m_phitani.SetActive(false);
            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
            ScattertopAllPlay();
        }
        #endregion // #### override functions ####   
    }
}
