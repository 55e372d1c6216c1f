namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
    /// <summary>Anti-Virus verdict detailed values.</summary>
    public enum RenviliaAntivirusDetailedStatisticsVerdict
    {
        /// <summary>Message is infected or suspicious.</summary>
        InfectedOrSuspicious = 0,

        /// <summary>Message body or attachment is password protected.</summary>
        PasswordProtected = 1,

        /// <summary>Message was detected by attachment filtering.</summary>
        DetectedByAttachmentFiltering = 2,

        /// <summary>Message was not scanned by Anti-Virus due to an error.</summary>
        NotScannedByError = 3
    }
}
