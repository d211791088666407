#:project src/FileUtils.csproj
using System;
using System.Collections.Generic;
using com.evrivo.lib.FileUtils.Helpers;

// The characters that Windows forbids, beside the system's own; one list for both calls.
List<char> windowsChars = new List<char> { '<', '>', ':', '"', '|', '?', '*' };
foreach (String arg in args)
{
    Console.WriteLine(PathHelper.ReplaceInvalidFileNameChars(arg, "_", windowsChars));
    Console.WriteLine(PathHelper.ReplaceInvalidPathChars(arg, "_", windowsChars));
}
