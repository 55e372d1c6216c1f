/*
 * Reports whether the license is functional, together with an InvalidityReason value.
 */
using Enterprise.LicensingPDK.Interfaces;

namespace Enterprise.Common.Licensing
{
    public interface ILicensingFunctionalStatusProvider
    {
        bool IsLicenseFunctional { get; }
        InvalidityReason InvalidityReason { get; }
    }
}
