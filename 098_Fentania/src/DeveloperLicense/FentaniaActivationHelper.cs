/*
 * Rejects a licence whose Host or User value does not match the current machine and user name,
 * ignoring case.
 */
using System;
using Fentania.Licensing;
using Fentania.Licensing.Exceptions;

namespace Fentania.DeveloperLicense {
    internal static class FentaniaActivationHelper {
        /// <summary>
        /// The licence must name this machine and this user.
        /// </summary>
        public static void CheckClientKey(LicenseData license) {
            string host, user;
            // A missing key leaves the value null, which matches no machine or user name, so the
            // check throws.
            license.ValueStrings.TryGetValue("Host", out host);
            license.ValueStrings.TryGetValue("User", out user);
            if (!string.Equals(host, Environment.MachineName, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(user, Environment.UserName, StringComparison.OrdinalIgnoreCase))
                throw new LicenseException("The license was issued for another host or user.");
        }
    }
}
