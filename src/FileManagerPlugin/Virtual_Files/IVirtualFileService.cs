/*
 * Declares path-based file operations: copying, renaming, trashing, creating directories,
 * archiving and extracting, listing directory contents, and reading or writing files in chunks.
 * Most operations report their outcome as an ActionResult, while the lookups return FileInfo or
 * DirectoryInfo objects.
 */
using ModuleShared;
using System.Collections.Generic;
using System.IO;

namespace FileManagerPlugin
{
    public interface IVirtualFileService
    {
        ActionResult CopyFile(string Origin, string TargetDirectory);
        ActionResult CreateArchive(string PathToArchive);
        ActionResult CreateDirectory([NotNullOrEmpty] string NewPath);
        ActionResult ExtractArchive(string ArchivePath, string DestinationPath = null);
        IEnumerable<WebMethods.DirectoryListing> GetDirectoryListing(string Dir);
        /// <summary>
        /// A caller can read a large file piece by piece by repeating this call with an advancing
        /// Position.
        /// </summary>
        WebMethods.FileChunkData GetFileChunk(string Filename, long Position, int Length);
        ActionResult RenameDirectory([ParameterDescription("The full path to the old directory")] string oldDirectory, [ParameterDescription("The name component of the new directory (not the full path)")] string NewDirectoryName);
        ActionResult RenameFile(string Filename, string NewFilename);
        ActionResult TrashDirectory(string DirectoryName);
        ActionResult TrashFile(string Filename);
        /// <summary>
        /// Data is passed as a string, and FinalChunk marks the last call of a chunked write
        /// sequence.
        /// </summary>
        ActionResult WriteFileChunk(string Filename, string Data, long Offset, bool FinalChunk);
        FileInfo GetFile(string Filename, bool throwIfNotExists = false);
        DirectoryInfo GetDirectory(string Directory, bool throwIfNotExists = false);
    }
}
