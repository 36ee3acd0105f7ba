// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Actions {
    public class ChoiceActionItem {
        private string id;
        private string caption;
        private string imageName;

        public ChoiceActionItem() : this(null, null, null) {
        }
        public ChoiceActionItem(string caption, object data) : this(caption, caption, data) {
        }
        public ChoiceActionItem(string id, string caption, object data) {
            Id = id;
            this.caption = caption;
            Data = data;
            Items = new ChoiceActionItemCollection(this);
            Active = new BoolList();
            Enabled = new BoolList();
            Active.ResultValueChanged += delegate { ItemChanged(this, ChoiceActionItemChangesType.Active); };
            Enabled.ResultValueChanged += delegate { ItemChanged(this, ChoiceActionItemChangesType.Enabled); };
        }
        internal event EventHandler<ItemsChangedEventArgs> Changed;

        // An item given no id (made by the designer with a caption only) takes its caption as its id,
        // as the caption-and-data constructor does.
        public string Id {
            get { return id ?? caption; }
            set { id = value; }
        }
        public string Caption {
            get { return caption; }
            set {
                caption = value;
                ItemChanged(this, ChoiceActionItemChangesType.Caption);
            }
        }
        public string ImageName {
            get { return imageName; }
            set {
                imageName = value;
                ItemChanged(this, ChoiceActionItemChangesType.ImageName);
            }
        }
        public string ToolTip { get; set; }
        public string Shortcut { get; set; }
        public object Data { get; set; }
        public bool BeginGroup { get; set; }
        public BoolList Active { get; private set; }
        public BoolList Enabled { get; private set; }
        public ChoiceActionItemCollection Items { get; private set; }
        public ChoiceActionItem ParentItem { get; internal set; }
        // The captions from the top item down to this one, separated by '.'.
        public string GetItemPath() {
            return ParentItem != null ? ParentItem.GetItemPath() + "." + Caption : Caption;
        }
        // The ids from the top item down to this one, separated by '/'.

        public string GetIdPath() {
            return ParentItem != null ? ParentItem.GetIdPath() + "/" + Id : Id;
        }

        // Passes the change to the collection that holds the item, and from there to the action.
        protected void ItemChanged(ChoiceActionItem item, ChoiceActionItemChangesType changesType) {
            if (Changed != null) Changed(this, new ItemsChangedEventArgs(item, changesType));
        }
        internal void OnChildChanged(ItemsChangedEventArgs e) {
            if (Changed != null) Changed(this, e);
        }
        public override string ToString() {
            return Caption;
        }
    }
}
