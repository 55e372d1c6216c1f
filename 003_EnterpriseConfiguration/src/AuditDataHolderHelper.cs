/*
 * Casts a subset to IAuditDataHolder, and throws ContractViolationException when it is null or
 * doesn't implement it.
 */
using Enterprise.Common;

namespace Enterprise.Configuration
{
    public static class AuditDataHolderHelper
    {
        public static IAuditDataHolder CastSubsetToAuditDataHolder(object subset) =>
            subset as IAuditDataHolder ?? throw new ContractViolationException("auditDataHolder");
    }
}
