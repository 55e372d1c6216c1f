/*
 * Checks how string resources are resolved. The product factories return each key's name as its
 * text, and culture sets are picked from the test assembly's "Sample" resources, with fallback.
 * The tests also cover HTML encoding of values, lookup across several providers in order, the
 * helpers that fill parameters, and the loading of resx and plain-text resource files. Most tests
 * get their provider from Sample, which wraps a localizable factory in one that parses string
 * resources.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Enterprise.Common.Localizing;
using Enterprise.Common.Localizing.StringResourceLoader;
using Xunit;

namespace Security.Tests.Localizing
{
    public class LocalizingTests
    {
        /// <summary>
        /// The assembly whose embedded "Sample" sets the factories below read.
        /// </summary>
        private static readonly System.Reflection.Assembly TestAssembly = typeof(LocalizingTests).Assembly;

        /// <summary>
        /// Builds a new provider for the named culture on each call, so tests do not share provider
        /// state.
        /// </summary>
        private static IResourceProvider Sample(string culture) =>
            new ResourceProviderWithStringResourcesParsingFactory(new LocalizableResourceProviderFactory("Sample", TestAssembly))
                .CreateResourceProvider(new CultureInfo(culture));

        [Fact]
        public void ProductFactoriesResolveStringsOfEveryResourceSet()
        {
            // Both factories must answer the same three keys, and each is expected to return the
            // key's own name as the en-US text.
            foreach (var factory in new IResourceProviderFactory[] { new Resources.Strings.StringResourcesProviderFactory(), new StringResources.StringResourcesProviderFactory() })
            {
                var provider = factory.CreateResourceProvider(new CultureInfo("en-US"));
                Assert.Equal("Ksc_AntispamStatisticsVerdict_Spam", provider.GetString_Ksc_AntispamStatisticsVerdict_Spam());
                Assert.Equal("KscPluginName", provider.GetString_KscPluginName());
                Assert.Equal("Updater_AbortedByServiceShutdown", provider.GetString_Updater_AbortedByServiceShutdown());
            }
        }

        [Fact]
        public void LocalizableFactoryPicksTheCultureSetAndFillsReferences()
        {
            // The German value comes back with its ##name## placeholder still in it; GetResource
            // fills nothing in.
            Assert.Equal("Hallo, ##name##", Sample("de-DE").GetResource("Line"));
            // Each culture's set is looked up by its own culture name, here Russian.
            Assert.Equal("Privet", Sample("ru-RU").GetResource("Greeting"));
            // No _fr set: falls back to the English one.
            Assert.Equal("Hello <b>, ##name##", Sample("fr-FR").GetResource("Line"));
        }

        [Fact]
        public void HtmlProviderEncodesInjectedValues()
        {
            var provider = new HtmlFilesResourceProviderFactory("Sample", TestAssembly, new LocalizableResourceProviderFactory("Sample", TestAssembly))
                .CreateResourceProvider(new CultureInfo("en"));
            // The English value "Hello <b>, ##name##" comes back with < and > encoded while the
            // ##name## placeholder is left as it is.
            Assert.Equal("Hello &lt;b&gt;, ##name##", provider.GetResource("Line"));
        }

        [Fact]
        public void AggregatorTakesTheFirstProviderThatHasTheKey()
        {
            // Order decides the result: the German provider is asked first, so Greeting resolves
            // to "Hallo". A key that no provider has makes the aggregator throw
            // ApplicationException.
            var aggregated = new ResourceProviderAggregator(new[] { Sample("de"), Sample("en") });
            Assert.Equal("Hallo", aggregated.GetResource("Greeting"));
            Assert.Throws<ApplicationException>(() => aggregated.GetResource("Missing"));
        }

        [Fact]
        public void HelperReplacesParametersAndRejectsNullOrMissing()
        {
            var provider = new EnterpriseResources.EnterpriseResourcesProviderFactory().CreateResourceProvider(new CultureInfo("en"));
            // The helper puts its single argument into the English text, and the next line fills
            // two arguments in order.
            Assert.Equal("RemoveServerDescription srv1", provider.GetString_RemoveServerDescription("srv1"));
            Assert.Equal("Please enter a value between 1 and 9", provider.GetString_Configuration_IntRangeValidatorMessage("1", "9"));
            // A null provider is rejected with ArgumentNullException, while a provider lacking the
            // key throws ApplicationException.
            Assert.Throws<ArgumentNullException>(() => ((IResourceProvider)null).GetString_RemoveServerDescription("x"));
            Assert.Throws<ApplicationException>(() => Sample("en").GetString_RemoveServerDescription("x"));
        }

        [Fact]
        public void ResxAndTextResourcesAreRead()
        {
            // A temporary file holds the resx text; it is deleted as soon as the entries are
            // loaded.
            var path = Path.GetTempFileName();
            // There are three entries. "Known" already exists in the aggregator's provider and
            // "Pic" is typed as a bitmap; only "New" is expected back, which is what Single
            // checks.
            File.WriteAllText(path, "<root><data name=\"Known\"><value>x</value></data><data name=\"New\"><value> Dear ##user##, ##count## items </value><comment>##admin## only</comment></data>" +
                                    "<data name=\"Pic\" type=\"System.Drawing.Bitmap, System.Drawing\"><value>AA==</value></data></root>");
            var loaded = new ResxStringResourcesLoader(new XmlResourceParser(new ResourceProviderAggregator(new[] { new TestProvider("Known") })))
                .LoadResources(path).Single();
            File.Delete(path);
            Assert.Equal("New", loaded.Name);
            Assert.Equal("Dear ##user##, ##count## items", loaded.Content);
            // The value is trimmed of its surrounding spaces. Its ##user## and ##count##
            // placeholders come back as arguments in sorted order, and the ##admin## that sits in
            // the comment element is not among them.
            Assert.Equal(new[] { "count", "user" }, loaded.Arguments);

            // Each line is key=value; a value in quotes may run over several lines, as "Two" shows
            // with its empty text after the equals sign.
            var text = ResourceUtils.LoadTextResources("en-us=first\r\nTwo=\r\n\"multi\r\nline\"\r\nThree=3");
            Assert.Equal("first", text["en-us"]);
            Assert.Equal("multi\r\nline", text["Two"]);
            Assert.Equal("3", text["Three"]);
        }

        /// <summary>
        /// A provider that knows only one key, answering "v" for it and null for any other name.
        /// </summary>
        private sealed class TestProvider : IResourceProvider
        {
            private readonly string _key;
            public TestProvider(string key) { _key = key; }
            public object GetResource(string resourceName) => resourceName == _key ? "v" : null;
            public bool HasResource(string resourceName) => resourceName == _key;
        }
    }
}
