/*
 * Completion step for screen hits; onEnter only runs the base behavior.
 */
namespace galdetra.Slot
{
	public class ScreenHitCompleteAction_VegasCatch : ScreenHitCompleteAction
	{
	    public ScreenHitCompleteAction_VegasCatch()
	    {
	    }
	    
	    protected override void onEnter()
	    {
	        base.onEnter();
	    }
	}
}
