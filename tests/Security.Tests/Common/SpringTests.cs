/*
 * Checks that an XML override file replaces objects registered in code, in a container built by
 * StrictXmlOverridableLiteContainerFactory. The file is written to two folders, and then the
 * container is built and filled. The files are removed even if an assertion fails.
 */
using System;
using System.IO;
using Enterprise.Common.LiteContainer;
using Enterprise.Common.Logging;
using Xunit;

namespace Security.Tests.Common
{
	public class SpringTests
	{
		/// <summary>
		/// Alias is rebuilt by calling GetObject on csObjectProvider with "Original", so it
		/// resolves to the code-registered Original. Address becomes a Uri built from its argument.
		/// </summary>
		const string Overrides = @"<objects xmlns='http://www.springframework.net'>
  <object id='Alias' factory-object='csObjectProvider' factory-method='GetObject'><constructor-arg value='Original'/></object>
  <object id='Address' type='System.Uri, System'><constructor-arg value='http://localhost/'/></object>
</objects>";

		[Fact]
		public void XmlOverrideFileReplacesTheObjectsItDefines()
		{
			// The container looks for the file beside the product's binaries (a shadow copy under the
			// test runner) and Spring reads it from the application's base folder.
			var files = new[] { Enterprise.Common.Spring.SpringContainerProperties.ContainerDirectoryFullPath, AppDomain.CurrentDomain.BaseDirectory };
			foreach (var folder in files)
				File.WriteAllText(Path.Combine(folder, "OverrideSpringTest.xml"), Overrides);
			try
			{
				var container = new StrictXmlOverridableLiteContainerFactory(new EmptyComponentLogger()).CreateContainer("SpringTest");
				container.RegisterSingleton("Original", () => "from code");
				var alias = container.RegisterSingleton("Alias", () => "not overridden");
				var address = container.RegisterSingleton<object>("Address", () => null);
				var untouched = container.RegisterSingleton("Untouched", () => "kept");
				// The registered providers are called only after registration is marked complete
				// here.
				container.OnProvidersRegistrationIsComplete();

				Assert.Equal("from code", alias());
				Assert.Equal(new Uri("http://localhost/"), address());
				// Untouched is not named in the file, so its code factory is kept.
				Assert.Equal("kept", untouched());
				container.Dispose();
			}
			finally
			{
				foreach (var folder in files)
					File.Delete(Path.Combine(folder, "OverrideSpringTest.xml"));
			}
		}
	}
}
