using Enterprise.Pelnelix.Interfaces.Licensing;

namespace Enterprise.Common.Licensing
{
    public interface ILicensingFunctionalStatusProvider
    {
        bool IsLicenseFunctional { get; }
        InvalidityReason InvalidityReason { get; }
    }
}
