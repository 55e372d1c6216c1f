/*
 * Tests helpers that read the installation path from the 32-bit HKLM registry view and run one of
 * three callbacks under a file lock. Also covers building report file names, normalizing paths,
 * checking user-role access and getting the machine name with its domain.
 */
using System;
using System.IO;
using System.Linq;
using Enterprise.Common;
using Enterprise.Common.Helpers;
using Xunit;

namespace Security.Tests.Common
{
	public class HelpersTests
	{
		sealed class InstallationPathProvider : InstallationPathFromRegistryProviderBase
		{
			/// <summary>
			/// Static because the constructor already reads the registry, as the throw below shows,
			/// so the key path must be set before construction.
			/// </summary>
			public static string KeyPath;

			protected override string GetInstallationPathFromRegistry() =>
				RegistryHelper.GetValue(RegistryHelper.LocalMachine32, KeyPath, InstallationRegistryValueName);
		}

		[Fact]
		public void InstallationPathIsReadFromTheRegistryAndItsAbsenceIsReported()
		{
			// A fresh GUID key does not exist yet, so construction fails with
			// InvalidOperationException.
			InstallationPathProvider.KeyPath = @"Software\SecurityTests\" + Guid.NewGuid().ToString("N");
			Assert.Throws<InvalidOperationException>(() => new InstallationPathProvider());

			using (var key = RegistryHelper.CreateSubKeyInHklm32(InstallationPathProvider.KeyPath))
				key.SetValue("ApplicationBase", "/opt/product");
			try
			{
				Assert.Equal("/opt/product", new InstallationPathProvider().InstallationPath);
			}
			finally
			{
				// Only the GUID subkey is removed from the shared parent key.
				using (var tests = RegistryHelper.OpenSubKeyInHklm32(@"Software\SecurityTests", true))
					tests.DeleteSubKeyTree(InstallationPathProvider.KeyPath.Split('\\').Last());
			}
		}

		[Fact]
		public void FileLockRunsExactlyOneCallbackForMissingFreeAndHeldLocks()
		{
			var lockPath = PathHelper.GenerateTempFilePath(".lock");
			// Each callback overwrites result, so the returned word names the one that ran.
			string Outcome() { var result = ""; PathHelper.TryExecuteUnderFileLock(lockPath, () => result = "acquired", () => result = "held", () => result = "missing"); return result; }

			Assert.Equal("missing", Outcome());
			PathHelper.CreateEmptyFile(lockPath);
			try
			{
				Assert.Equal("acquired", Outcome());
				// An open handle with FileShare.None keeps the lock busy, so the held callback
				// runs.
				using (new FileStream(lockPath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
					Assert.Equal("held", Outcome());
			}
			finally
			{
				File.Delete(lockPath);
			}
		}

		[Fact]
		public void ReportFileNamesLoseInvalidCharactersAndReflectionFindsInterfaceMethods()
		{
			Assert.Equal("a_b.html", ReportFileNameBuilder.BuildFileName("a" + Path.GetInvalidFileNameChars()[0] + "b", ".html"));
			Assert.Equal(new[] { "Add" }, typeof(ICalculator).GetInterfaceMethods().Select(method => method.Name));
			// Normalizing appends a directory separator to a path that has none.
			Assert.Equal("x" + Path.DirectorySeparatorChar, PathHelper.NormalizePath("x"));
		}

		sealed class Roles : IProductUserRoles
		{
			public bool IsProductAdministrator { get; set; }
			public bool IsProfileAdministrator { get; set; }
			public bool IsAvOperator { get; set; }
			public bool IsAvSecurityOfficer { get; set; }
			public void Dispose() { }
		}

		[Fact]
		public void UserRolesDecideAccessAndTheMachineNameCarriesTheDomain()
		{
			// A profile administrator alone has user access but no navigation, a security officer
			// has navigation, and a user with no role has no access.
			Assert.False(new Roles { IsProfileAdministrator = true }.IsNavigationAllowed());
			Assert.True(new Roles { IsProfileAdministrator = true }.HasUserAccess());
			Assert.True(new Roles { IsAvSecurityOfficer = true }.IsNavigationAllowed());
			Assert.False(new Roles().HasUserAccess());
			Assert.StartsWith(System.Net.Dns.GetHostName() + ".", new FullMachineNameProvider().GetFullMachineName());
		}
	}
}
