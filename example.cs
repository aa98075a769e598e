/*
 * Registers args[1] under the name args[0], then prints where args[2] resolves inside it.
 */
#:project src/FileManagerPlugin
using FileManagerPlugin;

var service = new VirtualDirectoryService();
service.RegisterDirectory(args[0], new DirectoryInfo(args[1]));
Console.WriteLine(service.GetFile(args[0], args[2]).FullName);
