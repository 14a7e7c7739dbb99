/*
 * Unity component whose Start is empty, so attaching it adds no behaviour of its own.
 */
using UnityEngine;

using DG.Tweening;
using SlotFramework;


namespace galdetra.Slot
{
    public class RespinEvent_Surfer : MonoBehaviour
    {
        public RespinEvent_Surfer() { }

        private void Start()
        {
        }
    }
}
