/*
 * Five web property editors subclass stock DevExpress editors and route control creation through a
 * TemplateResolverHelper. Each helper gets the editor and a delegate to the base
 * CreateControlCore, so it can still call the stock control creation. Each editor exposes the
 * helper's CurrentTemplatePath through ISupportTemplate. The list and detail variants also keep
 * the object space and application from IComplexViewItem.Setup. Before building their control,
 * they may create a nested frame from a frame template context in the model, write it into the
 * base class's private "frame" field by reflection, and then call the base's private
 * initialization methods by reflection.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.FileAttachments.Web;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors.Model;

namespace Fentania.Editors.Web
{
	public class ASPxFentaniaImagePropertyEditor : ASPxImagePropertyEditor, ISupportTemplate
	{
		public TemplateResolverHelper Helper { get; set; }

		public ASPxFentaniaImagePropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			// A delegate made from base.CreateControlCore binds to the base implementation
			// non-virtually, so when the helper invokes it, the call does not loop back into the
			// override below.
			Helper = new TemplateResolverHelper(this, base.CreateControlCore);
		}

		/// <summary>
		/// Control creation is handed entirely to the helper, which holds the base creation
		/// delegate.
		/// </summary>
		protected override object CreateControlCore()
		{
			return Helper.CreatePropertyEditorTemplate();
		}

		public string CurrentTemplatePath
		{
			get { return Helper.CurrentTemplatePath; }
		}
	}

	public class ASPxFentaniaProtectedContentPropertyEditor : ASPxProtectedContentPropertyEditor, ISupportTemplate
	{
		public TemplateResolverHelper Helper { get; set; }

		public ASPxFentaniaProtectedContentPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			Helper = new TemplateResolverHelper(this, base.CreateControlCore);
		}

		protected override object CreateControlCore()
		{
			return Helper.CreatePropertyEditorTemplate();
		}

		public string CurrentTemplatePath
		{
			get { return Helper.CurrentTemplatePath; }
		}
	}

	public class ASPxFileDataPropertyEditor : FileDataPropertyEditor, ISupportTemplate
	{
		public TemplateResolverHelper Helper { get; set; }

		public ASPxFileDataPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			Helper = new TemplateResolverHelper(this, base.CreateControlCore);
		}
		
		protected override object CreateControlCore()
		{
			return Helper.CreatePropertyEditorTemplate();
		}

		public string CurrentTemplatePath
		{
			get { return Helper.CurrentTemplatePath; }
		}
	}

	public class ASPxFentaniaListPropertyEditor : ListPropertyEditor, IComplexViewItem, ISupportTemplate, IFrameContainer
	{
		public TemplateResolverHelper Helper { get; set; }		
		private XafApplication _application;
		private IObjectSpace _objectSpace;

		/// <summary>
		/// Setup stores both references before the base Setup runs. Until Setup has run,
		/// _objectSpace is null and InitializeFrame does nothing.
		/// </summary>
		void IComplexViewItem.Setup(IObjectSpace objectSpace, XafApplication application) {
			_objectSpace = objectSpace;
			_application = application;
			base.Setup(objectSpace, application);
		}

		public ASPxFentaniaListPropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model)
		{
			// The lambda calls base.CreateControlCore, so, as with the method group above, the
			// helper reaches the stock implementation and not this override.
			Helper = new TemplateResolverHelper(this, () => base.CreateControlCore());
		}

		protected override object CreateControlCore()
		{
			// The frame is initialized before the helper builds the control, so a frame created
			// here is already in place when the template is made.
			InitializeFrame();
			return Helper.CreatePropertyEditorTemplate();
		}

		/// <summary>
		/// This lets outside callers trigger the same initialization. Once Frame is non-null,
		/// further calls do nothing.
		/// </summary>
		void IFrameContainer.InitializeFrame() {
			InitializeFrame();
		}

		private void InitializeFrame() {
			// Runs only after Setup has supplied an object space and while the base has no frame
			// yet.
			if (_objectSpace != null && Frame == null) {
				// The cast throws InvalidCastException if Model does not implement
				// IModelCommonMemberViewItem. When no frame template context is configured (null
				// or empty), no nested frame is made here, but the base initialization below still
				// runs.
				var frameTemplateContextViewItem = ((IModelCommonMemberViewItem)Model).FrameTemplateContextViewItem();
				if (frameTemplateContextViewItem != null && !string.IsNullOrEmpty(frameTemplateContextViewItem.FrameTemplateContext)) {
					var frame = _application.CreateNestedFrame(this, frameTemplateContextViewItem.FrameTemplateContext);
					// If the private field is not found, the custom frame is silently dropped and
					// the base keeps its own frame handling.
					var frameField = typeof(ListPropertyEditor).GetField("frame", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					if (frameField != null) {
						frameField.SetValue(this, frame);
					}
				}
				// Unlike the field lookup above, a missing private method is treated as an error
				// and throws.
				var method = typeof(ListPropertyEditor).GetMethod("InitializeFrame", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				if (method == null) {
					throw new InvalidOperationException("ListPropertyEditor.InitializeFrame() method not found.");
				}
				method.Invoke(this, null);
				// Only the list variant also runs the base's link/unlink setup after frame
				// initialization.
				var setLinkUnlinkMethod = typeof(ListPropertyEditor).GetMethod("SetupLinkUnlinkController", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				if (setLinkUnlinkMethod == null) {
					throw new InvalidOperationException("ListPropertyEditor.SetupLinkUnlinkController() method not found.");
				}
				setLinkUnlinkMethod.Invoke(this, null);
			}
		}

		public string CurrentTemplatePath
		{
			get { return Helper.CurrentTemplatePath; }
		}
	}

	public class ASPxFentaniaDetailPropertyEditor : DetailPropertyEditor, IComplexViewItem, ISupportTemplate, IFrameContainer
	{
		public TemplateResolverHelper Helper { get; set; }
		private XafApplication _application;
		private IObjectSpace _objectSpace;

		void IComplexViewItem.Setup(IObjectSpace objectSpace, XafApplication application) {
			_objectSpace = objectSpace;
			_application = application;
			base.Setup(objectSpace, application);
		}

		public ASPxFentaniaDetailPropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model)
		{
			Helper = new TemplateResolverHelper(this, () => base.CreateControlCore());			
		}

		protected override object CreateControlCore()
		{
			InitializeFrame();
			return Helper.CreatePropertyEditorTemplate();
		}

		void IFrameContainer.InitializeFrame() {
			InitializeFrame();
		}

		private void InitializeFrame() {
			// The same guard and steps as the list variant, targeting DetailPropertyEditor's
			// private members.
			if (_objectSpace != null && Frame == null) {
				var frameTemplateContextViewItem = ((IModelCommonMemberViewItem)Model).FrameTemplateContextViewItem();
				if (frameTemplateContextViewItem != null && !string.IsNullOrEmpty(frameTemplateContextViewItem.FrameTemplateContext)) {
					var frame = _application.CreateNestedFrame(this, frameTemplateContextViewItem.FrameTemplateContext);
					var frameField = typeof(DetailPropertyEditor).GetField("frame", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
					if (frameField != null) {
						frameField.SetValue(this, frame);
					}
				}
				// Only the base InitializeFrame is invoked here; there is no link/unlink step for
				// detail editors.
				var method = typeof(DetailPropertyEditor).GetMethod("InitializeFrame", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				if (method == null) {
					throw new InvalidOperationException("DetailPropertyEditor.InitializeFrame() method not found.");
				}
				method.Invoke(this, null);
			}
		}

		public string CurrentTemplatePath
		{
			get { return Helper.CurrentTemplatePath; }
		}
	}
}
