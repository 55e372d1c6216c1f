namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
    /// <summary>Anti-Spam verdict values.</summary>
    public enum RenviliaAntispamDetailedStatisticsVerdict
    {
        /// <summary>Message is spam.</summary>
        Spam = 0,

        /// <summary>Message is possible spam.</summary>
        ProbableSpam = 1,

        Formal = 2,

        /// <summary>Message was detected as originated from an address, specified in black list.</summary>
        Blacklisted = 3,

        /// <summary>Message was detected as originated from an address, specified in white list.</summary>
        Trusted = 4,

        /// <summary>Mass mail message.</summary>
        MassMail = 5,

        /// <summary>Phishing message.</summary>
        Phishing = 6,

        /// <summary>Message was not processed by Anti-Spam due to an error.</summary>
        NotScannedByError = 7
    }
}
