/*
 * Extends the generated Views node from attributes on every business class. For each
 * CreateListViewAttribute, it either adds a new list view node or maps the attribute onto the
 * class's default or lookup list view. It then applies the editor named by the attribute's alias.
 * For each CreateDetailViewAttribute with an Id, it adds a detail view node bound to the class. A
 * class without TypeInfo stops generation with InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;

namespace Fentania.Model.NodeGenerators {
	public class ViewsModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator> {
		public override void UpdateNode(DevExpress.ExpressApp.Model.Core.ModelNode node) {
			IModelViews views = (IModelViews)node;
			// A null node passes the cast as null and is rejected by this guard; a node of another
			// type fails at the cast instead.
			Guard.ArgumentNotNull(views, "views");
			foreach(IModelClass classInfo in node.Application.BOModel) {
				Guard.ArgumentNotNull(classInfo, "classInfo");
				if(classInfo.TypeInfo == null) {
					throw new InvalidOperationException("classInfo.TypeInfo == null");
				}
				IEnumerable<CreateListViewAttribute> listViewAttributes = classInfo.TypeInfo.FindAttributes<CreateListViewAttribute>();
				foreach(CreateListViewAttribute listAttribute in listViewAttributes) {
					IModelListView listViewInfo = null;
					// A new node is generated only for a non-empty Id that differs from both the
					// default list view Id and the default lookup list view Id.
					if(!string.IsNullOrEmpty(listAttribute.Id) && listAttribute.Id != classInfo.DefaultListView.Id && listAttribute.Id != classInfo.DefaultLookupListView.Id) {
						listViewInfo = GenerateListView(listAttribute, views, classInfo);
					}
					if(listViewInfo == null) {
						// The lookup check runs second, so it wins when both apply. For example,
						// an attribute with ListViewType LookupListView and Id equal to the
						// default list view's Id resolves to the lookup list view. An empty Id
						// that matches neither check falls back to the default list view.
						if((listAttribute.ListViewType == ListViewType.DefaultListView) || (listAttribute.Id == classInfo.DefaultListView.Id)) {
							listViewInfo = classInfo.DefaultListView;
						}
						if((listAttribute.ListViewType == ListViewType.LookupListView) || (listAttribute.Id == classInfo.DefaultLookupListView.Id)) {
							listViewInfo = classInfo.DefaultLookupListView;
						}
						if(listViewInfo == null && string.IsNullOrEmpty(listAttribute.Id)) {
							listViewInfo = classInfo.DefaultListView;
						}
					}
					if(!string.IsNullOrEmpty(listAttribute.EditorAlias)) {
						// UpdateListEditorType guards its list view argument, so a listViewInfo
						// left null here raises an exception instead of being skipped.
						UpdateListEditorType(listAttribute, views, listViewInfo);
					}
				}
				IEnumerable<CreateDetailViewAttribute> detailViewAttributes = classInfo.TypeInfo.FindAttributes<CreateDetailViewAttribute>();
				// Attributes without an Id create no node here; the layout updater treats such
				// unnamed attributes as class-wide defaults for detail views.
				foreach(CreateDetailViewAttribute detailViewAttribute in detailViewAttributes.Where(detailViewAttribute => !String.IsNullOrEmpty(detailViewAttribute.Id))) {
					GenerateDetailView(detailViewAttribute, views, classInfo);
				}
			}
		}
		private void GenerateDetailView(CreateDetailViewAttribute detailViewAttribute, IModelViews views, IModelClass classInfo) {
			Guard.ArgumentNotNull(detailViewAttribute, "DetailViewAttribute");
			IModelDetailView detailViewInfo = views.AddNode<IModelDetailView>(detailViewAttribute.Id);
			detailViewInfo.ModelClass = classInfo;
		}
		private IModelListView GenerateListView(CreateListViewAttribute listViewAttribute, IModelViews views, IModelClass classInfo) {
			Guard.ArgumentNotNull(listViewAttribute, "ListViewAttributes");
			IModelListView listViewInfo = views.AddNode<IModelListView>(listViewAttribute.Id);
			listViewInfo.ModelClass = classInfo;
			// Ensures the new list view has a Columns child node.
			if(listViewInfo.Columns == null) {
				listViewInfo.AddNode<IModelColumns>("Columns");
			}
			if(listViewAttribute.ListViewType == ListViewType.LookupListView) {
				// Marks the node as a lookup view through SetValue.
				listViewInfo.SetValue<bool>("IsLookupView", true);
			}
			return listViewInfo;
		}
		private void UpdateListEditorType(CreateListViewAttribute listViewAttribute, IModelViews views, IModelListView listViewInfo) {
			Guard.ArgumentNotNull(listViewAttribute, "ListViewAttributes");
			Guard.ArgumentNotNull(listViewInfo, "ListViewInfo");
			Type editorType = null;
			IEnumerable<IEditorTypeRegistration> listEditorRegistrations = ((IModelSources)views.Application).EditorDescriptors.ListEditorRegistrations.Where(a => a.Alias == listViewAttribute.EditorAlias);
			if(listEditorRegistrations.Any()) {
				IEnumerable<IEditorTypeRegistration> defaultEditorRegistration = listEditorRegistrations.Where(a => a.IsDefaultEditor);
				// Among the registrations matching the alias, the default editor is preferred,
				// otherwise the first. With no match, editorType stays null and the view's editor
				// is left as it is.
				editorType = defaultEditorRegistration.Any() ? defaultEditorRegistration.FirstOrDefault().EditorType : listEditorRegistrations.FirstOrDefault().EditorType;
			}
			// The editor type is written only when it differs from the current one.
			if(editorType != null && !editorType.Equals(listViewInfo.EditorType)) {
				listViewInfo.EditorType = editorType;
			}
		}
	}
}
