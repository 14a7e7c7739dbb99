/*
 * Builds the stoppable reel machine. It sets the hidden symbol counts, then lays out 5 reels by 3
 * rows of 140 by 140 symbols, and attaches the game's reel variables and a descending z-order. It
 * then loads the model's reel strips and shuffles the start positions. Last, it stops the sticky
 * layer from overriding symbol animations and passes the configured machine to the
 * oversized-symbol helper.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class CreateSlotMachineAction_Sabangshin : JMAction
    {
        static System.Comparison<VirtualReelStripSymbol> symbolComparison;
        public CreateSlotMachineAction_Sabangshin()
        {

        }

        protected override void onEnter()
        {
            SlotModel model = dataBox.getData<SlotModel>();
            SlotUI_Sabangshin ui = dataBox.getData<SlotUI_Sabangshin>();

            StoppableMachine stopMachine = ui.stopMachine;
            // This is set before initMachine, and the reel data is loaded only after the layout
            // exists.
            stopMachine.setHiddenSymbolCount(1,1);
            stopMachine.initMachine<StoppableReel>(
                ui.symbolResMan,
                5,//Reel 수
                3,    //Row 수
                140f,//Symbol Width
                140f,//Symbol Height
                3f
                ,true
                );

            stopMachine.setReelVariables(new ReelVariables_Sabangshin());
            stopMachine.setSymbolZorderFunc(CReelDefine.ZORDER_OPTION_DESCENDING);
            stopMachine.setReelsData(model.reelsData, true);
            stopMachine.shuffleReelPositions();

            stopMachine.stickySymbolLayer.overrideSymbolAni = false;
            ui.superSizeSymbol.init(stopMachine);

            
            finish();
        }
    }
}
