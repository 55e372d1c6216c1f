

/*
 * Holds the login of the user for audit; the property is marked SuppressPropertyAudit.
 */
namespace Enterprise.Configuration
{
	public interface IAuditDataHolder
	{
		[SuppressPropertyAudit]
		string AuditDataUserLogin { get; set; }
	}
}
