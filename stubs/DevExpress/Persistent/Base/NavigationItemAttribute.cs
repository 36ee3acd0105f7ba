// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Puts a business class into the navigation, in the group GroupName (default "Default").
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true)]
    public class NavigationItemAttribute : Attribute {
        public NavigationItemAttribute() : this(true) { }
        public NavigationItemAttribute(bool isNavigationItem) {
            IsNavigationItem = isNavigationItem;
            GroupName = "Default";
        }
        public NavigationItemAttribute(string groupName) : this(true) {
            GroupName = groupName;
        }
        public bool IsNavigationItem { get; private set; }
        public string GroupName { get; set; }
    }
}
