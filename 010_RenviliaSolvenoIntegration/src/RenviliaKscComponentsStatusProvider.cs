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

			_reactiveEventPublisher.Publish(KscApplicationInformationRequestEvents.ComponentStatusCheck, statusInfo);

			return statusInfo;
		}

		private ComponentStatus GetAvComponentState(
			params ComponentStatus[] statuses)
		{
			if (statuses.Contains(ComponentStatus.NotOk))
			{
				return ComponentStatus.NotOk;
			}
			if (statuses.Contains(ComponentStatus.Ok))
			{
				return ComponentStatus.Ok;
			}
			if (statuses.Contains(ComponentStatus.Warning))
			{
				return ComponentStatus.Warning;
			}
			return ComponentStatus.Unknown;
		}

		private ComponentStatus GetComponentsStatus(ProductComponentState componentState)
		{
			if (componentState == ProductComponentState.Gray)
			{
				return ComponentStatus.Warning;
			}
			if (componentState == ProductComponentState.Green)
			{
				return ComponentStatus.Ok;
			}
			if (componentState == ProductComponentState.Red)
			{
				return ComponentStatus.NotOk;
			}
			return ComponentStatus.Unknown;
		}
	}
}
