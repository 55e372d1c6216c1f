/*
 * Works out, once and at construction, which of four product roles the current Windows user holds.
 * It asks the domain group checker whether the user's security identifier belongs to each of four
 * named groups, and exposes the answers as read-only flags. When the guarded block fails, the
 * error delegate reports the exception and sets all four flags to false.
 */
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
                    // The identity comes from the running thread or process token, so the roles
                    // describe whoever runs this code, not a user passed in.
                    SecurityIdentifier userSecurityIdentifier = WindowsIdentity.GetCurrent().User;

                    IsProductAdministrator = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, productAdministratorsGroupName) ;
                    IsProfileAdministrator = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, securityOfficersGroupName);
                    IsAvOperator = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, avOperatorsGroupName);
                    IsAvSecurityOfficer = domainUserMemberOfGroupChecker.IsUserMemberOfGroup (userSecurityIdentifier, avSecurityOfficersGroupName);
                }, exception =>
                    {
                        reportActiveDirectoryError(exception);

                        // These resets also clear any flag that an earlier check set to true
                        // before the failure, so no partial set of roles remains.
                        IsProductAdministrator = false;
                        IsProfileAdministrator = false;
                        IsAvOperator = false;
                        IsAvSecurityOfficer = false; 
                    }) ;
       }

        public bool IsProductAdministrator { get; private set; }

        public bool IsProfileAdministrator { get; private set; }

        public bool IsAvOperator { get; private set; }

        public bool IsAvSecurityOfficer { get; private set; }

        public void Dispose()
        {
        }
   }
}
