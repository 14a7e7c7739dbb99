namespace galdetra.LanleRex
{
	public static class JMEvent
	{
		/// <summary>
		/// An action is done.
		/// </summary>
		public const string FINISHED = "FINISHED";

		/// <summary>
		/// An FSM reached its end state; raised on endFSM.
		/// </summary>
		public const string FSM_FINISHED = "FSM_FINISHED";
	}
}
