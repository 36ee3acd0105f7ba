// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.Core {
    // The [DomainLogic] of the framework's own node interfaces: values worked out from the business
    // types and from other nodes while they are not set.
    [DomainLogic(typeof(IModelBOModel))]
    public static class ModelBOModelLogic {
        public static IModelClass GetClass(IModelBOModel boModel, Type type) {
            return type == null ? null : boModel[type.FullName];
        }
    }

    [DomainLogic(typeof(IModelClass))]
    public static class ModelClassLogic {
        public static ITypeInfo Get_TypeInfo(IModelClass modelClass) {
            return XafTypesInfo.Instance.FindTypeInfo(modelClass.Name);
        }
        public static string Get_ShortName(IModelClass modelClass) {
            return modelClass.TypeInfo == null ? modelClass.Name : modelClass.TypeInfo.Name;
        }
        public static string Get_Caption(IModelClass modelClass) {
            ITypeInfo typeInfo = modelClass.TypeInfo;
            DisplayNameAttribute displayName = typeInfo == null ? null : typeInfo.FindAttribute<DisplayNameAttribute>();
            if (displayName != null && !string.IsNullOrEmpty(displayName.DisplayName)) {
                return displayName.DisplayName;
            }
            return System.Text.RegularExpressions.Regex.Replace(modelClass.ShortName, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }
        public static string Get_ImageName(IModelClass modelClass) {
            ITypeInfo typeInfo = modelClass.TypeInfo;
            ImageNameAttribute imageName = typeInfo == null ? null : typeInfo.FindAttribute<ImageNameAttribute>();
            return imageName == null ? null : imageName.ImageName;
        }
        public static string Get_KeyProperty(IModelClass modelClass) {
            IMemberInfo key = modelClass.TypeInfo == null ? null : modelClass.TypeInfo.KeyMember;
            return key == null ? null : key.Name;
        }
        public static string Get_DefaultProperty(IModelClass modelClass) {
            IMemberInfo member = modelClass.TypeInfo == null ? null : modelClass.TypeInfo.DefaultMember;
            return member == null ? null : member.Name;
        }
        public static IModelClass Get_BaseClass(IModelClass modelClass) {
            ITypeInfo typeInfo = modelClass.TypeInfo;
            return typeInfo == null || typeInfo.Type.BaseType == null ? null : modelClass.Application.BOModel.GetClass(typeInfo.Type.BaseType);
        }
        public static IModelListView Get_DefaultListView(IModelClass modelClass) {
            return FindView(modelClass, ModelViewsNodesGenerator.ListViewSuffix) as IModelListView;
        }
        public static IModelListView Get_DefaultLookupListView(IModelClass modelClass) {
            return FindView(modelClass, ModelViewsNodesGenerator.LookupListViewSuffix) as IModelListView;
        }
        public static IModelDetailView Get_DefaultDetailView(IModelClass modelClass) {
            return FindView(modelClass, ModelViewsNodesGenerator.DetailViewSuffix) as IModelDetailView;
        }
        /// <summary>
        /// Only the class's own member nodes are returned in this stub, unlike XAF, where
        /// AllMembers also holds the members the class inherits from its base classes.
        /// </summary>
        public static IModelList<IModelMember> Get_AllMembers(IModelClass modelClass) {
            return modelClass.OwnMembers;
        }
        public static IModelMember FindMember(IModelClass modelClass, string name) {
            return modelClass.OwnMembers[name];
        }
        private static IModelView FindView(IModelClass modelClass, string suffix) {
            IModelViews views = modelClass.Application.Views;
            IModelObjectView view = views[ModelViewsNodesGenerator.GetViewId(modelClass, suffix)] as IModelObjectView;
            return view != null && view.ModelClass == modelClass ? view : null;
        }
    }

    [DomainLogic(typeof(IModelMember))]
    public static class ModelMemberLogic {
        public static IModelClass Get_ModelClass(IModelMember member) {
            return member.Parent == null ? null : member.Parent.Parent as IModelClass;
        }
        public static IMemberInfo Get_MemberInfo(IModelMember member) {
            IModelClass modelClass = member.ModelClass;
            return modelClass == null || modelClass.TypeInfo == null ? null : modelClass.TypeInfo.FindMember(member.Name);
        }
        public static Type Get_Type(IModelMember member) {
            return member.MemberInfo == null ? null : member.MemberInfo.MemberType;
        }
        public static string Get_Caption(IModelMember member) {
            return member.MemberInfo == null ? member.Name : member.MemberInfo.DisplayName;
        }
        // A collection's contents are edited even though it has no setter.
        public static bool Get_AllowEdit(IModelMember member) {
            return member.MemberInfo != null && (!member.MemberInfo.IsReadOnly || member.MemberInfo.IsList);
        }
        public static string Get_DataSourceCriteria(IModelMember member) {
            DevExpress.Persistent.Base.DataSourceCriteriaAttribute attribute = member.MemberInfo == null ? null : member.MemberInfo.FindAttribute<DevExpress.Persistent.Base.DataSourceCriteriaAttribute>();
            return attribute == null ? null : attribute.DataSourceCriteria;
        }
        public static string Get_DataSourceProperty(IModelMember member) {
            DataSourcePropertyAttribute attribute = member.MemberInfo == null ? null : member.MemberInfo.FindAttribute<DataSourcePropertyAttribute>();
            return attribute == null ? null : attribute.DataSourceProperty;
        }
        public static DataSourcePropertyIsNullMode Get_DataSourcePropertyIsNullMode(IModelMember member) {
            DataSourcePropertyAttribute attribute = member.MemberInfo == null ? null : member.MemberInfo.FindAttribute<DataSourcePropertyAttribute>();
            return (attribute == null ? null : attribute.DataSourcePropertyIsNullMode) ?? DataSourcePropertyIsNullMode.SelectAll;
        }
    }

    [DomainLogic(typeof(IModelView))]
    public static class ModelViewLogic {
        public static string Get_Caption(IModelView view) {
            IModelObjectView objectView = view as IModelObjectView;
            return objectView != null && objectView.ModelClass != null ? objectView.ModelClass.Caption : view.Id;
        }
        public static string Get_ImageName(IModelView view) {
            IModelObjectView objectView = view as IModelObjectView;
            return objectView != null && objectView.ModelClass != null ? objectView.ModelClass.ImageName : null;
        }
        public static IModelObjectView Get_AsObjectView(IModelView view) {
            return view as IModelObjectView;
        }
    }

    [DomainLogic(typeof(IModelListView))]
    public static class ModelListViewLogic {
        public static IModelDetailView Get_DetailView(IModelListView view) {
            return view.ModelClass == null ? null : view.ModelClass.DefaultDetailView;
        }
    }

    [DomainLogic(typeof(IModelMemberViewItem))]
    public static class ModelMemberViewItemLogic {
        public static IModelView Get_ParentView(IModelMemberViewItem item) {
            IModelNode node = item.Parent;
            while (node != null && !(node is IModelView)) node = node.Parent;
            return (IModelView)node;
        }
        public static string Get_Caption(IModelMemberViewItem item) {
            return item.ModelMember != null ? item.ModelMember.Caption : item.PropertyName;
        }
        public static string Get_DataSourceCriteria(IModelMemberViewItem item) {
            return item.ModelMember != null ? item.ModelMember.DataSourceCriteria : null;
        }
        public static string Get_DataSourceProperty(IModelMemberViewItem item) {
            return item.ModelMember != null ? item.ModelMember.DataSourceProperty : null;
        }
        public static DataSourcePropertyIsNullMode Get_DataSourcePropertyIsNullMode(IModelMemberViewItem item) {
            return item.ModelMember != null ? item.ModelMember.DataSourcePropertyIsNullMode : DataSourcePropertyIsNullMode.SelectAll;
        }
        // A collection shows in its class's nested list view, <Class>_<Collection>_ListView.
        public static IModelView Get_View(IModelMemberViewItem item) {
            IModelMember member = item.ModelMember;
            return member == null || member.MemberInfo == null || !member.MemberInfo.IsList ? null : item.Application.Views[ModelViewsNodesGenerator.GetViewId(member.ModelClass, "_" + member.Name + ModelViewsNodesGenerator.ListViewSuffix)];
        }
    }

    [DomainLogic(typeof(IModelViewItem))]
    public static class ModelViewItemLogic {
        // The class member a member view item shows (none for other items).
        public static IModelMember Get_ModelMember(IModelViewItem item) {
            IModelMemberViewItem memberItem = item as IModelMemberViewItem;
            IModelObjectView view = memberItem == null ? null : memberItem.ParentView as IModelObjectView;
            return view == null || view.ModelClass == null || memberItem.PropertyName == null ? null : view.ModelClass.FindMember(memberItem.PropertyName);
        }
    }

    [DomainLogic(typeof(IModelLayoutViewItem))]
    public static class ModelLayoutViewItemLogic {
        public static IModelViewItem Get_ViewItem(IModelLayoutViewItem layoutItem) {
            IModelNode node = layoutItem.Parent;
            while (node != null && !(node is IModelCompositeView)) node = node.Parent;
            return node == null ? null : ((IModelCompositeView)node).Items[((Core.ModelNode)layoutItem).Id];
        }
    }

    [DomainLogic(typeof(IModelAction))]
    public static class ModelActionLogic {
        // The node of the controller that declares the action.
        public static IModelController Get_Controller(IModelAction modelAction) {
            Actions.ActionBase action = modelAction.GetValue<Actions.ActionBase>("Action");
            return action == null || action.Controller == null ? null : modelAction.Application.ActionDesign.Controllers[action.Controller.GetType().FullName];
        }
    }

    [DomainLogic(typeof(IModelActionLink))]
    public static class ModelActionLinkLogic {
        public static IModelAction Get_Action(IModelActionLink link) {
            return link.Application == null ? null : link.Application.ActionDesign.Actions[link.ActionId];
        }
    }
}
