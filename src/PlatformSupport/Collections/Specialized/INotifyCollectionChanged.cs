/*
 * Declares a collection-changed event, its handler delegate and the five change actions it
 * reports, numbered 0 to 4.
 */
namespace PlatformSupport.Collections.Specialized
{
	public interface INotifyCollectionChanged
	{
		event NotifyCollectionChangedEventHandler CollectionChanged;
	}

	public enum NotifyCollectionChangedAction
	{
		Add = 0,
		Remove = 1,
		Replace = 2,
		Move = 3,
		Reset = 4,
	}

	public delegate void NotifyCollectionChangedEventHandler( object sender, NotifyCollectionChangedEventArgs e );
}
