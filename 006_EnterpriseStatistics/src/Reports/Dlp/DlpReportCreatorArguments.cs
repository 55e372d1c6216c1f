/*
 * Groups the services that DLP report creation depends on into one object so they can be handed
 * over as a single argument: storage, email delivery, support logging, subset serialization,
 * storage error messages and a creation guard.
 */
namespace Enterprise.Statistics.Reports.Dlp
{
    using Enterprise.Common.Logging;
    using Enterprise.Common.Threading;
    using Enterprise.Configuration.Storage;

    public sealed class DlpReportCreatorArguments
    {
        public DlpReportCreatorArguments(
            IDlpReadyReportStorer reportStorer,
            IDlpReportEmailSender emailSender,
            ISupportInformationLogger supportInformationLogger,
            IXmlSubsetSerializerProvider subsetSerializerProvider,
            ReportStorageErrorMessagesProvider reportCreationErrorMessageProvider,
            IGuard reportCreationGuard)
        {
            // The constructor only copies the arguments and checks none of them for null. Because
            // every property has a private setter, the services stay as given for the object's
            // lifetime.
            ReportCreationGuard = reportCreationGuard;
            ReportStorer = reportStorer;
            EmailSender = emailSender;
            SupportInformationLogger = supportInformationLogger;
            SubsetSerializerProvider = subsetSerializerProvider;
            ReportCreationErrorMessageProvider = reportCreationErrorMessageProvider;
        }

        public IDlpReadyReportStorer ReportStorer { get; private set; }

        public IDlpReportEmailSender EmailSender { get; private set; }

        public ISupportInformationLogger SupportInformationLogger { get; private set; }

        public IXmlSubsetSerializerProvider SubsetSerializerProvider { get; private set; }

        public ReportStorageErrorMessagesProvider ReportCreationErrorMessageProvider { get; private set; }

        public IGuard ReportCreationGuard { get; private set; }
    }
}
