/*
 * Symbol with a fire child object. Set_Fire shows it, P1W1StopAllPlay hides it and stops all
 * animations, and OnSpawn calls P1W1StopAllPlay so each spawn starts with the fire hidden.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    using System = global::System;
    public class Symbol_P1W1_MagicLamp : Symbol
    {

        public GameObject m_fire;

        public Symbol_P1W1_MagicLamp() : base()
        {
        }

        public void Set_Fire()
        {
            m_fire.SetActive(true);
        }

        public void P1W1StopAllPlay()
        {            
            m_fire.SetActive(false);
            base.StopAllPlay();
        }

        /// <summary>
        /// Plain StopAllPlay leaves the fire object as it is.
        /// </summary>
        override public void StopAllPlay()
        {

            base.StopAllPlay();
        }

        protected override void OnSpawn()
        {
            P1W1StopAllPlay();
        }
    }
}
