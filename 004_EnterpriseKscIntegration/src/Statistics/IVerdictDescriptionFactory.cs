/*
 * Contract that builds a VerdictDescription from a value-type verdict and an array of per-period
 * amounts; it is declared contravariant in the verdict type.
 */
namespace Enterprise.Ksc.Integration.Statistics
{
    public interface IVerdictDescriptionFactory<in TKscVerdict> where TKscVerdict: struct
    {
        VerdictDescription Create(TKscVerdict verdict, int[] amountPerPeriods);
    }
}
