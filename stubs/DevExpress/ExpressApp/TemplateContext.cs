// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    public struct TemplateContext {
        public static readonly TemplateContext Undefined = new TemplateContext(null);
        public static readonly TemplateContext ApplicationWindow = new TemplateContext("ApplicationWindow");
        public static readonly TemplateContext View = new TemplateContext("View");
        public static readonly TemplateContext PopupWindow = new TemplateContext("PopupWindow");
        public static readonly TemplateContext LookupWindow = new TemplateContext("LookupWindow");
        public static readonly TemplateContext LookupControl = new TemplateContext("LookupControl");
        public static readonly TemplateContext NestedFrame = new TemplateContext("NestedFrame");
        public static readonly TemplateContext LogonWindow = new TemplateContext("LogonWindow");
        private readonly string name;
        public TemplateContext(string name) {
            this.name = name;
        }
        public string Name {
            get { return name; }
        }
        public override string ToString() {
            return name;
        }
        public override bool Equals(object obj) {
            if (obj is TemplateContext) return name == ((TemplateContext)obj).name;
            return obj is string && name == (string)obj;
        }
        public override int GetHashCode() {
            return name == null ? 0 : name.GetHashCode();
        }
        public static bool operator ==(TemplateContext x, TemplateContext y) {
            return x.name == y.name;
        }
        public static bool operator !=(TemplateContext x, TemplateContext y) {
            return x.name != y.name;
        }
        public static implicit operator string(TemplateContext context) {
            return context.name;
        }
        public static implicit operator TemplateContext(string name) {
            return new TemplateContext(name);
        }
    }
}
