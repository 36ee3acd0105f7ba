/*
 * Removes or replaces characters that the current platform forbids in file names or paths.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace Fentania.Utils
{
    public static class FileUtils
    {
        private static readonly string RegexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
        /// <summary>
        /// Builds one escaped character class from both invalid sets. On Windows, "a:b?.txt"
        /// becomes "ab.txt" with the default empty replacement.
        /// </summary>
        private static readonly Regex EmitInvalidFileCharsRegex = new Regex(string.Format("[{0}]", Regex.Escape(RegexSearch)));

        public static string ConvertToValidFileName(string fileName, string replacementForInvalidChars = "")
        {
            return EmitInvalidFileCharsRegex.Replace(fileName, replacementForInvalidChars);
        }
    }

}
