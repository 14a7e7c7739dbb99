/*
 * Exposes a fixed bundle version string; version simply returns major_version.
 */
namespace SlotFramework
{
	public static class CurrentBundleVersion
	{
        public static readonly string major_version = "1.1.61";
        public static string version
        {
            get
            {
                return major_version;
            }
        }
    }
}
