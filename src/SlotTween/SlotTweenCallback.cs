/*
 * Declares tween callback delegates, one taking no argument and one taking an object argument.
 */
namespace SlotTween
{
	public delegate void SlotTweenCallback();

	public delegate void SlotTweenCallbackWithArg( object arg );
}
