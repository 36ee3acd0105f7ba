/*
 * Provides the two inputs the Xti constructors start from: which supported versions have an
 * InstallDir registry value, and which of the given directories exist. Both helpers keep no state.
 * Directory parsing trims one trailing backslash per entry and drops entries that are empty or do
 * not exist.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Fentania.Tools.Xti
{
    public static class XtiHelper
    {
        /// <summary>
        /// Results come in the fixed order 2010, 2012, 2013. A version is listed when its
        /// InstallDir value is present, read under Wow6432Node on a 64-bit system; an absent key or
        /// value reads as null.
        /// </summary>
        public static List<VsVersion> GetVisualStudioInstances()
        {
            var result = new List<VsVersion>();

            string path2010;
            string path2012;
            string path2013;

            if (Environment.Is64BitOperatingSystem)
            {
                path2010 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\10.0\\",
                            "InstallDir", null);
                path2012 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\11.0\\",
                            "InstallDir", null);
                path2013 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\Microsoft\\VisualStudio\\12.0\\",
                            "InstallDir", null);
            }
            else
            {
                path2010 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\10.0\\", "InstallDir",
                            null);
                path2012 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\11.0\\", "InstallDir",
                            null);
                path2013 =
                    (string)
                        Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\VisualStudio\\12.0\\", "InstallDir",
                            null);
            }

            if (path2010 != null)
            {
                result.Add(VsVersion.Vs2010);
            }

            if (path2012 != null)
            {
                result.Add(VsVersion.Vs2012);
            }

            if (path2013 != null)
            {
                result.Add(VsVersion.Vs2013);
            }

            return result;
        }

        public static List<string> GetDirectoriesToSearch(string inputString)
        {
            var result = new List<string>();

            // Without a semicolon the whole string is taken as one directory. For example,
            // C:\libs\ becomes C:\libs, and only one trailing backslash is removed.
            if (!inputString.Contains(";"))
            {
                var directoryPathArray = inputString.ToCharArray();

                if (directoryPathArray[directoryPathArray.Length - 1] == '\\')
                {
                    inputString = inputString.Substring(0, inputString.Length - 1);
                }

                var directory = new System.IO.DirectoryInfo(inputString);

                if (directory.Exists)
                {
                    result.Add(inputString);
                }
            }
            else
            {
                // Empty pieces are skipped, so the input C:\a;;D:\b\; yields C:\a and D:\b when
                // both exist. Order and duplicates are kept.
                var directoriesArray = inputString.Split(';');

                foreach (var directory in directoriesArray)
                {
                    var currentDirectory = directory;

                    if (currentDirectory == string.Empty)
                    {
                        continue;
                    }

                    var currentDirectoryArray = currentDirectory.ToCharArray();

                    if (currentDirectoryArray[currentDirectoryArray.Length - 1] == '\\')
                    {
                        currentDirectory = currentDirectory.Substring(0, currentDirectory.Length - 1);
                    }

                    var dir = new System.IO.DirectoryInfo(currentDirectory);

                    // Directories that do not exist are dropped without notice.
                    if (dir.Exists)
                    {
                        result.Add(currentDirectory);
                    }
                }
            }

            return result;
        }

    }
}
