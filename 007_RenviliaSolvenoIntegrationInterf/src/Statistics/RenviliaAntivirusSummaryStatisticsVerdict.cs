namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
    /// <summary>Anti-Virus verdict summary values.</summary>
    public enum RenviliaAntivirusSummaryStatisticsVerdict
    {
        /// <summary>Message is clean.</summary>
        Clean = 0,

        /// <summary>Message is infected or suspicious.</summary>
        InfectedOrSuspicious = 1,

        /// <summary>Message body or attachment is password protected.</summary>
        PasswordProtected = 2,

        /// <summary>Message was detected by attachment filtering.</summary>
        DetectedByAttachmentFiltering = 3,

        /// <summary>Message was not scanned by Anti-Virus due to an error.</summary>
        NotScannedByError = 4
    }
}
