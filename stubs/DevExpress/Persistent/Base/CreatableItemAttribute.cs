// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Whether the class is offered among the items of the New action.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class CreatableItemAttribute : Attribute {
        public CreatableItemAttribute(bool isCreatableItem) {
            IsCreatableItem = isCreatableItem;
        }
        public bool IsCreatableItem { get; private set; }
    }
}
