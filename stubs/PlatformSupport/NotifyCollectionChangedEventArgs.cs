// Stand-in for the PlatformSupport collections library's NotifyCollectionChangedEventArgs, the part of it
// that src/PlatformSupport does not hold. Only the type is named (by the event handler delegate there).
namespace PlatformSupport.Collections.Specialized
{
	public class NotifyCollectionChangedEventArgs : System.EventArgs
	{
	}
}
