/*
 * Answers group-membership checks from fixed settings rather than a directory lookup. The
 * constructor pairs four role flags with four group names, and IsUserMemberOfGroup compares the
 * requested name against each pair. The user identifier is never read, so every user gets the same
 * answer for a given group name.
 */
using System.Security.Principal;
using Enterprise.Common.ExtensionAlgorithms;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class DomainUserMemberOfGroupCheckerStub : IDomainUserMemberOfGroupChecker
    {
        public DomainUserMemberOfGroupCheckerStub(bool isProductAdministrator, bool isSecurityOfficer, bool isAvOperator, bool isAvSecurityOfficer, string administratorsGroupName, string securityOfficersGroupName, string avOperatorsGroupName, string avSecurityOfficersGroupName)
        {
            _isProductAdministrator = isProductAdministrator;
            _isSecurityOfficer = isSecurityOfficer;
            _isAvOperator = isAvOperator;
            _isAvSecurityOfficer = isAvSecurityOfficer;
            _administratorsGroupName = administratorsGroupName;
            _securityOfficersGroupName = securityOfficersGroupName;
            _avOperatorsGroupName = avOperatorsGroupName;
            _avSecurityOfficersGroupName = avSecurityOfficersGroupName;
        }

        public bool IsUserMemberOfGroup(SecurityIdentifier userSecurityIdentifier, string groupName)
        {
            // The result is true when some flag is set and its paired name matches through
            // EqualsIgnoreCase. For example, if only isSecurityOfficer is set, the security
            // officers group name yields true and the administrators group name yields false,
            // unless that name also matches the security officers name.
            return 
                _isProductAdministrator && groupName.EqualsIgnoreCase(_administratorsGroupName) || 
                _isSecurityOfficer && groupName.EqualsIgnoreCase(_securityOfficersGroupName) || 
                _isAvOperator && groupName.EqualsIgnoreCase(_avOperatorsGroupName) ||
                _isAvSecurityOfficer && groupName.EqualsIgnoreCase(_avSecurityOfficersGroupName);
        }

        private readonly bool _isProductAdministrator, _isSecurityOfficer, _isAvOperator, _isAvSecurityOfficer;
        private readonly string _administratorsGroupName, _securityOfficersGroupName, _avOperatorsGroupName, _avSecurityOfficersGroupName;
    }
}
