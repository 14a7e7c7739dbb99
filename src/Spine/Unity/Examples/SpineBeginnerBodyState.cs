/*
 * Lists three body states for a Spine example, numbered 0 to 2, with Idle as the default.
 */
namespace Spine.Unity.Examples
{
	public enum SpineBeginnerBodyState
	{
		Idle = 0,
		Running = 1,
		Jumping = 2,
	}
}
