namespace MoreMountains.Tools
{
	/// <summary>
	/// The common base of every MMEventListener, whatever its event type.
	/// </summary>
	public interface MMEventListenerBase
	{
	}
}
