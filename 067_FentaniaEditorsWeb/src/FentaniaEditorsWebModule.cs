/*
 * Registers this module's web editors with the XAF application and sets up its model extensions
 * and templates. Setup hooks the application's CreateCustomTemplate event, so frame templates come
 * from TemplateResolverHelper and one named context gets its own group template.
 * RegisterEditorDescriptors maps editor aliases and value types to web property and list editors.
 * AddGeneratorUpdaters and ExtendModelInterfaces shape the application model, and
 * InitializeComponent declares the modules this one depends on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Utils;

using Fentania;
using Fentania.Editors;
using Fentania.Base;
using Fentania.Editors.Model;
using Fentania.Utils;

namespace Fentania.Editors.Web {
    [ToolboxItemFilter("Xaf.Platform.Web")]    
    [ToolboxBitmap(typeof(FentaniaEditorsWebModule), "Bitmaps256.Editors_Web.ico")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaEditorsWebModule : ModuleBase {
        /// <summary>
        /// Nothing here assigns it, so Dispose only releases it when it is non-null.
        /// </summary>
        private IContainer components;
        public FentaniaEditorsWebModule() {
            // Fills RequiredModuleTypes as soon as the module is created.
            InitializeComponent();
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // Removing the handler before adding it keeps a single subscription if Setup runs more
            // than once for the same application.
            application.CreateCustomTemplate -= new EventHandler<CreateCustomTemplateEventArgs>(application_CreateCustomTemplate);
            application.CreateCustomTemplate += new EventHandler<CreateCustomTemplateEventArgs>(application_CreateCustomTemplate);
        }
        private void application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e) {
            // A frame template is created only when no earlier handler has supplied one, so a
            // template set elsewhere is kept.
            if (e.Template == null)
                e.Template = TemplateResolverHelper.CreateFrameTemplate(e); ;
            // The string is converted to a TemplateContext for the comparison, and for that
            // context the group template replaces whatever was set above, including a template the
            // helper has just created.
            if (e.Context == (TemplateContext)"DefaultGroupPropertyEditorTemplate")
                e.Template = new DefaultGroupPropertyEditorTemplate();
        }

        /// <summary>
        /// The last argument of each registration marks that editor as the default for its alias
        /// and type. Where one alias and type pair is registered twice, only the entry passed true
        /// is the default, and the other stays selectable by editor type in the model. Examples are
        /// Int32 with ASPxFentaniaIntPropertyEditor, IHierarchyNode with
        /// ASPxHierarchyNodeListEditor and DetailProperty with ASPxFentaniaDetailPropertyEditor.
        /// </summary>
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
			base.RegisterEditorDescriptors(editorDescriptors);
			// Registrations passed false add an editor that a model property can choose by editor
			// type without changing the default for that alias and type.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("TabbedDetailPropertyEditor", typeof(object), typeof(WebTabbedDetailPropertyEditor), false)));
			// Int32 properties can pick a progress bar here, but the integer editor registered
			// below with true stays the default.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(Int32), typeof(ASPxProgressBarPropertyEditor), false)));
			// ITreeNode is registered as a default here and again further down with
			// ASPxFentaniaTreeListEditor, so which one wins depends on how duplicate defaults are
			// resolved.
			editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(DevExpress.Persistent.Base.General.ITreeNode), typeof(ASPxExplorerListEditor), true)));
			// For IHierarchyNode the explorer editor can only be chosen explicitly, and the next
			// line makes the hierarchy node editor the default.
			editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(Fentania.Base.IHierarchyNode), typeof(ASPxExplorerListEditor), false)));
			editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(Fentania.Base.IHierarchyNode), typeof(ASPxHierarchyNodeListEditor), true)));
            // A second string editor that must be chosen explicitly;
            // ASPxFentaniaStringPropertyEditor, registered further down, is the default.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("StringPropertyEditor", typeof(string), typeof(WebViewIdPropertyEditor), false)));
			// The quick-choice lookup is opt-in, and ASPxFentaniaLookupPropertyEditor is the
			// default lookup editor.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("LookupProperty", typeof(object), typeof(ASPxQuickChoicePropertyEditor), false)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("GeoPointPropertyEditor", typeof(Fentania.Base.GeoPoint), typeof(ASPxGoogleMapsPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("PropertyGridEditor", typeof(object), typeof(WebVerticalGridPropertyEditor), false)));
            // System.Enum here and Enum below are the same type, so ASPxCustomEnumPropertyEditor
            // is an alternative to the default ASPxFentaniaEnumPropertyEditor.
            editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("EnumPropertyEditor", typeof(System.Enum), typeof(ASPxCustomEnumPropertyEditor), false)));
			// Makes this grid the default list editor, registered against object, the broadest
			// element type.
			editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("GridListEditor", typeof(object), typeof(ASPxFentaniaGridListEditor), true)));
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(DevExpress.Persistent.Base.General.ITreeNode), typeof(ASPxFentaniaTreeListEditor), true)));
			// The same editor is registered for the non-generic IEnumerable and for the open
			// generic IEnumerable<>, so collection properties of either kind get it.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ListProperty", typeof(System.Collections.IEnumerable), typeof(ASPxFentaniaListPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ListProperty", typeof(IEnumerable<>), typeof(ASPxFentaniaListPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DetailProperty", typeof(object), typeof(ASPxFentaniaDetailPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DetailProperty", typeof(object), typeof(ASPxGroupPropertyEditor), false)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("FileDataPropertyEditor", typeof(DevExpress.Persistent.Base.IFileData), typeof(ASPxFileDataPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("HtmlPropertyEditor", typeof(string), typeof(ASPxFentaniaHtmlPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ImagePropertyEditor", typeof(Image), typeof(ASPxFentaniaImagePropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ProtectedContent", typeof(object), typeof(ASPxFentaniaProtectedContentPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("CriteriaPropertyEditor", typeof(string), typeof(ASPxFentaniaCriteriaPropertyEditor), true)));
			// Registered against object, so it is the default editor of the DefaultPropertyEditor
			// alias for any property type.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DefaultPropertyEditor", typeof(object), typeof(ASPxFentaniaDefaultPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("EnumPropertyEditor", typeof(Enum), typeof(ASPxFentaniaEnumPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ColorPropertyEditor", typeof(Color), typeof(ASPxFentaniaColorPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("TypePropertyEditor", typeof(Type), typeof(ASPxFentaniaTypePropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("BooleanPropertyEditor", typeof(bool), typeof(ASPxFentaniaBooleanPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DateTimePropertyEditor", typeof(DateTime), typeof(ASPxFentaniaDateTimePropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("PopupCriteriaPropertyEditor", typeof(string), typeof(ASPxFentaniaPopupCriteriaPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("FloatPropertyEditor", typeof(float), typeof(ASPxFentaniaFloatPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DoublePropertyEditor", typeof(double), typeof(ASPxFentaniaDoublePropertyEditor), true)));
			// UInt32, Int16, Int32 and UInt16 all share ASPxFentaniaIntPropertyEditor, while Int64
			// gets its own editor on the next line.
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(uint), typeof(ASPxFentaniaIntPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(Int64), typeof(ASPxFentaniaInt64PropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("BytePropertyEditor", typeof(Byte), typeof(ASPxFentaniaBytePropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DecimalPropertyEditor", typeof(Decimal), typeof(ASPxFentaniaDecimalPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(Int16), typeof(ASPxFentaniaIntPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(Int32), typeof(ASPxFentaniaIntPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("IntegerPropertyEditor", typeof(UInt16), typeof(ASPxFentaniaIntPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("LookupProperty", typeof(object), typeof(ASPxFentaniaLookupPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ObjectProperty", typeof(object), typeof(ASPxFentaniaObjectPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("DetailProperty", typeof(object), typeof(ASPxFentaniaObjectPropertyEditor), false)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("StringPropertyEditor", typeof(string), typeof(ASPxFentaniaStringPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("TimeSpanPropertyEditor", typeof(TimeSpan), typeof(ASPxFentaniaTimeSpanPropertyEditor), true)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new EditorTypeRegistration("ByteArrayPropertyEditor", typeof(Byte[]), typeof(ASPxFentaniaByteArrayPropertyEditor), true)));
			// Registers the alias together with its editor, with both flags false, so only model
			// properties that name this alias or editor get the expression editors.
			editorDescriptors.Add(new PropertyEditorDescriptor(new AliasAndEditorTypeRegistration("ExpressionPropertyEditor", typeof(String), false, typeof(Fentania.Editors.Web.Expression.ASPxExpressionPropertyEditor), false)));
			editorDescriptors.Add(new PropertyEditorDescriptor(new AliasAndEditorTypeRegistration("FullExpressionPropertyEditor", typeof(String), false, typeof(Fentania.Editors.Web.Expression.ASPxFullExpressionPropertyEditor), false)));
			// The alias is registered on its own first, so the editor on the next line has an
			// alias to bind to, and with both passed false only list views that select the card
			// editor use it.
			editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("ASPxCardListEditor", typeof(object), false)));
			editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("ASPxCardListEditor", typeof(object), typeof(ASPxCardListEditor), false)));
		}

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            // Base updaters are added first, then one that adjusts model nodes as the model is
            // generated.
            base.AddGeneratorUpdaters(updaters);
            updaters.Add(new Fentania.Editors.Web.Model.NodeUpdater.HierarhyMemberLooukupEditModeGeneratorUpdater());
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            // Each Add call merges the second interface's members into model nodes of the first
            // type, and IModelListView receives several such extensions.
            extenders.Add<IModelPropertyEditor, Fentania.Editors.Web.Model.IModelPropertyEditorWebLayout>();
            extenders.Add<IModelListView, Fentania.Editors.Web.Model.IModelListViewWebLayout>();
            extenders.Add<IModelListView, Fentania.Editors.Web.Model.IModelExplorerListEditor>();
            
            extenders.Add<Fentania.Editors.Model.IModelTabbedDetailPropertyEditorTabs, Fentania.Editors.Web.Model.IModelWebTabbedDetailPropertyEditorTabs>();
            extenders.Add<IModelMemberViewItem, Fentania.Editors.Web.Model.IModelQuickChoicePropertyEditorWeb>();
            extenders.Add<IModelMemberViewItem, Fentania.Editors.Web.Model.IModelMapPropertyEditorWeb>();
            extenders.Add<Fentania.Editors.Model.IModelVerticalGridPropertyEditor, Fentania.Editors.Web.Model.IModelWebVerticalGridPropertyEditor>();
            // Adds the spin settings to every IModelMember; ControlSetup in ASPxSpinHelper reads
            // MinValue, MaxValue, Increment and UseSpin from this extension.
            extenders.Add<IModelMember, Fentania.Editors.Model.IModelMemberSpinEdit>();
            extenders.Add<IModelListView, Fentania.Editors.Web.Model.IModelCardListEditor>();
            extenders.Add<IModelCommonMemberViewItem, Fentania.Editors.Web.Model.IModelCustomTemplateViewItem>();
            extenders.Add<IModelListView, Fentania.Editors.Web.Model.IModelCustomTemplateListView>();
            extenders.Add<IModelClass, Fentania.Editors.Web.Model.IModelCustomTemplateClass>();
            extenders.Add<IModelOptions, Fentania.Editors.Web.Model.IModelTemplateResolverOptions>();
        }

		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit dispose, and base disposal runs in
			// either case.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(Fentania.Editors.FentaniaEditorsModule));
			this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
			this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.TreeListEditors.Web.TreeListEditorsAspNetModule));
		}
    }
}
