/*
 * Classifies KashellResult values as errors or detections and derives a detect-type label from
 * them.
 */
namespace Enterprise.Common.Kashell
{
    public static class KashellResultExtensions
    {
        public static bool IsErroneous(this KashellResult result)
        {
            // Only Timeout and ProcessingError count as errors.
            return result == KashellResult.Timeout || result == KashellResult.ProcessingError;
        }

        public static bool IsDetect(this KashellResult result)
        {
            return result == KashellResult.Infected ||
                   result == KashellResult.Disinfected ||
                   result == KashellResult.Suspicious ||
                   result == KashellResult.DeterministicAntiphishingDetect ||
                   result == KashellResult.HeuristicAntiphishingDetect ||
                   result == KashellResult.WmufDetect;
        }

        public static string GetSilentDetectType(this KashellResult kashellResult, bool isSilentDetectEnabled)
        {
            // With silent detection off the label is always empty. With it on, any IsDetect result
            // gives "Loud", SilentDetect gives "Silent", and all other results, errors included,
            // give empty.
            if (isSilentDetectEnabled)
            {
                if (kashellResult.IsDetect())
                {
                    return "Loud";
                }

                if (kashellResult == KashellResult.SilentDetect)
                {
                    return "Silent";
                }
            }

            return string.Empty;
        }
    }
}
