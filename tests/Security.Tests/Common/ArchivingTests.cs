/*
 * Round-trips files through ZipArchiveFactory in a random temporary folder, which is deleted
 * recursively in finally. One test writes two text files as entries and reads them back in order.
 * The other writes one entry from memory and extracts it with ExtractSingleFile.
 */
using System.IO;
using System.Linq;
using Enterprise.Common.Archiving;
using Xunit;

namespace Security.Tests.Common
{
	public class ArchivingTests
	{
		[Fact]
		public void ZipsAFoldersFilesAndReadsThemBack()
		{
			var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			try
			{
				File.WriteAllText(Path.Combine(folder, "a.txt"), "alpha");
				File.WriteAllText(Path.Combine(folder, "b.txt"), "beta");
				var archivePath = Path.Combine(folder, "files.zip");
				var factory = new ZipArchiveFactory();

				using (var archive = factory.OpenWrite(archivePath))
				{
					// The *.txt pattern leaves the zip itself out, and sorting fixes the entry
					// order as a.txt then b.txt.
					foreach (var file in Directory.GetFiles(folder, "*.txt").OrderBy(name => name))
					{
						using (var content = File.OpenRead(file))
							archive.AddFile(Path.GetFileName(file), content);
					}
				}

				using (var archive = factory.OpenRead(archivePath))
				{
					// Select is lazy. ToArray runs it inside the using, while the archive is still
					// open.
					var texts = archive.Entries.Select(entry =>
					{
						using (var reader = new StreamReader(entry.Open()))
							return reader.ReadToEnd();
					});
					Assert.Equal(new[] { "alpha", "beta" }, texts.ToArray());
				}
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void ExtractSingleFileWritesTheOnlyEntry()
		{
			var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			try
			{
				var archivePath = Path.Combine(folder, "one.zip");
				// The writer's using ends before OpenRead, so the archive is closed before it is
				// read.
				using (var archive = new ZipArchiveFactory().OpenWrite(archivePath))
				using (var content = new MemoryStream(new byte[] { 1, 2, 3 }))
					archive.AddFile("data.bin", content);

				var output = Path.Combine(folder, "out.bin");
				using (var archive = new ZipArchiveFactory().OpenRead(archivePath))
					archive.ExtractSingleFile(output);

				// The three bytes written from memory must come back unchanged.
				Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(output));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
