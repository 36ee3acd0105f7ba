using System;
using System.Collections.Generic;
using Fentania.Licensing.Exceptions;

namespace Fentania.Licensing {
    /// <summary>
    /// A licence entry read from its text of "name=value" pairs, one a line or separated by ';'.
    /// </summary>
    public class LicenseData {
        public LicenseData(string text) {
            ValueStrings = new Dictionary<string, string>();
            foreach (string pair in text.Split(new[] { '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                int index = pair.IndexOf('=');
                if (index > 0)
                    ValueStrings[pair.Substring(0, index).Trim()] = pair.Substring(index + 1).Trim();
            }
        }
        public IDictionary<string, string> ValueStrings { get; private set; }
        public string Product {
            get {
                string value;
                return ValueStrings.TryGetValue("Product", out value) ? value : null;
            }
        }
        /// <summary>
        /// No verification key ships with this build, so no signature can be verified and every
        /// licence is refused here.
        /// </summary>
        public void CheckSignature(Product product) {
            throw new LicenseException(string.Format("Bad license. The signature of the {0} license cannot be verified.", product.Name));
        }
    }
}
