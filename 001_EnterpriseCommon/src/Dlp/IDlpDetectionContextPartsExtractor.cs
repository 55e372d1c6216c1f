/*
 * Splits DLP detection contexts into parts and returns them as a sequence of part sequences.
 * Fingerprint detection contexts have their own method.
 */
using System.Collections.Generic;

namespace Enterprise.Common.Dlp
{
    public interface IDlpDetectionContextPartsExtractor
    {
        IEnumerable<IEnumerable<DlpDetectionContextPart>> GetParts(IEnumerable<DlpDetectionContext> detectionContexts);
        IEnumerable<IEnumerable<DlpDetectionContextPart>> GetFingerprintCategoryIncidentParts(IEnumerable<DlpFingerprintDetectionContext> detectionContexts);
    }
}
