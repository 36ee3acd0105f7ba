// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    public static class SecurityOperations {
        public const string Read = "Read";
        public const string Write = "Write";
        public const string Create = "Create";
        public const string Delete = "Delete";
        public const string Navigate = "Navigate";
    }
}
