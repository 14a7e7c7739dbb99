namespace galdetra
{
	/// <summary>
	/// The script engine's host switches: showDebugGui shows the script debug panel (the admin
	/// command "debugjs" flips it). There is no script engine in this build.
	/// </summary>
	public class JSEngine
	{
		public static bool showDebugGui = false;
	}
}
