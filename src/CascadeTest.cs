/*
 * Sets up and runs a test of a cascading slot machine. Start adds one ReelData object five times,
 * so every reel shares it, then initializes the machine with a SymbolResourceManager and hands it
 * the reels. onSpin plays a spin to fixed stop positions with one set of winning cells. It then
 * installs two callbacks: one shrinks and releases each disappearing symbol, and one continues the
 * spin two seconds after each spin ends.
 */
using galdetra;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using SlotFramework;

public class CascadeTest : MonoBehaviour {

    public galdetra.Slot.CascadingMachine machine;
    public SymbolResourceManager res;

    ReelsData reelsData = new ReelsData();

    // Use this for initialization
    void Start () {
        // Because the same reel object is added five times, a change to it affects every reel.
        ReelData reel = this.makeDummyReel( 60 );
        this.reelsData.Add( reel );
        this.reelsData.Add( reel );
        this.reelsData.Add( reel );
        this.reelsData.Add( reel );
        this.reelsData.Add( reel );
        this.machine.initMachine<galdetra.Slot.CascadingReel>( this.res, 5, 3, 130f, 130f, 0.0f, true );
        this.machine.setReelsData( this.reelsData );
    }

    public ReelData makeDummyReel( int nSize )
    {
        ReelData reel = new ReelData();
        for ( int i = 0; i < nSize; i++ )
        {
        }
        return reel;
    }

    // Update is called once per frame
    void Update () {
		
	}

    public void onSpin()
    {
        // There is one stop position per reel, five in all, to match the five entries added in
        // Start.
        ReelStopPos pos = new ReelStopPos();
        pos.Add( 10 );
        pos.Add( 11 );
        pos.Add( 12 );
        pos.Add( 13 );
        pos.Add( 14 );

        SlotCells cellsWin = new SlotCells();
        cellsWin.Add( 0, 1 );
        cellsWin.Add( 1, 1 );
        cellsWin.Add( 1, 2 );
        cellsWin.Add( 2, 0 );
        cellsWin.Add( 2, 2 );

        SlotCells cellsWin2 = new SlotCells();
        cellsWin2.Add(0,0);
        cellsWin2.Add( 1, 1 );
        cellsWin2.Add( 2, 0 );
        cellsWin2.Add( 2, 1 );
        cellsWin2.Add( 3, 1 );

        List<SlotCells> winList = new List<SlotCells>();
        winList.Add( cellsWin );
        winList.Add( cellsWin2 );
        winList.Add( cellsWin );
        winList.Add( cellsWin2 );

        this.machine.playSpin( this.reelsData, pos, cellsWin );
        // Each removed symbol is first scaled to 0.2 over 0.5 seconds, and only then is it given
        // back to the resource manager through its SymbolTag.
        this.machine.gs_fnOnDisappear = ( go ) => {
            go.transform.DOScale( 0.2f, 0.5f ).OnComplete( () => {
                SymbolTag tag = go.GetComponent<SymbolTag>();
                this.res.releaseSymbolResource( tag );
            } );
        };
        // Waits two seconds after a spin ends, then asks the machine to continue with a null
        // argument.
        this.machine.gs_fnEndOfSpin = ( hasNext ) => {
            DOVirtual.DelayedCall( 2f, () => {
                bool hasNext2 = this.machine.continueSpin( null );
            }  );
        };
    }
}
