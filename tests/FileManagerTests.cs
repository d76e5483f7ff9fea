/*
 * Checks FileManager's copying, lock detection and config-file creation against real files. xUnit
 * builds a new instance for each test, so every test gets its own GUID-named temporary folder,
 * which the constructor creates and Dispose deletes with its contents.
 */
using System;
using System.IO;
using Xunit;

namespace refsnd.Tests
{
    public class FileManagerTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public FileManagerTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void FileCreatorCopiesOverAnExistingTarget()
        {
            string source = Path.Combine(_folder, "scan.pdf");
            string target = Path.Combine(_folder, "copy.pdf");
            File.WriteAllText(source, "new");
            File.WriteAllText(target, "old");

            FileManager.FileCreator(source, target);

            Assert.Equal("new", File.ReadAllText(target));
        }

        [Fact]
        public void IsFileLockedWhileAnotherHolderHasTheFile()
        {
            string path = Path.Combine(_folder, "scan.pdf");
            File.WriteAllText(path, "data");

            // With FileShare.None, no other open can succeed while this stream lives, and
            // IsFileLocked must report that. After the using block the same path reads as
            // unlocked, and a path that does not exist reads as not locked.
            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Assert.True(FileManager.IsFileLocked(path, 1));
            }
            Assert.False(FileManager.IsFileLocked(path, 1));
            Assert.False(FileManager.IsFileLocked(Path.Combine(_folder, "missing.pdf"), 1));
        }

        [Fact]
        public void MakeConfigFileCreatesOnlyANewFile()
        {
            string path = Path.Combine(_folder, "workspace.config");

            Assert.True(FileManager.MakeConfigFile(path, "<workspace />"));
            Assert.Equal("<workspace />", File.ReadAllText(path));

            // A second call on an existing path returns false and leaves the first content in
            // place.
            Assert.False(FileManager.MakeConfigFile(path, "<other />"));
            Assert.Equal("<workspace />", File.ReadAllText(path));
        }
    }
}
