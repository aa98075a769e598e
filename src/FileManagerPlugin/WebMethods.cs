/*
 * Declares empty nested types for directory listings and file chunk data.
 */
namespace FileManagerPlugin
{
    public class WebMethods
    {
        public class DirectoryListing { }

        public class FileChunkData { }
    }
}
