/*
 * Declares a tree-node domain component that belongs to four independent parent/child hierarchies
 * at once: an unnamed one through Parent0 and Children0, and three named Hierarchy1, Hierarchy2
 * and Hierarchy3. Each hierarchy pairs a parent reference with a children list that points back to
 * it. The named hierarchies also carry full-name and full-path strings. Four boolean properties
 * feed save-time validation rules, one per hierarchy.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.BC.DC;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base.General;
using Fentania.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors {
    /// <summary>
    /// Tagged with the tree-list editor hint for detail views and registered as a domain component;
    /// it also inherits the classifier item, hierarchy node and node image provider contracts.
    /// </summary>
    [Hint(Hints.WinTreeListEditorObjectHint, ViewType.DetailView)]
        [DomainComponent]
        public interface DCIHierarchyNodeObject : HierarchicalClassifierItem, IHierarchyNode, ITreeNodeImageProvider {

            /// <summary>
            /// Unnamed hierarchy: Children0 is the back-reference collection of Parent0, so a node
            /// whose Parent0 is set appears in that parent's Children0; no DeletingMode is given
            /// here, unlike the three named hierarchies.
            /// </summary>
            [ParentProperty]
            DCIHierarchyNodeObject Parent0 { get; set; }
            [ChildrenProperty]
            [BackReferenceProperty("Parent0")]
            IList<DCIHierarchyNodeObject> Children0 { get; }

            /// <summary>
            /// The named hierarchies differ only in the DeletingMode given to their children
            /// property: Restrict for Hierarchy1, Clear for Hierarchy2 and Cascade for Hierarchy3.
            /// </summary>
            [ParentProperty("Hierarchy1")]
            DCIHierarchyNodeObject Parent1 { get; set; }
            [ChildrenProperty("Hierarchy1", DeletingMode = DeletingMode.Restrict)]
            [BackReferenceProperty("Parent1")]
            IList<DCIHierarchyNodeObject> Children1 { get; }


            /// <summary>
            /// The full name and full path are bound to Hierarchy1 by its name string, sized by
            /// shared constants, and made read-only with RowCount 0 in the model; Hierarchy2 and
            /// Hierarchy3 repeat this pattern, so a new hierarchy needs one name string matched
            /// across its parent, children, full-name and full-path attributes.
            /// </summary>
            [HierarchyFullNameProperty("Hierarchy1")]
            [FieldSize(FentaniaConstants.HierarchyFullName)]
            [ModelDefault("AllowEdit","false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullName1 { get; set; }

            [HierarchyFullPathProperty("Hierarchy1")]
            [FieldSize(FentaniaConstants.HierarchyFullPath)]
            [ModelDefault("AllowEdit", "false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullPath1 { get; set; }


            [ParentProperty("Hierarchy2")]
            DCIHierarchyNodeObject Parent2 { get; set; }
            [ChildrenProperty("Hierarchy2", DeletingMode = DeletingMode.Clear)]
            [BackReferenceProperty("Parent2")]
            IList<DCIHierarchyNodeObject> Children2 { get; }

            [HierarchyFullNameProperty("Hierarchy2")]
            [FieldSize(FentaniaConstants.HierarchyFullName)]
            [ModelDefault("AllowEdit", "false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullName2 { get; set; }

            [HierarchyFullPathProperty("Hierarchy2")]
            [FieldSize(FentaniaConstants.HierarchyFullPath)]
            [ModelDefault("AllowEdit", "false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullPath2 { get; set; }


            [ParentProperty("Hierarchy3")]
            DCIHierarchyNodeObject Parent3 { get; set; }
            [ChildrenProperty("Hierarchy3", DeletingMode = DeletingMode.Cascade)]
            [BackReferenceProperty("Parent3")]
            IList<DCIHierarchyNodeObject> Children3 { get; }

            [HierarchyFullNameProperty("Hierarchy3")]
            [FieldSize(FentaniaConstants.HierarchyFullName)]
            [ModelDefault("AllowEdit", "false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullName3 { get; set; }

            [HierarchyFullPathProperty("Hierarchy3")]
            [FieldSize(FentaniaConstants.HierarchyFullPath)]
            [ModelDefault("AllowEdit", "false")]
            [ModelDefault("RowCount", "0")]
            string HierarchyFullPath3 { get; set; }


            #region Rules
            /// <summary>
            /// Each IsValidParentN backs a RuleFromBoolProperty checked in the Save context, with a
            /// Russian message saying a node cannot be chosen as its own parent; Browsable and
            /// MemberDesignTimeVisibility set to false hide it from property grids and the model
            /// editor. The interface declares only the getters, and the rule ids IsValidParentDC0
            /// to IsValidParentDC3 must stay distinct.
            /// </summary>
            [RuleFromBoolProperty("IsValidParentDC0", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
            [NonPersistentDc]
            [Browsable(false)]
            [MemberDesignTimeVisibility(false)]
            bool IsValidParent0 { get; }
            [RuleFromBoolProperty("IsValidParentDC1", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
            [NonPersistentDc]
            [Browsable(false)]
            [MemberDesignTimeVisibility(false)]
            bool IsValidParent1 { get; }
            [RuleFromBoolProperty("IsValidParentDC2", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
            [NonPersistentDc]
            [Browsable(false)]
            [MemberDesignTimeVisibility(false)]
            bool IsValidParent2 { get; }
            [RuleFromBoolProperty("IsValidParentDC3", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
            [NonPersistentDc]
            [Browsable(false)]
            [MemberDesignTimeVisibility(false)]
            bool IsValidParent3 { get; }
            #endregion

        }
}
