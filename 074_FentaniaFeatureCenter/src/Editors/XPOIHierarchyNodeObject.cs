/*
 * Defines a persistent node that belongs to four independent trees at once: Hierarchy1,
 * Hierarchy2, Hierarchy3 and an unnamed default tree. Each tree has its own parent reference,
 * children collection and stored full-name string. A change to Name or to any parent recomputes
 * the full names through HierarchyNodePersistentHelper. Four non-persistent boolean properties
 * drive save-time validation against circular parent chains. The IHierarchyNode members select a
 * tree by name, with null meaning the default tree, and delegate the work to the same helper.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.Base;
using System.Drawing;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using System.Collections;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.Editors {
    [Hint(Hints.WinTreeListEditorObjectHint, ViewType.ListView)]
    public class XPOIHierarchyNodeObject : ObjectBase, IHierarchyNode, ITreeNodeImageProvider, INameSupport {
        public XPOIHierarchyNodeObject(Session session) : base(session) { }


        string _name;
        /// <summary>
        /// Marks Name as the node's name for hierarchy purposes. ImmediatePostData posts edits
        /// right away, so OnChanged refreshes the full names while the user is still typing.
        /// </summary>
        [HierarchyNodeNameProperty, ImmediatePostData]
        public string Name
        {
            get { return _name; }
            set { SetPropertyValue<string>("Name", ref _name, value); }
        }

        #region Hierarchy1

        XPOIHierarchyNodeObject _parent1;
        /// <summary>
        /// ParentProperty binds this reference to the tree named "Hierarchy1". Its association name
        /// must match the one on Children1.
        /// </summary>
        [ParentProperty("Hierarchy1"), Association("Parent1 - Children1")]
        public XPOIHierarchyNodeObject Parent1 {
            get { return _parent1; }
            set { SetPropertyValue("Parent1", ref _parent1, value); }
        }
        [Association("Parent1 - Children1")]
        [ChildrenProperty("Hierarchy1", DeletingMode=DeletingMode.Children)]
        public XPCollection<XPOIHierarchyNodeObject> Children1 {
            get { return GetCollection<XPOIHierarchyNodeObject>("Children1"); }
        }

        string _hierarchyFullName1;
        /// <summary>
        /// The model defaults show this as a single-row, read-only field. Its value is written by
        /// UpdateFullNameValue rather than by the user.
        /// </summary>
        [FieldSize(FentaniaConstants.HierarchyFullName)]
        [ModelDefault("RowCount", "0")]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullNameProperty("Hierarchy1")]
        public string HierarchyFullName1 {
            get { return _hierarchyFullName1; }
            set { SetPropertyValue("HierarchyFullName1", ref _hierarchyFullName1, value); }
        }
        #endregion

        #region Hierarchy2


        XPOIHierarchyNodeObject _parent2;
        [ParentProperty("Hierarchy2"), Association("Parent2 - Children2")]
        public XPOIHierarchyNodeObject Parent2 {
            get { return _parent2; }
            set { SetPropertyValue("Parent2", ref _parent2, value); }
        }

        /// <summary>
        /// Unlike Children1 and Children3, this tree's children collection uses
        /// DeletingMode.Ignore.
        /// </summary>
        [ChildrenProperty("Hierarchy2", DeletingMode=Fentania.Base.DeletingMode.Ignore), Association("Parent2 - Children2")]
        public XPCollection<XPOIHierarchyNodeObject> Children2 {
            get { return GetCollection<XPOIHierarchyNodeObject>("Children2"); }
        }

        string _hierarchyFullName2;
        [FieldSize(FentaniaConstants.HierarchyFullName)]
        [ModelDefault("RowCount", "0")]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullNameProperty("Hierarchy2")]
        public string HierarchyFullName2 {
            get { return _hierarchyFullName2; }
            set { SetPropertyValue("HierarchyFullName2", ref _hierarchyFullName2, value); }
        }
        #endregion

        #region Hierarchy3


        XPOIHierarchyNodeObject _parent3;
        [ParentProperty("Hierarchy3"), Association("Parent3 - Children3")]
        public XPOIHierarchyNodeObject Parent3 {
            get { return _parent3; }
            set { SetPropertyValue("Parent3", ref _parent3, value); }
        }

        [Association("Parent3 - Children3")]
        [ChildrenProperty("Hierarchy3", DeletingMode=DeletingMode.Cascade)]
        public XPCollection<XPOIHierarchyNodeObject> Children3 {
            get { return GetCollection<XPOIHierarchyNodeObject>("Children3"); }
        }

        string _hierarchyFullName3;
        [FieldSize(FentaniaConstants.HierarchyFullName)]
        [ModelDefault("RowCount", "0")]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullNameProperty("Hierarchy3")]
        public string HierarchyFullName3 {
            get { return _hierarchyFullName3; }
            set { SetPropertyValue("HierarchyFullName3", ref _hierarchyFullName3, value); }
        }
        #endregion

        #region Default

        XPOIHierarchyNodeObject _parent0;
        /// <summary>
        /// A ParentProperty with no name marks the default tree, which the helper calls here
        /// address by passing null as the hierarchy name.
        /// </summary>
        [Association("Parent0 - Children0"), ParentProperty]
        public XPOIHierarchyNodeObject Parent0 {
            get { return _parent0; }
            set { SetPropertyValue("Parent0", ref _parent0, value); }
        }

        [ChildrenProperty]
        [Association("Parent0 - Children0")]
        public XPCollection<XPOIHierarchyNodeObject> Children0 {
            get { return GetCollection<XPOIHierarchyNodeObject>("Children0"); }
        }

        string _hierarchyFullName0;
        [FieldSize(FentaniaConstants.HierarchyFullName)]        
        [ModelDefault("RowCount", "0")]
        [ModelDefault("AllowEdit", "false")]
        [HierarchyFullNameProperty]
        public string HierarchyFullName0 {
            get { return _hierarchyFullName0; }
            set { SetPropertyValue("HierarchyFullName0", ref _hierarchyFullName0, value); }
        }
        #endregion

        #region Validation
        /// <summary>
        /// A non-persistent, hidden property that feeds a Save-context rule, so saving fails
        /// whenever the getter returns false. The rule ID matches the property name, and the same
        /// pattern repeats for each of the four trees.
        /// </summary>
        [NonPersistent, MemberDesignTimeVisibility(false), RuleFromBoolProperty("IsValidParent1", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        public bool IsValidParent1
        {
            get { return HierarchyNodePersistentHelper.CheckCircularReference(this, "Hierarchy1"); }
        }

        [NonPersistent, MemberDesignTimeVisibility(false), RuleFromBoolProperty("IsValidParent2", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        public bool IsValidParent2
        {
            get { return HierarchyNodePersistentHelper.CheckCircularReference(this, "Hierarchy2"); }
        }

        [NonPersistent, MemberDesignTimeVisibility(false), RuleFromBoolProperty("IsValidParent3", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        public bool IsValidParent3
        {
            get { return HierarchyNodePersistentHelper.CheckCircularReference(this, "Hierarchy3"); }
        }

        [NonPersistent, MemberDesignTimeVisibility(false), RuleFromBoolProperty("IsValidParent0", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        public bool IsValidParent0
        {
            // Passing null selects the default tree, whose attributes carry no hierarchy name.
            get { return HierarchyNodePersistentHelper.CheckCircularReference(this, null); }
        }
        #endregion


        /// <summary>
        /// The helper's deletion handling runs after the base deletion logic.
        /// </summary>
        protected override void OnDeleting() {
            base.OnDeleting();
            HierarchyNodePersistentHelper.DeletingObject(this);
        }

        /// <summary>
        /// The listed names are the only properties that trigger a refresh, so any new parent
        /// property must be added here. Every such change recomputes the full names of all trees,
        /// not only the tree that changed.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue) {
            base.OnChanged(propertyName, oldValue, newValue);
            if(propertyName == "Parent1" || propertyName == "Parent2" || propertyName == "Parent3" || propertyName == "Parent0" || propertyName == "Name") {
                UpdateFullNameValue();
            }
        }

        /// <summary>
        /// The separator defaults to "/". If the type is not registered in XafTypesInfo, the method
        /// returns without updating anything. Otherwise it asks the helper to update the full name
        /// once for each hierarchy reported by GetHierarchies.
        /// </summary>
        public void UpdateFullNameValue(string separator = "/") {
            var typeInfo = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(this.GetType());
            if(typeInfo == null) {
                return;
            }
            var hierarchies = typeInfo.Type.GetHierarchies();
            foreach(var hierarchy in hierarchies) {
                HierarchyNodePersistentHelper.UpdateFullName(this, hierarchy, separator);
            }
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through ITreeNodeImageProvider. Every node
        /// returns the "BO_User" image, loaded through ImageLoader.
        /// </summary>
        Image ITreeNodeImageProvider.GetImage(out string imageName) {
            imageName = "BO_User";
            return DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo(imageName).Image;
        }

        #region IHierarchyNode
        /// <summary>
        /// A null hierarchyName, the default, refers to the unnamed default tree.
        /// </summary>
        public string GetHierarchyNodeName(string hierarchyName = null) {
            return HierarchyNodePersistentHelper.GetNodeName(this, hierarchyName);
        }

        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            return HierarchyNodePersistentHelper.GetNodeFullName(this, hierarchyName);
        }

        public void SetHierarchyNodeFullName(string value, string hierarchyName = null) {
            HierarchyNodePersistentHelper.SetNodeFullName(this, value, hierarchyName);
        }

        /// <summary>
        /// Full paths are not available for any tree, so both the getter and the setter throw
        /// NotSupportedException.
        /// </summary>
        public string GetHierarchyNodeFullPath(string hierarchyName = null) {
            throw new NotSupportedException();
        }

        public void SetHierarchyNodeFullPath(string value, string hierarchyName = null) {
            throw new NotSupportedException();
        }

        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) {
            return HierarchyNodePersistentHelper.GetParent(this, hierarchyName);
        }

        public void SetHierarchyParent(IHierarchyNode parent, string hierarchyName = null) {
            HierarchyNodePersistentHelper.SetParent(this, parent, hierarchyName);
        }

        /// <summary>
        /// The third argument passed to GetChildren is null.
        /// </summary>
        public IList GetHierarchyChildren(string hierarchyName = null) {
            return HierarchyNodePersistentHelper.GetChildren(this, hierarchyName, null);
        }
        #endregion
    }
}
