/*
 * Creates a disposable service provider for an out-of-process service.
 */
using Enterprise.Common.Services.Wcf;

namespace Enterprise.Common.Services
{
	public interface IOutprocServiceProviderFactory
	{
		IDisposableServiceProvider CreateOutprocService();
	}
}
