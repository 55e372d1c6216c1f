/*
 * Picks the aspect applier to use: a new NoAspectApplier when aspects are not needed, otherwise
 * the supplied applier unchanged.
 */
namespace Enterprise.Common.Aop
{
    public static class AspectApplierFactory
    {
        public static IAspectApplier CreateAspectApplier(IAspectApplier aspectApplier, bool needApplyAspects)
        {
            IAspectApplier result;
            // When the flag is false, the supplied applier is ignored.
            if (!needApplyAspects)
            {
                var newApplier = new NoAspectApplier();
                result = newApplier;
            }
            else
            {
                result = aspectApplier;
            }

            return result;
        }
    }
}
