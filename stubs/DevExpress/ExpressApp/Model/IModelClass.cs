// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model {
    [KeyProperty("Name")]
    public interface IModelClass : IModelNode {
        string Name { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        string ShortName { get; }
        string ImageName { get; set; }
        string KeyProperty { get; }
        string DefaultProperty { get; set; }
        [Browsable(false)]
        ITypeInfo TypeInfo { get; }
        IModelClass BaseClass { get; }
        [DefaultValue(true)]
        bool AllowEdit { get; set; }
        bool IsCreatableItem { get; set; }
        IModelListView DefaultListView { get; set; }
        IModelListView DefaultLookupListView { get; set; }
        IModelDetailView DefaultDetailView { get; set; }
        IModelBOModelClassMembers OwnMembers { get; }
        [Browsable(false)]
        IModelList<IModelMember> AllMembers { get; }
        IModelMember FindMember(string name);
        // The list editor of the class's list views.
        Type EditorType { get; set; }
        IModelInterfaceLinks InterfaceLinks { get; }
    }
}
