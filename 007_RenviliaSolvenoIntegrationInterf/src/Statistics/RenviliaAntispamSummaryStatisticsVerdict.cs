namespace Renvilia.Solveno.Integration.Interfaces.Statistics
{
    /// <summary>Anti-Spam verdict values.</summary>
    public enum RenviliaAntispamSummaryStatisticsVerdict
    {
        /// <summary>Message is clean.</summary>
        Clean = 0,

        /// <summary>Message is spam.</summary>
        Spam = 1,

        /// <summary>Message is possible spam.</summary>
        ProbableSpam = 2,

        Formal = 3,

        /// <summary>Message was detected as originated from an address, specified in black list.</summary>
        Blacklisted = 4,

        /// <summary>Message was detected as originated from an address, specified in white list.</summary>
        Trusted = 5,

        /// <summary>Mass mail message.</summary>
        MassMail = 6,

        /// <summary>Phishing message.</summary>
        Phishing = 7,

        /// <summary>Message was not processed by Anti-Spam due to an error.</summary>
        NotScannedByError = 8
    }
}
