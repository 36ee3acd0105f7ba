/*
 * Returns the last two decimal digits of a version's Build number, so build 1907 gives 7, while
 * Version("1.2"), whose Build is -1, gives -1.
 */
using System;
using DevExpress.Utils;

namespace Fentania.Utils
{
    public static class VersionHelper
    {
        public static readonly Version NullVersion = new Version("0.0.0.0");

        public static int GetFentaniaVersion(Version version)
        {
            Guard.ArgumentNotNull(version, "version");
            return version.Build % 100;
        }
    }
}
