// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // An appearance rule declared on a class or member.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property, AllowMultiple = true)]
    public class AppearanceAttribute : Attribute {
        public AppearanceAttribute(string id) {
            Id = id;
        }
        public string Id { get; private set; }
        public ViewItemVisibility Visibility { get; set; }
    }
}
