/*
 * When dimmed, a symbol runs the base dimming and then sets its static image to white at 20
 * percent opacity.
 */
using DG.Tweening;

using UnityEngine;
using UnityEngine.UI;

using SlotFramework;


namespace galdetra.Slot
{
    public class Symbol_GoldenCrown : Symbol
    {
        public Symbol_GoldenCrown() : base()
        {
        }

        public override void StateDim()
        {
            base.StateDim();

            symbolTag.SetStaticImageColor(new Color(1.0f, 1.0f, 1.0f, 0.2f));
        }
    }
}
