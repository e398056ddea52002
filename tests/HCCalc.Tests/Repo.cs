using System.IO;
using System.Runtime.CompilerServices;

namespace HCCalc.Tests
{
    internal static class Repo
    {
        /// <summary>
        /// The repository's root folder, from this file's place at build time, so the tests find
        /// db/ and stubs/ wherever the build put its output.
        /// </summary>
        public static string Root([CallerFilePath] string file = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
        }
    }
}
