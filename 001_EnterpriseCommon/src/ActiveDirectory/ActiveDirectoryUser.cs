/*
 * Holds a directory user record (id, name, address, manager details and whether the user exists),
 * with values set only by the constructor.
 */
using System;
using Enterprise.Common.Aspects;

namespace Enterprise.Common.ActiveDirectory
{
    public sealed class ActiveDirectoryUser
    {
        public ActiveDirectoryUser(Guid userId, string name, string address, ManagerInfo manager, bool exists)
        {
            UserId = userId;
            Name = name;
            Address = address;
            Manager = manager;
            Exists = exists;
        }

        public Guid UserId { get; private set; }

        public string Name { get; private set; }

        public string Address { get; private set; }
        
        public ManagerInfo Manager { get; private set; }

        public bool Exists { get; private set; }

        /// <summary>
        /// Shared placeholder for a user not found: empty Guid and strings, empty manager, and
        /// Exists false.
        /// </summary>
        public static readonly ActiveDirectoryUser Empty = new ActiveDirectoryUser(Guid.Empty, string.Empty, string.Empty, ManagerInfo.Empty, false);
    }
}
