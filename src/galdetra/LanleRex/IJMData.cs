namespace galdetra.LanleRex
{
	/// <summary>
	/// Marks what a JMDataBox holds.
	/// </summary>
	public interface IJMData
	{
	}
}
