/*
 * Row of per-verdict counts for one period of the antivirus detailed report, with a total across
 * all verdicts.
 */
using System;

namespace Statistics.Reports.Model
{
    [Serializable()]
    public class AntivirusDetailedReportRow
    {
        /// <summary>
        /// Leaves every count and Total at zero and Period empty rather than null.
        /// </summary>
        public AntivirusDetailedReportRow()
        {
            Period = String.Empty;
        }

        public AntivirusDetailedReportRow(string period, long clean, long disinfected, long infected, long suspicious, long @protected, long attachmentFiltering, long licenseViolation, long databaseError, long processingError)
        {
            Period = period;
            Clean = clean;
            Disinfected = disinfected;
            Infected = infected;
            Suspicious = suspicious;
            Protected = @protected;
            AttachmentFiltering = attachmentFiltering;
            LicenseViolation = licenseViolation;
            DatabaseError = databaseError;
            ProcessingError = processingError;
            // Total is fixed here, and assigning a count through its setter later does not change
            // it. Example: clean 5, infected 2 and every other count 0 give Total 7.
            Total = clean + disinfected + infected + suspicious + @protected + attachmentFiltering + licenseViolation + databaseError + processingError;
        }

        public string Period { get; set; }
        public long Clean { get; set; }
        public long Disinfected { get; set; }
        public long Infected { get; set; }
        public long Suspicious { get; set; }
        public long Protected { get; set; }
        public long AttachmentFiltering { get; set; }
        public long LicenseViolation { get; set; }
        public long DatabaseError { get; set; }
        public long ProcessingError { get; set; }
        public long Total { get; set; }
    }
}
