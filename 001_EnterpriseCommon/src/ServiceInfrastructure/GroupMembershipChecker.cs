/*
 * Answers whether a user, given by security identifier, belongs to one configured group, by
 * passing both to the domain membership checker.
 */
using System.Security.Principal;
using Enterprise.Common.ActiveDirectory;

namespace Enterprise.Common.ServiceInfrastructure
{
    public sealed class GroupMembershipChecker : IUserMembershipChecker
    {
        private readonly IDomainUserMemberOfGroupChecker _domainUserMemberOfGroupChecker;
        private readonly string _groupName;

        public GroupMembershipChecker(IDomainUserMemberOfGroupChecker domainUserMemberOfGroupChecker, string groupName)
        {
            _domainUserMemberOfGroupChecker = domainUserMemberOfGroupChecker;
            _groupName = groupName;
        }

        public bool IsUserMember(SecurityIdentifier userSecurityIdentifier)
        {
            bool result = _domainUserMemberOfGroupChecker.IsUserMemberOfGroup(userSecurityIdentifier, _groupName);
            return result;
        }

        public string[] GroupNames
        {
            get
            {
                // A new one-element array on every call, so a caller that changes it cannot alter
                // the checker's group.
                string[] names = { _groupName };

                return names;
            }
        }
    }
}
