// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public static class XpoDefault {
        static IDataLayer dataLayer;
        static Session session;
        static XPDictionary dictionary;

        public static XPDictionary Dictionary {
            get { return dictionary ?? (dictionary = new ReflectionDictionary()); }
            set { dictionary = value; }
        }
        // An in-memory store with no file unless one is assigned.
        public static IDataLayer DataLayer {
            get { return dataLayer ?? (dataLayer = new SimpleDataLayer(Dictionary, new InMemoryDataStore())); }
            set { dataLayer = value; }
        }
        public static Session Session {
            get { return session ?? (session = new Session(DataLayer)); }
            set { session = value; }
        }

        public static Guid NewGuid() {
            return Guid.NewGuid();
        }
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption) {
            // Every connection string goes to InMemoryDataStore here, unlike XPO, which picks a
            // database provider from the string's XpoProvider part.
            return InMemoryDataStore.FromConnectionString(connectionString, autoCreateOption);
        }
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) {
            return new SimpleDataLayer(Dictionary, GetConnectionProvider(connectionString, autoCreateOption));
        }
        public static IDataLayer GetDataLayer(string connectionString, XPDictionary dictionary, AutoCreateOption autoCreateOption) {
            return new SimpleDataLayer(dictionary, GetConnectionProvider(connectionString, autoCreateOption));
        }
    }
}
