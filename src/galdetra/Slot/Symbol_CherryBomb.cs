/*
 * Dims an ordinary CherryBomb symbol by running the base dim state and then setting its static
 * image colour to white at alpha 0.2, the same fade used for bomb symbols.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_CherryBomb : Symbol
    {
        public Symbol_CherryBomb()
            : base()
        {

        }

        //************ 스톱심볼(Symbol.State.Dim)일 때 StateDim 함수 호출 - 연출후의 특수처리 ************
        public override void StateDim()
        {
            base.StateDim();
            this.symbolTag.SetStaticImageColor(new Color(1f, 1f, 1f, 0.2f));
        }
    }
}
