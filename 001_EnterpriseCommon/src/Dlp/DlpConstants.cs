/*
 * Gathers the fixed limits, event identifiers and fingerprinting thresholds used by Dlp detection.
 * Two of the context-length limits are properties rather than constants, so they are worked out at
 * run time.
 */
namespace Enterprise.Common.Dlp
{
    using System;

    public static class DlpConstants
    {
        /// <summary>
        /// Const values are copied into each calling assembly when it is compiled, so changing one
        /// has no effect on callers until they are rebuilt.
        /// </summary>
        public const int MaxDetectContextsForFile = 10;

        public const int MaxDetectContextsForCategory = 50;

        public const int MaxDetectedViolationsCount = 1000;

        public const int DetectContextTermPadding = 20;

        /// <summary>
        /// Every read calls the file checker again. The limit is 500 when the enabler file is
        /// absent from the product binary directory, and 100000 when it is present.
        /// </summary>
        public static uint MaxDetectContextLength
        {
            get
            {
                if (!SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("large-detection-context.enabler"))
                {
                    return 500;
                }

                return 100000;
            }
        }

        /// <summary>
        /// This checks the same enabler file as MaxDetectContextLength. Template contexts default
        /// to 1000, twice the ordinary limit, and rise to the same 100000 ceiling when the file is
        /// present.
        /// </summary>
        public static uint MaxTemplateDetectContextLength
        {
            get
            {
                if (!SpecialBehaviourFileExistsChecker.DoesFileExistInProductBinaryDirectory("large-detection-context.enabler"))
                {
                    return 1000;
                }

                return 100000;
            }
        }

        public static readonly Guid DlpUnknownViolatorId = new Guid("00000000-0000-0000-0000-000000000000");

        public const int CsvStreamReadTimeoutInSeconds = 30;

        public const int DlpIncidentCreatedEventId = 16000;

        public const int SecurityOfficerEmailsNotConfiguredEventId = 16501;

        public const int DlpIncidentDataSavingRequestedEventId = 16012;

        public const int DlpIncidentDataArchivingRequestedEventId = 16013;

        public const int DlpSdfCategoryImportFormatErrorEventId = 16015;

        public const int DlpVendorCategoriesWereAddedEventId = 16100;

        public const int QuoteFingerprintingMatchingThreshold = 1;
        public const int QuoteFingerprintingMinimalDataLimit = 1000;
        /// <summary>
        /// Together with the maximum below, this gives a template matching range of 50 to 90
        /// percent.
        /// </summary>
        public const int TemplateFingerprintingMatchingMinPercent = 50;
        public const int TemplateFingerprintingMatchingMaxPercent = 90;
        public const int TemplateFingerprintingMinimalDataLimit = 250;
    }
}
