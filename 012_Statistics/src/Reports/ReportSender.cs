/*
 * Emails a finished report. Recipients come from the administrator address and an optional custom
 * list. The message is built from a template whose values include the report name and the
 * localized detail level, and the report body is attached as a UTF-8 file. Sending errors surface
 * as a HumanReadableException with a localized message.
 */
using Configuration.SecurityForExchange.Notifications;
using Configuration.SecurityForExchange.Statistics;
using Enterprise.Common;
using Common.Emailing;
using Common.Emailing.Smtp;
using Enterprise.Common.Localizing;
using Enterprise.Common.Mailing;
using Enterprise.Notifications;
using Enterprise.Notifications.Notifiers;
using Enterprise.Notifications.Providers;
using Common.Statistics;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Statistics.Reports
{
	public sealed class ReportSender : IReportSender
	{
		public ReportSender(ITemplatedEmailFactory emailFactory, IEmailSender emailSender, IEmailSendingSettingsProvider emailSendingSettingsProvider, EmailTemplate emailTemplate, IReportFileNameGenerator reportFileNameGenerator, IResourceProvider resourceProvider, IEntityValueProvider environmentEntityProvider)
		{
			_emailFactory = emailFactory;
			_emailSender = emailSender;
			_emailSendingSettingsProvider = emailSendingSettingsProvider;
			_emailTemplate = emailTemplate;
			_reportFileNameGenerator = reportFileNameGenerator;
			_resourceProvider = resourceProvider;
			_environmentEntityProvider = environmentEntityProvider;
		}


		#region IReportSender Members

		/// <summary>
		/// Returns without sending when neither target is chosen, or when the targets give no
		/// non-blank address. For example, sendToCustomList with an empty customList and no
		/// administrator sends nothing.
		/// </summary>
		public void SendReport(IReport report, ReportDetalization reportDetalization, bool sendToAdministrator, bool sendToCustomList, string customList)
		{
			if (!sendToAdministrator && !sendToCustomList)
			{
				return;
			}

			var recipients = GetAddresses(sendToAdministrator, sendToCustomList, customList);

			if (recipients.Count == 0)
			{
				return;
			}

			var message = _emailFactory.CreateMessage(_emailTemplate, recipients.ToArray(), GetValueProvider(report, reportDetalization));

			// The attachment name comes from the report name, its generation time and the
			// localized report extension. The body is encoded as UTF-8 bytes.
			message.Attachments.Add(new EmailAttachment(_reportFileNameGenerator.GenerateReportFileName(report.Name, report.TimeOfGeneration, _resourceProvider.GetString_ReportExtension()), Encoding.UTF8.GetBytes(report.Body)));

			// When SendEmail fails, the handler throws a HumanReadableException with the localized
			// sending-error text and the original exception as its inner exception.
			ExceptionHandling.CriticalExceptionSafeHandle(() => _emailSender.SendEmail(message), exception => { throw new HumanReadableException(_resourceProvider.GetString_Reports_ReportSendingErrorMessage(), exception); });
		}

		#endregion
		/// <summary>
		/// Adds REPORT_NAME and REPORT_DETALIZATION values on top of the environment entity
		/// provider; these are the values the email template is filled from.
		/// </summary>
		private EntitiesProviderAggregatorWrapper GetValueProvider(IReport report, ReportDetalization reportDetalization)
		{
			return new EntitiesProviderAggregatorWrapper(_environmentEntityProvider, new Dictionary<string, string>
			{
				{"REPORT_NAME", report.Name},
				{"REPORT_DETALIZATION", GetStateLocalizedString(reportDetalization)}
			});
		}

		/// <summary>
		/// A null settings provider simply skips the administrator. Both the administrator string
		/// and the custom string can hold several addresses, which SplitRecipients separates. Blank
		/// entries are dropped at the end, but an address found in both sources is kept twice.
		/// </summary>
		private List<string> GetAddresses(bool sendToAdministrator, bool sendToCustomList, string customList)
		{
			var recipients = new List<string>();

			if (sendToAdministrator && _emailSendingSettingsProvider != null)
			{
				var administrator = _emailSendingSettingsProvider.GetAdministratorEmailAddress();

				if (!string.IsNullOrEmpty(administrator))
				{
					recipients.AddRange(EmailHelper.SplitRecipients(administrator));
				}
			}

			if (sendToCustomList)
			{
				recipients.AddRange(EmailHelper.SplitRecipients(customList));
			}

			return recipients.Where(address => address.IsNotBlank()).ToList();
		}

		/// <summary>
		/// A new localizer is created for each call, using the current resource provider.
		/// </summary>
		private string GetStateLocalizedString(ReportDetalization value)
		{
			return new AttributeBasedEnumValueLocalizer<ReportDetalization>(_resourceProvider).GetLocalizedString(value);
		}


		private readonly ITemplatedEmailFactory _emailFactory;
		private readonly IEmailSender _emailSender;
		private readonly IEmailSendingSettingsProvider _emailSendingSettingsProvider;
		private readonly EmailTemplate _emailTemplate;
		private readonly IReportFileNameGenerator _reportFileNameGenerator;
		private readonly IResourceProvider _resourceProvider;
		private readonly IEntityValueProvider _environmentEntityProvider;
	}
}
