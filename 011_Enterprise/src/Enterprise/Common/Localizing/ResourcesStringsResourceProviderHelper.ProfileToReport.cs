/*****************************************************************************

The file is generated automatically, please do not edit

*****************************************************************************/
using System;

namespace Enterprise.Common.Localizing
{
    /// <summary>
    /// Provider of localized resources from Strings component.
    /// These resources simplify access to resources
    /// so client components can have those resources as known members
    /// rather than refer to resources by thier names.
    /// </summary>
    public static partial class ResourcesStringsResourceProviderHelper
    {
		/// <summary>
		/// Returns localized resource "Adding Mailbox servers to the profile [Profile_AddingServersToProfile".
		/// </summary>
		public static string GetString_Profile_AddingServersToProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_AddingServersToProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Add profile [Profile_AddProfile".
		/// </summary>
		public static string GetString_Profile_AddProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_AddProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Add server [Profile_AddServer".
		/// </summary>
		public static string GetString_Profile_AddServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_AddServer");
			return str;
		}

        /// <summary>
        /// Returns localized resource "##dagServersList## servers are members of the organization's DAG. You can delete DAG if you delete servers from DAG using Microsoft Exchange Management Console. Or you can select the 'Delete DAG' checkbox on the 'Confirmation' wizard page. [Profile_DagServersList".
        /// </summary>
        public static string GetString_Profile_DagServersList(
            this IResourceProvider resourceProvider, string dagServersList)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_DagServersList");
            str = str.Replace("##dagServersList##", dagServersList);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Delete DAG [Profile_DeleteDag".
		/// </summary>
		public static string GetString_Profile_DeleteDag(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_DeleteDag");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Delete DAG [Profile_DeleteDagDescription".
		/// </summary>
		public static string GetString_Profile_DeleteDagDescription(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_DeleteDagDescription");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Delete profile [Profile_DeleteProfile".
		/// </summary>
		public static string GetString_Profile_DeleteProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_DeleteProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Delete server [Profile_DeleteServer".
		/// </summary>
		public static string GetString_Profile_DeleteServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_DeleteServer");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Go to server [Profile_GoToServer".
		/// </summary>
		public static string GetString_Profile_GoToServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_GoToServer");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profiles and servers [Profile_ProfilesAndServersList".
		/// </summary>
		public static string GetString_Profile_ProfilesAndServersList(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ProfilesAndServersList");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profile is not assigned to any Mailbox servers or DAGs [Profile_ProfileUsageDescription".
		/// </summary>
		public static string GetString_Profile_ProfileUsageDescription(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ProfileUsageDescription");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Removing member: [Profile_RemoveMemberFromProfileConfirmation".
        /// </summary>
        public static string GetString_Profile_RemoveMemberFromProfileConfirmation(
            this IResourceProvider resourceProvider, string serverName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_RemoveMemberFromProfileConfirmation");
            str = str.Replace("##serverName##", serverName);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Change profile name [Profile_RenameProfile".
		/// </summary>
		public static string GetString_Profile_RenameProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_RenameProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "The server is being removed from the profile [Profile_ServerIsBeengRemovingFromProfile".
		/// </summary>
		public static string GetString_Profile_ServerIsBeengRemovingFromProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ServerIsBeengRemovingFromProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "The server is being added to the profile [Profile_ServerIsBeingAddingToProfile".
		/// </summary>
		public static string GetString_Profile_ServerIsBeingAddingToProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ServerIsBeingAddingToProfile");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Profile:##serverProfile##[Profile_ServerProfile".
        /// </summary>
        public static string GetString_Profile_ServerProfile(
            this IResourceProvider resourceProvider, string serverProfile)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_ServerProfile");
            str = str.Replace("##serverProfile##", serverProfile);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Server profiles:[Profile_ServerProfiless".
		/// </summary>
		public static string GetString_Profile_ServerProfiless(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ServerProfiless");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Server Search String [Profile_ServerSearchString".
		/// </summary>
		public static string GetString_Profile_ServerSearchString(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_ServerSearchString");
			return str;
		}

        /// <summary>
        /// Returns localized resource "##serversList## servers are members of the organization's Database Availability Group (DAG). Because DAGs are not supported in Forefront Protection for Exchange, DAG membership can cause the servers to become available during secondary database failover. To resolve this issue, you can unselect these servers, and then click Finish. Or you can remove servers from DAG in Microsoft Exchange Management Console or select the 'Remove DAG' check box on the 'Confirmation' wizard page. [Profile_ServersList".
        /// </summary>
        public static string GetString_Profile_ServersList(
            this IResourceProvider resourceProvider, string serversList)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_ServersList");
            str = str.Replace("##serversList##", serversList);
            return str;
        }

		/// <summary>
		/// Returns localized resource "You are workinig with FPE Server product version. Some features are not supported for such product version. [Profile_VersionWarning".
		/// </summary>
		public static string GetString_Profile_VersionWarning(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_VersionWarning");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Add Mailbox servers to the profile [Profile_WizardAddEntityToProfile".
		/// </summary>
		public static string GetString_Profile_WizardAddEntityToProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardAddEntityToProfile");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Adding Mailbox server to profile '##profileName##' [Profile_WizardAddingServerToProfile".
        /// </summary>
        public static string GetString_Profile_WizardAddingServerToProfile(
            this IResourceProvider resourceProvider, string profileName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_WizardAddingServerToProfile");
            str = str.Replace("##profileName##", profileName);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Cancel wizard [Profile_WizardCancellingConfirmation".
		/// </summary>
		public static string GetString_Profile_WizardCancellingConfirmation(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardCancellingConfirmation");
			return str;
		}

		/// <summary>
		/// Returns localized resource "The following parameters are going to be substituted: [Profile_WizardConfirmationSubstitutedParameters".
		/// </summary>
		public static string GetString_Profile_WizardConfirmationSubstitutedParameters(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardConfirmationSubstitutedParameters");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Substituted parameters: [Profile_WizardConfirmationSubstitutedParametersTitle".
		/// </summary>
		public static string GetString_Profile_WizardConfirmationSubstitutedParametersTitle(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardConfirmationSubstitutedParametersTitle");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Unaffected parameters: [Profile_WizardConfirmationUnaffectedParametersTitle".
		/// </summary>
		public static string GetString_Profile_WizardConfirmationUnaffectedParametersTitle(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardConfirmationUnaffectedParametersTitle");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Learn more... [Profile_WizardLearnMore".
		/// </summary>
		public static string GetString_Profile_WizardLearnMore(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardLearnMore");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Select from the list of pickable Mailbox server members of your organization [Profile_WizardMembersPickerDescription".
        /// </summary>
        public static string GetString_Profile_WizardMembersPickerDescription(
            this IResourceProvider resourceProvider)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profile_WizardMembersPickerDescription");
            return str;
        }

		/// <summary>
		/// Returns localized resource "There are no pickable entries yet. Please wait until pickable entries are received. [Profile_WizardNoPickedEntries".
		/// </summary>
		public static string GetString_Profile_WizardNoPickedEntries(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardNoPickedEntries");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Pickable Mailbox servers: [Profile_WizardPickableServers".
		/// </summary>
		public static string GetString_Profile_WizardPickableServers(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profile_WizardPickableServers");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antispam protection [ProfileDashboard_AntispamProtection".
		/// </summary>
		public static string GetString_ProfileDashboard_AntispamProtection(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_AntispamProtection");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antivirus protection [ProfileDashboard_AntivirusProtection".
		/// </summary>
		public static string GetString_ProfileDashboard_AntivirusProtection(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_AntivirusProtection");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Attachment filtering [ProfileDashboard_AttachmentFiltering".
		/// </summary>
		public static string GetString_ProfileDashboard_AttachmentFiltering(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_AttachmentFiltering");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Bases are up to date [ProfileDashboard_BasesAreUpToDate".
		/// </summary>
		public static string GetString_ProfileDashboard_BasesAreUpToDate(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_BasesAreUpToDate");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Bases update error [ProfileDashboard_BasesError".
		/// </summary>
		public static string GetString_ProfileDashboard_BasesError(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_BasesError");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Bases are outdated [ProfileDashboard_BasesOutdated".
		/// </summary>
		public static string GetString_ProfileDashboard_BasesOutdated(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_BasesOutdated");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Getting component data... [ProfileDashboard_GettingComponentData".
		/// </summary>
		public static string GetString_ProfileDashboard_GettingComponentData(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_GettingComponentData");
			return str;
		}

		/// <summary>
		/// Returns localized resource "License state [ProfileDashboard_LicenseState".
		/// </summary>
		public static string GetString_ProfileDashboard_LicenseState(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_LicenseState");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Product version [ProfileDashboard_ProductVersion".
		/// </summary>
		public static string GetString_ProfileDashboard_ProductVersion(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_ProductVersion");
			return str;
		}

		/// <summary>
		/// Returns localized resource "This Forefront Protection server is unavailable. [ProfileDashboard_ServerIsUnavailable".
		/// </summary>
		public static string GetString_ProfileDashboard_ServerIsUnavailable(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_ServerIsUnavailable");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Server name [ProfileDashboard_ServerName".
		/// </summary>
		public static string GetString_ProfileDashboard_ServerName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_ServerName");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Server state summary [ProfileDashboard_ServerStatesSummary".
		/// </summary>
		public static string GetString_ProfileDashboard_ServerStatesSummary(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_ServerStatesSummary");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Update state [ProfileDashboard_UpdateState".
		/// </summary>
		public static string GetString_ProfileDashboard_UpdateState(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("ProfileDashboard_UpdateState");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Add new profile [Profiles_AddNewProfile".
		/// </summary>
		public static string GetString_Profiles_AddNewProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_AddNewProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Add new profile [Profiles_AddNewProfileDescription".
		/// </summary>
		public static string GetString_Profiles_AddNewProfileDescription(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_AddNewProfileDescription");
			return str;
		}

		/// <summary>
		/// Returns localized resource "You will not be able to work with profiles until you add Mailbox and/or Edge servers to the profiles. Please double-click the green plus-sign icon to add a new profile, or click the Profiles and Servers link to see a list of existing profiles and existing servers. [Profiles_CannotWorkWithProfiles".
		/// </summary>
		public static string GetString_Profiles_CannotWorkWithProfiles(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_CannotWorkWithProfiles");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Delete the following empty profile: ##profileName## [Profiles_ConfirmNotEmptyProfileDeletion".
        /// </summary>
        public static string GetString_Profiles_ConfirmNotEmptyProfileDeletion(
            this IResourceProvider resourceProvider, string profileName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profiles_ConfirmNotEmptyProfileDeletion");
            str = str.Replace("##profileName##", profileName);
            return str;
        }

        /// <summary>
        /// Returns localized resource "Delete the following profile and assign all servers using it to the Default profile: ##profileName## [Profiles_ConfirmProfileDeletion".
        /// </summary>
        public static string GetString_Profiles_ConfirmProfileDeletion(
            this IResourceProvider resourceProvider, string profileName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profiles_ConfirmProfileDeletion");
            str = str.Replace("##profileName##", profileName);
            return str;
        }

		/// <summary>
		/// Returns localized resource "To create a new profile, type a name and then click Create. To derive the settings for this profile from multiple existing profiles, select the existing profiles, and then click Create. [Profiles_CreateNewProfile".
		/// </summary>
		public static string GetString_Profiles_CreateNewProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_CreateNewProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "New profile name [Profiles_CreateNewProfileName".
		/// </summary>
		public static string GetString_Profiles_CreateNewProfileName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_CreateNewProfileName");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Create profile [Profiles_CreateProfileCaption".
		/// </summary>
		public static string GetString_Profiles_CreateProfileCaption(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_CreateProfileCaption");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Delete this profile [Profiles_Delete".
		/// </summary>
		public static string GetString_Profiles_Delete(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_Delete");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Delete Profile: ##profileName## [Profiles_DeleteProfileCaption".
        /// </summary>
        public static string GetString_Profiles_DeleteProfileCaption(
            this IResourceProvider resourceProvider, string profileName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profiles_DeleteProfileCaption");
            str = str.Replace("##profileName##", profileName);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Profile derived from [Profiles_DerivedFromTemplate".
		/// </summary>
		public static string GetString_Profiles_DerivedFromTemplate(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_DerivedFromTemplate");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profiles cannot be created on Forefront Protection Edge servers. [Profiles_ProfileCannotBeCreatedOnEdge".
		/// </summary>
		public static string GetString_Profiles_ProfileCannotBeCreatedOnEdge(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfileCannotBeCreatedOnEdge");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profile list [Profiles_ProfileListNodeName".
		/// </summary>
		public static string GetString_Profiles_ProfileListNodeName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfileListNodeName");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Provile name: [Profiles_ProfileName".
		/// </summary>
		public static string GetString_Profiles_ProfileName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfileName");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profile not found. [Profiles_ProfileNotFound".
		/// </summary>
		public static string GetString_Profiles_ProfileNotFound(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfileNotFound");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Profiles cannot be managed on Forefront Protection Edge servers. Profile settings can be applied to Mailbox servers only. If you want to set protection settings for an Edge server, connect to that server. [Profiles_ProfilesCannotBeManagedOnEdgeDescription".
		/// </summary>
		public static string GetString_Profiles_ProfilesCannotBeManagedOnEdgeDescription(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfilesCannotBeManagedOnEdgeDescription");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Microsoft Forefront Protection for Exchange [Profiles_ProfilesCannotBeManagedOnEdgeHeader".
		/// </summary>
		public static string GetString_Profiles_ProfilesCannotBeManagedOnEdgeHeader(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_ProfilesCannotBeManagedOnEdgeHeader");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Profile with such a name already exists: ##profileName## [Profiles_ProfileWithSuchNameAlreadyExists".
        /// </summary>
        public static string GetString_Profiles_ProfileWithSuchNameAlreadyExists(
            this IResourceProvider resourceProvider, string profileName)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Profiles_ProfileWithSuchNameAlreadyExists");
            str = str.Replace("##profileName##", profileName);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Rename this profile [Profiles_Rename".
		/// </summary>
		public static string GetString_Profiles_Rename(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_Rename");
			return str;
		}

		/// <summary>
		/// Returns localized resource "To rename an existing profile, type a new name and then click OK. [Profiles_RenameExistingProfile".
		/// </summary>
		public static string GetString_Profiles_RenameExistingProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_RenameExistingProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Rename Profile [Profiles_RenameProfileCaption".
		/// </summary>
		public static string GetString_Profiles_RenameProfileCaption(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Profiles_RenameProfileCaption");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Always exclude the Backup Exchange Server database and associated files from real-time virus scans [Protection_AntivirusExclusionSettings".
		/// </summary>
		public static string GetString_Protection_AntivirusExclusionSettings(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Protection_AntivirusExclusionSettings");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antivirus Settings (DAG) [Protection_DagAntivirusPane".
		/// </summary>
		public static string GetString_Protection_DagAntivirusPane(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Protection_DagAntivirusPane");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Transport Protection [Protection_Hub".
		/// </summary>
		public static string GetString_Protection_Hub(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Protection_Hub");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antivirus Settings (Mailbox) [Protection_MailboxAntivirusPane".
		/// </summary>
		public static string GetString_Protection_MailboxAntivirusPane(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Protection_MailboxAntivirusPane");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Protection [Protection_SubsystemName".
		/// </summary>
		public static string GetString_Protection_SubsystemName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Protection_SubsystemName");
			return str;
		}

		/// <summary>
		/// Returns localized resource "(All Servers) [Report_AllServersFromProfile".
		/// </summary>
		public static string GetString_Report_AllServersFromProfile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_AllServersFromProfile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antispam [Report_Antispam".
		/// </summary>
		public static string GetString_Report_Antispam(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_Antispam");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antivirus for Mailbox server role (On-Access Scanning) [Report_AntivirusForMailbox".
		/// </summary>
		public static string GetString_Report_AntivirusForMailbox(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_AntivirusForMailbox");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Antivirus for Hub Transport server role [Report_AntivirusForTransport".
		/// </summary>
		public static string GetString_Report_AntivirusForTransport(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_AntivirusForTransport");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Which servers should the report cover? [Report_Area_Profile".
		/// </summary>
		public static string GetString_Report_Area_Profile(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_Area_Profile");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Which servers should the report cover? [Report_Area_StandaloneOrCluster".
		/// </summary>
		public static string GetString_Report_Area_StandaloneOrCluster(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_Area_StandaloneOrCluster");
			return str;
		}

		/// <summary>
		/// Returns localized resource "New report task [Report_DefaultTaskName".
		/// </summary>
		public static string GetString_Report_DefaultTaskName(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_DefaultTaskName");
			return str;
		}

        /// <summary>
        /// Returns localized resource "##deletedReportsCount## of selected reports are not deleted because some reports are generating now. [Report_DeleteError".
        /// </summary>
        public static string GetString_Report_DeleteError(
            this IResourceProvider resourceProvider, string deletedReportsCount)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Report_DeleteError");
            str = str.Replace("##deletedReportsCount##", deletedReportsCount);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Delete scheduled report task [Report_DeleteScheduledTask".
		/// </summary>
		public static string GetString_Report_DeleteScheduledTask(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_DeleteScheduledTask");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Delete report [Report_DeleteScheduledTaskConfirmation".
		/// </summary>
		public static string GetString_Report_DeleteScheduledTaskConfirmation(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_DeleteScheduledTaskConfirmation");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Edit scheduled report task [Report_EditScheduledTask".
		/// </summary>
		public static string GetString_Report_EditScheduledTask(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_EditScheduledTask");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Report for %SERVER% server, type of report %TYPE%, generated %TIME% [Report_EmailBodyTemplate".
		/// </summary>
		public static string GetString_Report_EmailBodyTemplate(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_EmailBodyTemplate");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Report for %SERVER% [Report_EmailSubjectTemplate".
		/// </summary>
		public static string GetString_Report_EmailSubjectTemplate(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_EmailSubjectTemplate");
			return str;
		}

		/// <summary>
		/// Returns localized resource "server selected in the server dashboard. [Report_GenerateReportForSelectedServer".
		/// </summary>
		public static string GetString_Report_GenerateReportForSelectedServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_GenerateReportForSelectedServer");
			return str;
		}

		/// <summary>
		/// Returns localized resource "A scheduled report task runs automatically based on the schedule that you define. You can run a scheduled report task manually right now using the Launch task command. [Report_IsScheduledTask".
		/// </summary>
		public static string GetString_Report_IsScheduledTask(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_IsScheduledTask");
			return str;
		}

		/// <summary>
		/// Returns localized resource "A scheduled report task can run automatically. [Report_LaunchedAutomatically".
		/// </summary>
		public static string GetString_Report_LaunchedAutomatically(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_LaunchedAutomatically");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Launch scheduled report task [Report_LaunchScheduledTask".
		/// </summary>
		public static string GetString_Report_LaunchScheduledTask(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_LaunchScheduledTask");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Because the console is running locally on your computer, the report creation time shown here is the creation time of the report on the server. Use Review to open a report in your local time zone. [Report_LocalConsoleTimeWarning".
		/// </summary>
		public static string GetString_Report_LocalConsoleTimeWarning(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_LocalConsoleTimeWarning");
			return str;
		}

		/// <summary>
		/// Returns localized resource "This scheduled report task does not run automatically. To run this task, click Launch. [Report_NotLaunchedAutomatically".
		/// </summary>
		public static string GetString_Report_NotLaunchedAutomatically(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_NotLaunchedAutomatically");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Which &amp;server should the report cover? [Report_OneServer".
		/// </summary>
		public static string GetString_Report_OneServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_OneServer");
			return str;
		}

		/// <summary>
		/// Returns localized resource "To: [Report_PeriodEndLabel".
		/// </summary>
		public static string GetString_Report_PeriodEndLabel(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_PeriodEndLabel");
			return str;
		}

		/// <summary>
		/// Returns localized resource "From: [Report_PeriodStartLabel".
		/// </summary>
		public static string GetString_Report_PeriodStartLabel(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_PeriodStartLabel");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Forefront [Report_ProductNameFirstLine".
		/// </summary>
		public static string GetString_Report_ProductNameFirstLine(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ProductNameFirstLine");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Protection for Exchange [Report_ProductNameSecondLine".
		/// </summary>
		public static string GetString_Report_ProductNameSecondLine(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ProductNameSecondLine");
			return str;
		}

        /// <summary>
        /// Returns localized resource "Quick report: ##reportType## [Report_QuickReportName".
        /// </summary>
        public static string GetString_Report_QuickReportName(
            this IResourceProvider resourceProvider, string reportType)
        {
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
            string str = (string)resourceProvider.GetResource("Report_QuickReportName");
            str = str.Replace("##reportType##", reportType);
            return str;
        }

		/// <summary>
		/// Returns localized resource "Ready reports: [Report_ReadyReports".
		/// </summary>
		public static string GetString_Report_ReadyReports(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ReadyReports");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Select the area: [Report_ReportAreaSectionHeader".
		/// </summary>
		public static string GetString_Report_ReportAreaSectionHeader(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ReportAreaSectionHeader");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Report generating properties: [Report_ReportGeneratingProperties".
		/// </summary>
		public static string GetString_Report_ReportGeneratingProperties(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ReportGeneratingProperties");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Schedule [Report_ReportGeneratingScheduleTabHeader".
		/// </summary>
		public static string GetString_Report_ReportGeneratingScheduleTabHeader(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ReportGeneratingScheduleTabHeader");
			return str;
		}

		/// <summary>
		/// Returns localized resource "Select the server: [Report_ReportGeneratingServer".
		/// </summary>
		public static string GetString_Report_ReportGeneratingServer(
            this IResourceProvider resourceProvider)
		{
            if(resourceProvider == null)
            {
               throw new ArgumentNullException("resourceProviders!");
            }
			string str = (string)resourceProvider.GetResource("Report_ReportGeneratingServer");
			return str;
		}


    }
}
