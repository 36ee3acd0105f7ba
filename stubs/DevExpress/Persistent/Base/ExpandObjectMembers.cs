// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    public enum ExpandObjectMembers {
        Never,
        Always
    }

    // Shows the members of a referenced object in place of the reference.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ExpandObjectMembersAttribute : Attribute {
        public ExpandObjectMembersAttribute(ExpandObjectMembers expandingMode) {
            ExpandingMode = expandingMode;
        }
        public ExpandObjectMembers ExpandingMode { get; private set; }
    }
}
