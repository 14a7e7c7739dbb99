/*
 * Symbol whose dim state, after the base one, tints its static image white at 0.2 alpha, so dimmed
 * SupernineBells symbols show at one fifth opacity.
 */
using UnityEngine;

namespace galdetra.Slot
{
    /**
     * 슬롯 게임 상의 심볼 클래스.
	 */
    public class Symbol_SupernineBells : Symbol
    {
        public Symbol_SupernineBells() { }
        
        public override void StateDim()
        {
            base.StateDim();
            this.symbolTag.SetStaticImageColor(new Color(1f, 1f, 1f, 0.2f));
        }
    }
}
