// Stand-in for the product's constants (Common.Constants) that the connector's updater configuration
// reads. The product's real updater application name and lists of updated components are not in this
// repo; these are placeholders naming the product's three updated parts.
namespace Common
{
	public static class Constants
	{
		public const string UpdaterApplicationName = "MailSecurityServer";
		public static readonly string[] AntispamUpdatedComponents = { "Antispam" };
		public static readonly string[] AntiphishingUpdatedComponents = { "Antiphishing" };
		public static readonly string[] AntivirusUpdatedComponents = { "Antivirus" };
	}
}
