/*
 * Creates directory entries and checks whether paths exist, first passing each path through an
 * ILdapDcResolver so that a chosen domain controller can be put into it. Entries always bind with
 * Secure, Signing and Sealing. ServerBind is added only when the resolver actually inserted a
 * server name. The existence check logs its result, and it logs the path before rethrowing any
 * failure.
 */
using System;
using System.DirectoryServices;
using System.Security.Principal;
using Enterprise.Common.ExtensionAlgorithms;
using Enterprise.Common.Localizing;
using Enterprise.Common.Logging;
using ComponentLoggerExtensions = Enterprise.Common.Logging.ComponentLoggerExtensions;

namespace Enterprise.Common.ActiveDirectory
{
	public sealed class DirectoryEntryFactory : IDirectoryEntryFactory
	{
		private readonly IComponentLogger _componentLogger;
		private readonly ILdapDcResolver _dcResolver;

		/// <summary>
		/// Uses a resolver with a computed domain controller. A writable controller is requested
		/// only when isDcWritingRequired is true.
		/// </summary>
		public DirectoryEntryFactory(IComponentLogger componentLogger, bool isDcWritingRequired)
			: this(componentLogger, new LdapDcResolverWithCalculatedDc(componentLogger, isDcWritingRequired))
		{
		}

		public DirectoryEntryFactory(IComponentLogger componentLogger, ILdapDcResolver dcResolver)
		{
			_componentLogger = componentLogger;
			_dcResolver = dcResolver;
		}

		public IDirectoryEntry CreateDirectoryEntry(string path)
		{
			string resolvedPath;
			var isResolved = _dcResolver.TryResolveDc(path, out resolvedPath);
			// Null user name and password make the bind use the current security context.
			var authenticationTypes = AuthenticationTypes.Secure | AuthenticationTypes.Signing | AuthenticationTypes.Sealing;

			if (isResolved)
			{
				authenticationTypes |= AuthenticationTypes.ServerBind;
			}

			return new DirectoryEntry(new System.DirectoryServices.DirectoryEntry(resolvedPath, null, null, authenticationTypes), _componentLogger);
		}

		public bool DoesDirectoryEntryExist(string path)
		{
			string resolvedPath;
			// Falls back to the raw path whatever the resolver writes to its out value when it
			// reports failure.
			if (!_dcResolver.TryResolveDc(path, out resolvedPath))
			{
				resolvedPath = path;
			}

			try
			{
				var entryExists = DoesDirectoryEntryExistCore(resolvedPath);
				_componentLogger.WriteVerbose("Path " + resolvedPath + " " + (entryExists ? "exists" : "does not exist"));

				return entryExists;
			}
			catch (Exception)
			{
				_componentLogger.WriteInformation("Error accessing AD object. Path = " + resolvedPath);
				throw;
			}
		}

		/// <summary>
		/// Known Active Directory COM errors thrown by DirectoryEntry.Exists are passed through the
		/// shared handler together with the path.
		/// </summary>
		private static bool DoesDirectoryEntryExistCore(string path)
		{
			return ActiveDirectoryExceptionHandler.ExecuteExtendingKnownActiveDirectoryComExceptions(() => System.DirectoryServices.DirectoryEntry.Exists(path), path);
		}
	}
}
