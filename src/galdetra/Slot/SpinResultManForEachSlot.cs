namespace galdetra.Slot
{
    using UnityEngine;
    using Telsavex.Dar2;
	using Telsavex.Dar2.SlotMachine;
    
    /// <summary>
    /// T1 : stepResult => 연출 단계별 Info
    /// T2 : AnsPacket => 서버 응답 Packet
    /// </summary>
    public abstract class SpinResultManForEachSlot<T1, T2> : SpinResultMan
        where T1 : SingleSpinResultInfo
        where T2 : IDarMsg
    {
        /// <summary>
        /// Each slot parses its own answer packet into T1 results, adding them in order.
        /// </summary>
        public abstract void addResultFromSpinAnsPacket(T2 spinAnsResult);
        
        protected SpinResultManForEachSlot() {}
        
        /// <summary>
        /// Hides the base method. The cast throws if a stored result is not a T1, and null passes
        /// through unchanged.
        /// </summary>
        public new T1 getCurrentSpin()    //new : 하위타입으로 반환
        {
            return (T1)base.getCurrentSpin();
        }
    }
}
