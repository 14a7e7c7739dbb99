namespace galdetra.LanleRex
{
	/// <summary>
	/// What an event listener is given.
	/// </summary>
	public class EventArg
	{
	}
}
