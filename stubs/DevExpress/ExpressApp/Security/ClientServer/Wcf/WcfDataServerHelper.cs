// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security.ClientServer.Wcf {
    // The types a data server must know to pass logon parameters; no server runs here, so they are kept only.
    public static class WcfDataServerHelper {
        private static readonly List<Type> knownTypes = new List<Type>();

        public static IList<Type> KnownTypes {
            get { return knownTypes.AsReadOnly(); }
        }
        public static void AddKnownType(Type type) {
            lock (knownTypes) {
                if (!knownTypes.Contains(type)) knownTypes.Add(type);
            }
        }
    }
}
