using System;
using Enterprise.Common.Localizing;


using Enterprise.Resources.Strings;
using JetBrains.Annotations;




namespace Enterprise.Ksc.Integration.Interfaces
{
	public abstract class KscEventSettingsFactoryBase
	{
		/// <summary>
		/// Creates licensing expired 'Critical' event settings
		/// </summary>
		[NotNull]
		public KscEventSettings CreateLicenseExpiredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings(KscEventType.LicenseExpired, KscEventSeverity.Critical, 
				"GNRL_EV_LICENSE_EXPIRATION", ResourceProvider.GetString_KSC_Event_BaseLicenseExpired());
		}

		/// <summary>
		/// Creates licensing not found 'Critical' event settings
		/// </summary>
		[NotNull]
		public KscEventSettings CreateLicenseNotFoundEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings(KscEventType.Error, KscEventSeverity.Critical, 
				"GNRL_EV_ERROR", ResourceProvider.GetString_KSC_Event_BaseLicenseIsMissing());
		}

		/// <summary>
		/// Creates 'component error' 'Critical'  event settings
		/// </summary>
		[NotNull]
		public KscEventSettings CreateComponentErrorEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings(KscEventType.InternalError, 
				KscEventSeverity.Critical,
			"GNRL_EV_INTERNAL_ERROR", ResourceProvider.GetString_KSC_Event_ComponentError());
		}
		
		/// <summary>
		/// Creates 'AV bases expired' 'Critical' event settings
		/// </summary>
		[NotNull]
		public KscEventSettings CreateAvBasesExpiredEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings(KscEventType.BasesExpired, KscEventSeverity.Critical,
				"GNRL_EV_ANTIVIRAL_BASES_EXPIRED", ResourceProvider.GetString_KSC_Event_AvBasesExpired());
		}


		/// <summary>
		/// Creates 'DLP incident data archiving requested' event settings
		/// </summary>
		[NotNull]
		public KscEventSettings CreateDlpIncidentDataArchivingRequestedEventSettings()
		{
			return KscEventSettings.CreateStoredEventSettings(KscEventType.DlpIncidentDataArchivingRequested, KscEventSeverity.Info,
				"DlpIncidentDataArchivingRequested", ResourceProvider.GetString_Ksc_Event_DlpIncidentDataArchivingRequested_DisplayName());
		}

		/// <summary>
		/// Creates licensing changed event settings
		/// </summary>
		public abstract KscEventSettings CreateLicenseChangedEventSettings();

		/// <summary>
		/// Creates 'user changed license' event settings
		/// </summary>
		public abstract KscEventSettings CreateUserChangedLicenseEventSettings();
		
		/// <summary>
		/// Creates 'product subset changed' event settings
		/// </summary>
		public abstract KscEventSettings CreateSubsetChangedEventSettings();

		/// <summary>
		/// Creates 'bases update error' event settings
		/// </summary>
		public abstract KscEventSettings CreateBasesUpdateErrorEventSettings();

		/// <summary>
		/// Creates 'fallback mode is enabled' event settings
		/// </summary>
		public abstract KscEventSettings CreateFallbackModeIsEnabledEventSettings();

		protected KscEventSettingsFactoryBase(IResourceProvider resourceProvider)
		{
			if (resourceProvider == null) { throw new ArgumentNullException("resourceProvider"); }
			ResourceProvider = resourceProvider;
		}

		protected IResourceProvider ResourceProvider { get; private set; }
	}
}
