using Enterprise.Common.Threading;

namespace Enterprise.Common.Aop
{
    /// <summary>
    /// Создает прокси объект и добавляет туда перехватчики.
    /// ОБРАТИТЕ ВНИМАНИЕ!!! Объект может использоваться параллельно.
    /// </summary>
    [Concurrent]
    public interface IAspectApplier
    {
        /// <summary>
        /// Returns a proxy that implements serviceType.
        /// </summary>
        object Apply(object service, System.Type serviceType);
    }
}
