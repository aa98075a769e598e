/*
 * Declares a registry of named base directories, with lookup of a named directory, a subdirectory
 * or a file beneath it, registration one at a time or in bulk, and removal.
 */
using ModuleShared;
using System.Collections.Generic;
using System.IO;

namespace FileManagerPlugin
{
    public interface IVirtualDirectoryService
    {
        /// <summary>
        /// Typed as read-only, so callers of this interface change entries only through the
        /// register and remove methods.
        /// </summary>
        IReadOnlyDictionary<string, DirectoryInfo> Directories { get; }
        DirectoryInfo GetDirectory(string VDSName, string SubDirectory = "");
        FileInfo GetFile(string VDSName, string FilePath);
        void RegisterDirectory(string VDSName, DirectoryInfo BaseDirectory);
        void RegisterRange(IEnumerable<KeyValuePair<string, DirectoryInfo>> Values);
        bool ExclusiveMode { get; set; }
        void RemoveDirectory(string VDSName);
        void RemoveAll();
    }
}
