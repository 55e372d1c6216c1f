
/*
 * A subset that can compare itself with another subset and clone itself.
 */
namespace Enterprise.Configuration
{
	public interface ISubsetBase
	{
		bool Compare(ISubsetBase subset);

		ISubsetBase Clone();
	}
}
