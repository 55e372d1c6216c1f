using Enterprise.Notifications.Providers;

namespace Common.Notifications
{
	/// <summary>
	/// One way of telling about a product notification, e.g. an administration-server event.
	/// </summary>
	public interface INotifier
	{
		void Notify(IEntityValueProvider valueProvider);
	}
}
