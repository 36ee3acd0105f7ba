/*
 * Registers the Windows Forms editors and model extensions of this editors library with an XAF
 * application. The constructor lists the modules that must load with it. ExtendModelInterfaces
 * adds interfaces to built-in model nodes, which the band generator and lookup logic read.
 * ConvertXml rewrites an outdated list editor name while model differences load, and
 * RegisterEditorDescriptors maps editor aliases and value types to concrete editor classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.TreeListEditors.Win;
using Fentania.Base;
using Fentania.Editors.Win.Model;
using System.Linq;

namespace Fentania.Editors.Win
{
	[ToolboxItemFilter("Xaf.Platform.Win")]
	[ToolboxTabName("Fentania 14.1: Modules")]
	[ToolboxBitmap(typeof(FentaniaEditorsWinModule), "Bitmaps256.Editors_Win.ico")]
	public sealed class FentaniaEditorsWinModule : DevExpress.ExpressApp.ModuleBase, IModelXmlConverter
	{
		private IContainer components;

		public FentaniaEditorsWinModule() : base()
		{
			InitializeComponent();
		}
		#region IModelXmlConverter Members

		/// <summary>
		/// Converts outdated nodes.
		/// </summary>
		public void ConvertXml(ConvertXmlParameters parameters)
		{
			if (typeof(DevExpress.ExpressApp.Model.IModelListView).IsAssignableFrom(parameters.NodeType))
			{
				string nameOfPropertyName = "EditorTypeName";
				if (parameters.ContainsKey(nameOfPropertyName))
				{
					string currentEditorName = parameters.Values[nameOfPropertyName];
					// Contains is a case-sensitive ordinal substring test. Any value containing
					// AdvBandedListEditor is replaced by the full name of
					// AdvancedBandedListEditor, and that name does not contain the substring, so
					// converted values are left alone on later loads.
					if (currentEditorName.Contains("AdvBandedListEditor"))
					{
						parameters.Values[nameOfPropertyName] = typeof(AdvancedBandedListEditor).FullName;
					}
				}
			}
		}
		#endregion
		public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
		{
			base.ExtendModelInterfaces(extenders);
			// Each Add makes every node of the first interface also expose the members of the
			// second. IModelAdvancedBandedMember supplies the Band caption,
			// IModelListViewAdvancedBanded supplies the Bands node that
			// ModelListViewBandsNodesGenerator fills, and IModelLookupPropertyEditor gets its
			// default views from ModelLookupPropertyEditorLogic.
			extenders.Add<IModelPropertyEditor, IModelLookupPropertyEditor>();
			extenders.Add<Fentania.Editors.Model.IModelVerticalGridPropertyEditor, IModelWinVerticalGridPropertyEditor>();
			extenders.Add<IModelMember, IModelAdvancedBandedMember>();
			extenders.Add<IModelListView, IModelListViewAdvancedBanded>();
		}

		protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors)
		{
			// In each EditorTypeRegistration the arguments are the alias, the value type, the
			// editor class and whether it is the default editor for that type.
			// AliasAndEditorTypeRegistration adds a flag after the type for whether the alias
			// itself is the default. Four registrations here pass true as default editor: the
			// enum, lookup, tree list and date editors.
			base.RegisterEditorDescriptors(editorDescriptors);

			// LabelPropertyEditor, SourceCodeEditor and WinViewIdPropertyEditor all share the
			// string alias as non-defaults, so each takes effect where a model's
			// PropertyEditorType selects it.
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("StringPropertyEditor", typeof(string), typeof(LabelPropertyEditor), false)
				)
			);

			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("StringPropertyEditor", typeof(string), typeof(SourceCodeEditor), false)
				)
			);

			// int gets two non-default editors under this alias: this progress editor and
			// FentaniaIntegerPropertyEditor further down.
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("IntegerPropertyEditor", typeof(int), typeof(PercentageProgressEditor), false)
				)
			);


			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("EnumPropertyEditor",
							typeof(Enum), typeof(FentaniaEnumEditor), true)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("LookupProperty",
							typeof(object), typeof(FentaniaLookupEditor), true)
				)
			);

			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("TypePropertyEditor",
							typeof(Type), typeof(TypeImagePropertyEditor), false)
				)
			);

			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("TabbedDetailPropertyEditor",
							typeof(object), typeof(WinTabbedDetailPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("PropertyGridEditor", 
						typeof(object), typeof(VerticalGridPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new ListEditorDescriptor(
						new EditorTypeRegistration("TreeListEditor",
							typeof(IHierarchyNode), typeof(WinHierarchyNodeListEditor), true)
				)
			);

			editorDescriptors.Add(
				new ListEditorDescriptor(
					new EditorTypeRegistration("ExplorerListEditor",
						typeof(IHierarchyNode), typeof(WinExplorerListEditor), false)
				)
			);

			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("StringPropertyEditor",
						typeof(string), typeof(WinViewIdPropertyEditor), false)
				)
			);

			// Registered for both the non-generic IEnumerable and the open generic IEnumerable<>,
			// so collection properties of either kind can use the multiple lookup editor.
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new AliasAndEditorTypeRegistration("MultipleLookupProperty", typeof(IEnumerable), false, typeof(FentaniaMultipleLookupEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new AliasAndEditorTypeRegistration("MultipleLookupProperty", typeof(IEnumerable<>), false, typeof(FentaniaMultipleLookupEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
						new EditorTypeRegistration("DateTimePropertyEditor", typeof(DateTime),
							typeof(FentaniaDatePropertyEditor), true)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new AliasAndEditorTypeRegistration("WinEnumPropertyEditor",
					typeof(Enum), false,
						typeof(WinEnumPropertyEditor), false)
				)
			);

			// AdvancedBandedListEditor is offered for any object type under the GridListEditor
			// alias, as neither default alias nor default editor; ConvertXml points old names at
			// this class.
			editorDescriptors.Add(
				new ListEditorDescriptor(
					new AliasAndEditorTypeRegistration("GridListEditor",
					typeof(object), false,
						typeof(AdvancedBandedListEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new AliasAndEditorTypeRegistration("ExpressionPropertyEditor",
					typeof(string), false,
						typeof(Editors.Win.Expression.ExpressionPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new AliasAndEditorTypeRegistration("FullExpressionPropertyEditor",
					typeof(string), false,
						typeof(Editors.Win.Expression.FullExpressionPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("DecimalPropertyEditor", typeof(decimal), typeof(NumericPropertyEditors.FentaniaDecimalPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("DoublePropertyEditor", typeof(double), typeof(NumericPropertyEditors.FentaniaDoublePropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("BytePropertyEditor", typeof(byte), typeof(NumericPropertyEditors.FentaniaBytePropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("IntegerPropertyEditor", typeof(int), typeof(NumericPropertyEditors.FentaniaIntegerPropertyEditor), false)
				)
			);
			// Int64 properties reuse the integer alias but get the long-specific editor.
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("IntegerPropertyEditor", typeof(Int64), typeof(NumericPropertyEditors.FentaniaLongPropertyEditor), false)
				)
			);
			editorDescriptors.Add(
				new PropertyEditorDescriptor(
					new EditorTypeRegistration("FloatPropertyEditor", typeof(float), typeof(NumericPropertyEditors.FentaniaFloatPropertyEditor), false)
				)
			);
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, not when disposing
			// is false.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// XAF loads each listed module type along with this one, so the types those modules
		/// register are available here.
		/// </summary>
		private void InitializeComponent()
		{
			this.RequiredModuleTypes.Add(typeof(FentaniaEditorsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Win.FentaniaWinModule));
			this.RequiredModuleTypes.Add(typeof(TreeListEditorsWindowsFormsModule));
		}
	}
}
