/*
 * Shows the jackpot-entry effect: it activates the object and plays its Animation, then after a
 * fixed 2.4 seconds hides it, stops the animation and calls callbackEnd, which must not be null.
 */
using DG.Tweening;
using UnityEngine;
using System;

namespace SlotFramework
{
    public class JackpotEnterEffect : MonoBehaviour
    {
        public Animation ani;

        public void startAni(Action callbackEnd)
        {
            this.gameObject.SetActive(true);

            ani.Play();

            DOVirtual.DelayedCall(2.4f, delegate ()
            {
                this.gameObject.SetActive(false);
                ani.Stop();

                callbackEnd();
            });
        }

    } // end class JackpotEnterEffect
} // end namespace SlotFramework
