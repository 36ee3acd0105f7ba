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
        public AppearanceAttribute(string id, AppearanceItemType appearanceItemType, string criteria) : this(id) {
            AppearanceItemType = appearanceItemType.ToString();
            Criteria = criteria;
        }
        public string Id { get; private set; }
        public string AppearanceItemType { get; set; }
        public string Criteria { get; set; }
        public string TargetItems { get; set; }
        public string Context { get; set; }
        // Null while not set, so a rule that does not name Enabled leaves the items as they are.
        internal bool? EnabledValue { get; private set; }
        public bool Enabled { get { return EnabledValue ?? true; } set { EnabledValue = value; } }
        public string FontColor { get; set; }
        public string BackColor { get; set; }
        internal System.Drawing.FontStyle? FontStyleValue { get; private set; }
        public System.Drawing.FontStyle FontStyle { get { return FontStyleValue ?? System.Drawing.FontStyle.Regular; } set { FontStyleValue = value; } }
        public int Priority { get; set; }
        public ViewItemVisibility Visibility { get; set; }
    }
}
