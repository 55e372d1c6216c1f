/*
 * Builds a component status summary from brief dashboard data. The transport and mailbox antivirus
 * states are merged into one antivirus status, and the antispam state is mapped on its own. Every
 * call publishes the result as a reactive event before returning it.
 */
using System.Linq;
using Common;
using Common.Dashboard;
using Enterprise.Common.Logging.Reactive;
using Enterprise.Ksc.Integration;
using Enterprise.Ksc.Integration.ComponentStatuses;
using Renvilia.Solveno.Integration.Interfaces;

namespace Renvilia.Solveno.Integration
{
	public class RenviliaKscComponentsStatusProvider : IRenviliaKscComponentsStatusProvider
	{
		private readonly IDashboardDataProvider _dashboardDataProvider;
		private readonly IReactiveEventPublisher<KscApplicationInformationRequestEvents> _reactiveEventPublisher;

		public RenviliaKscComponentsStatusProvider(IDashboardDataProvider dashboardDataProvider,
			IReactiveEventPublisher<KscApplicationInformationRequestEvents> reactiveEventPublisher)
		{
			_dashboardDataProvider = dashboardDataProvider;
			_reactiveEventPublisher = reactiveEventPublisher;
		}

		public RenviliaComponentsStatusInfo GetComponentsStatusInfo()
		{
			ProductDeploymentDetails productDeploymentDetails = _dashboardDataProvider.ProvideBriefData(false).DeploymentDetails;
			RenviliaComponentsStatusInfo statusInfo = new RenviliaComponentsStatusInfo
			{
				AvComponentStatus = GetAvComponentState(
					GetComponentsStatus(productDeploymentDetails.TransportAntivirus.State),
					GetComponentsStatus(productDeploymentDetails.MailboxAntivirus.State)),
				AsComponentStatus = GetComponentsStatus(productDeploymentDetails.Antispam.State)
			};

			// Published on every request, before the return, so subscribers see each status that
			// callers receive.
			_reactiveEventPublisher.Publish(KscApplicationInformationRequestEvents.ComponentsStatusRequested, statusInfo);

			return statusInfo;
		}

		/// <summary>
		/// Priority is Failure, then Running, then Stopped, then Unknown. For example, Running plus
		/// Failure gives Failure, Running plus Stopped gives Running, and two Unknown give Unknown.
		/// </summary>
		private ComponentStatus GetAvComponentState(
			params ComponentStatus[] statuses)
		{
			if (statuses.Contains(ComponentStatus.Failure))
			{
				return ComponentStatus.Failure;
			}
			if (statuses.Contains(ComponentStatus.Running))
			{
				return ComponentStatus.Running;
			}
			if (statuses.Contains(ComponentStatus.Stopped))
			{
				return ComponentStatus.Stopped;
			}
			return ComponentStatus.Unknown;
		}

		/// <summary>
		/// Disabled becomes Stopped, Good becomes Running and BadState becomes Failure. Any other
		/// state becomes Unknown.
		/// </summary>
		private ComponentStatus GetComponentsStatus(ProductComponentState componentState)
		{
			if (componentState == ProductComponentState.Disabled)
			{
				return ComponentStatus.Stopped;
			}
			if (componentState == ProductComponentState.Good)
			{
				return ComponentStatus.Running;
			}
			if (componentState == ProductComponentState.BadState)
			{
				return ComponentStatus.Failure;
			}
			return ComponentStatus.Unknown;
		}
	}
}
