using System;
using System.Linq;
using System.IO;

namespace Fentania.Utils {
	/// <summary>
	/// Utils for handling file-operations.
	/// </summary>
	public static class FileUtils {
		/// <summary>
		/// Converts the given text <paramref name="fileName"/> to a valid filename.
		/// </summary>
		/// <param name="fileName"><typeparamref name="string"/></param>
		/// <param name="replacement">Replacementstring for illegal characters</param>
		/// <returns><typeparamref name="string"/></returns>
		public static string ConvertToValidFileName(string fileName, string replacement = "_") {
			// Each invalid character is replaced by one replacement, so "a/b:c" becomes "a_b_c"; a
			// null fileName throws.
			return string.Join(
					replacement,
					fileName.Split(Path.GetInvalidFileNameChars()));
		}
	}
}
