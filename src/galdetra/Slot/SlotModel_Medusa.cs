/*
 * Makes the slot model create and expose a SpinResultMan_Medusa.
 */
using Telsavex.Dar2.SlotMachine;
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotModel_Medusa : SlotModel
    {
        public SlotModel_Medusa()
        {
        }

        public override SpinResultMan createResultMan()
        {
            return new SpinResultMan_Medusa();
        }


        /// <summary>
        /// A non-null manager of any other type throws InvalidCastException here.
        /// </summary>
        public SpinResultMan_Medusa spinResultMan
        {
            get
            {
                return (SpinResultMan_Medusa)this.m_spinResultMan;
            }
        }
    }
}
