/*
 * Maps names to base directories and resolves relative paths under them. Registration, removal and
 * lookups all share one dictionary, and resolving an unregistered name throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using System.IO;

namespace FileManagerPlugin
{
    public class VirtualDirectoryService : IVirtualDirectoryService
    {
        private readonly Dictionary<string, DirectoryInfo> directories = new();

        public IReadOnlyDictionary<string, DirectoryInfo> Directories => directories;
        public bool ExclusiveMode { get; set; }

        /// <summary>
        /// Prefixing "/" and normalizing makes ".." stop at the root, and the relative remainder is
        /// joined under the base: "/../2026/a.zip" becomes "/2026/a.zip", then "2026/a.zip", then
        /// "/srv/backups/2026/a.zip".
        /// </summary>
        public DirectoryInfo GetDirectory(string VDSName, string SubDirectory = "") => new DirectoryInfo(Path.Join(directories[VDSName].FullName, Path.GetRelativePath("/", Path.GetFullPath("/" + SubDirectory))));
        public FileInfo GetFile(string VDSName, string FilePath) => new FileInfo(GetDirectory(VDSName, FilePath).FullName);
        /// <summary>
        /// Re-registering a name replaces its earlier base directory.
        /// </summary>
        public void RegisterDirectory(string VDSName, DirectoryInfo BaseDirectory) => directories[VDSName] = BaseDirectory;

        public void RegisterRange(IEnumerable<KeyValuePair<string, DirectoryInfo>> Values)
        {
            foreach (var pair in Values)
            {
                RegisterDirectory(pair.Key, pair.Value);
            }
        }

        public void RemoveDirectory(string VDSName) => directories.Remove(VDSName);
        public void RemoveAll() => directories.Clear();
    }
}
