/*
 * Checks that resolved paths stay under their base and that removed names stop resolving.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace FileManagerPlugin.Tests
{
    public class VirtualDirectoryServiceTests
    {
        private readonly VirtualDirectoryService service = new();

        [Fact]
        public void RegisterRangeResolvesLeadingSlashInsideBase()
        {
            service.RegisterRange(new[] { KeyValuePair.Create("Backups", new DirectoryInfo("/srv/backups")) });
            // The leading "/.." is cut off at the root, so the path lands inside /srv/backups.
            Assert.Equal("/srv/backups/2026/a.zip", service.GetFile("Backups", "/../2026/a.zip").FullName);
        }

        [Fact]
        public void RemovedNameNoLongerResolves()
        {
            service.RegisterDirectory("Saves", new DirectoryInfo("/srv/saves"));
            service.RemoveDirectory("Saves");
            // Removal drops the dictionary entry, so the indexer lookup throws.
            Assert.Throws<KeyNotFoundException>(() => service.GetDirectory("Saves"));
        }
    }
}
