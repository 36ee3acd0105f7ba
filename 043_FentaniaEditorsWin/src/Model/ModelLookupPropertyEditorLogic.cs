/*
 * Supplies computed values for the DefaultLookupDetailView and DefaultLookupListView properties of
 * IModelLookupPropertyEditor, following XAF's Get_ naming for domain logic. Both methods resolve
 * the class of the edited member's type in the business object model and return its default view.
 * They return null when the member chain is incomplete or the type has no model class.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;

namespace Fentania.Editors.Win.Model
{
	[DomainLogic(typeof(IModelLookupPropertyEditor))]
	public static class ModelLookupPropertyEditorLogic
	{
		public static IModelDetailView Get_DefaultLookupDetailView(IModelLookupPropertyEditor modelPropertyEditor)
		{
			if (IsMemberNull(modelPropertyEditor))
				return null;
			else
			{
				IModelClass modelClass = ((IModelNode)modelPropertyEditor).Application.BOModel.GetClass(modelPropertyEditor.ModelMember.MemberInfo.MemberTypeInfo.Type);
				return modelClass != null ? modelClass.DefaultDetailView : null;
			}
		}

		public static IModelListView Get_DefaultLookupListView(IModelLookupPropertyEditor modelPropertyEditor)
		{
			if (IsMemberNull(modelPropertyEditor))
				return null;
			else
			{
				IModelClass modelClass = ((IModelNode)modelPropertyEditor).Application.BOModel.GetClass(modelPropertyEditor.ModelMember.MemberInfo.MemberTypeInfo.Type);
				return modelClass != null ? modelClass.DefaultListView : null;
			}
		}
		/// <summary>
		/// Checks the editor, model member, member info and member type info in turn, so callers
		/// can dereference the full chain.
		/// </summary>
		private static bool IsMemberNull(IModelLookupPropertyEditor modelPropertyEditor)
		{
			if (modelPropertyEditor == null)
				return true;
			if (modelPropertyEditor.ModelMember == null)
				return true;
			if (modelPropertyEditor.ModelMember.MemberInfo == null)
				return true;
			return modelPropertyEditor.ModelMember.MemberInfo.MemberTypeInfo == null;
		}
	}
}
