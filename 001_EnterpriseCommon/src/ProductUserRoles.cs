using System;
using System.Security.Principal;
using Enterprise.Common.ActiveDirectory;
using Enterprise.Common.Localizing ;

namespace Enterprise.Common
{
    public sealed class ProductUserRoles : IProductUserRoles
    {
        public ProductUserRoles(IDomainUserMemberOfGroupChecker domainUserMemberOfGroupChecker, string productAdministratorsGroupName, string securityOfficersGroupName, 
                                string avOperatorsGroupName, string avSecurityOfficersGroupName, Action<Exception> reportActiveDirectoryError)
        {
            ExceptionHandling.CriticalExceptionSafeHandle(() =>
                {
                    SecurityIdentifier userSecurityIdentifier = WindowsIdentity.GetCurrent().User;

                    IsProductAdministrator = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, productAdministratorsGroupName) ;
                    IsSecurityOfficer = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, securityOfficersGroupName);
                    IsAvOperator = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, avOperatorsGroupName);
                    IsAvSecurityOfficer = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, avSecurityOfficersGroupName);
                }, exception =>
                    {
                        reportActiveDirectoryError(exception);

                        IsProductAdministrator = false;
                        IsSecurityOfficer = false;
                        IsAvOperator = false;
                        IsAvSecurityOfficer = false; 
                    }) ;
       }

        public bool IsProductAdministrator { get; private set; }

        public bool IsSecurityOfficer { get; private set; }

        public bool IsAvOperator { get; private set; }

        public bool IsAvSecurityOfficer { get; private set; }
   }
}
