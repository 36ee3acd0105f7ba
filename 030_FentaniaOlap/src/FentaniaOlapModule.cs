/*
 * Registers the OLAP metadata types with an XAF application and holds its OLAP connections. The
 * constructor exports the metadata types. CustomizeTypesInfo then marks them as domain components
 * and picks their key and display members. ExtendModelInterfaces adds OLAP settings to member and
 * property editor model nodes, and RegisterEditorDescriptors makes the OLAP list and property
 * editors the defaults for those types. Type converters are attached only when the application
 * raises SetupComplete, so Setup must have run before they take effect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap.Model;

namespace Fentania.Olap
{
    [ToolboxBitmap(typeof (FentaniaOlapModule), "Bitmaps256.Olap.ico")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaOlapModule : ModuleBase
    {
        public const string DefaultConnectionNameValue = "OlapConnectionString";
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Lanvafen metadata types exported to the application and marked as domain components in
        /// CustomizeTypesInfo.
        /// </summary>
        private static readonly Type[] olapTypes =
        {
            typeof (PropertyInfo),
            typeof (InfoBase),
            typeof (DimensionInfo),
            typeof (HierarchyInfo),
            typeof (KpiInfo),
            typeof (MeasureInfo),
            typeof (LevelInfo),
            typeof (CubeDefInfo),
            typeof (MemberPropertyInfo),
            typeof (OlapInfoId),
            typeof (OlapMembersSet),
        };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Cached handle to the XAF value manager, fetched once because the field is static; the
        /// dictionary itself is stored wherever that value manager keeps its values.
        /// </summary>
        private static IValueManager<Dictionary<string, IOlapConnection>> _valueManager;

        private static IValueManager<Dictionary<string, IOlapConnection>> ValueManager
        {
            get
            {
                // The first access asks for the manager registered under the key
                // "OlapConnections", and later accesses reuse the cached field.
                return _valueManager ?? (_valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<Dictionary<string, IOlapConnection>>("OlapConnections"));
            }
        }

        public static Dictionary<string, IOlapConnection> OlapConnections
        {
            get
            {
                // An empty dictionary is created and stored on the first read, so this property
                // never returns null.
                return ValueManager.Value ?? (ValueManager.Value = new Dictionary<string, IOlapConnection>());
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion

        public FentaniaOlapModule()
        {
            InitializeComponent();
            // Exporting the metadata types puts them into the application model, so
            // CustomizeTypesInfo can find their type infos and views can be built for them.
            AdditionalExportedTypes.AddRange(olapTypes);
        }

        /// <summary>
        /// Works on XafTypesInfo.Instance. It marks each exported type as a domain component, then
        /// gives InfoBase and MemberPropertyInfo UniqueName as their key member, with Caption and
        /// Name as the member shown for an object.
        /// </summary>
        public override void CustomizeTypesInfo(DevExpress.ExpressApp.DC.ITypesInfo typesInfo)
        {
            foreach (Type type in olapTypes)
            {
                ((TypeInfo) XafTypesInfo.Instance.FindTypeInfo(type)).IsDomainComponent = true;
            }

            {
                var ti = (TypeInfo) XafTypesInfo.Instance.FindTypeInfo(typeof (InfoBase));
                ti.KeyMember = ti.FindMember("UniqueName");
                ti.DefaultMember = ti.FindMember("Caption");
            }

            {
                var ti = (TypeInfo) XafTypesInfo.Instance.FindTypeInfo(typeof (MemberPropertyInfo));
                ti.KeyMember = ti.FindMember("UniqueName");
                ti.DefaultMember = ti.FindMember("Name");
            }
        }

        public override void ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders extenders)
        {
            base.ExtendModelInterfaces(extenders);

            // Every member node gains the settings of IModelMemberOlap and every property editor
            // node those of IModelPropertyEditorOlap; the editor defaults cast the member node to
            // IModelMemberOlap, which works because of the first registration.
            extenders.Add<DevExpress.ExpressApp.Model.IModelMember, IModelMemberOlap>();
            extenders.Add<DevExpress.ExpressApp.Model.IModelPropertyEditor, IModelPropertyEditorOlap>();
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
            // Setup only subscribes here; the converters are attached when the application raises
            // SetupComplete.
            application.SetupComplete += application_SetupComplete;
        }

        void application_SetupComplete(object sender, EventArgs e)
        {
            RegisterOlapTypeConverter();
        }

        /// <summary>
        /// TypeDescriptor.AddAttributes attaches converters at run time, so
        /// TypeDescriptor.GetConverter for each of these nine types returns an OlapTypeConverter
        /// that uses the XML text form; InfoBase and PropertyInfo get none here.
        /// </summary>
        private void RegisterOlapTypeConverter()
        {
            TypeDescriptor.AddAttributes(typeof (OlapInfoId), new TypeConverterAttribute(typeof (OlapTypeConverter<OlapInfoId>)));
            TypeDescriptor.AddAttributes(typeof (CubeDefInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<CubeDefInfo>)));
            TypeDescriptor.AddAttributes(typeof (DimensionInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<DimensionInfo>)));
            TypeDescriptor.AddAttributes(typeof (HierarchyInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<HierarchyInfo>)));
            TypeDescriptor.AddAttributes(typeof (LevelInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<LevelInfo>)));
            TypeDescriptor.AddAttributes(typeof (MeasureInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<MeasureInfo>)));
            TypeDescriptor.AddAttributes(typeof (MemberPropertyInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<MemberPropertyInfo>)));
            
            TypeDescriptor.AddAttributes(typeof (KpiInfo), new TypeConverterAttribute(typeof (OlapTypeConverter<KpiInfo>)));

            TypeDescriptor.AddAttributes(typeof (OlapMembersSet), new TypeConverterAttribute(typeof (OlapTypeConverter<OlapMembersSet>)));
        }

        /// <summary>
        /// The third AliasRegistration argument marks the alias as the default editor for that
        /// type. For string, both property editors are registered as non-default, so a string
        /// property uses them only when its model names the editor explicitly.
        /// </summary>
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors)
        {
            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("OlapInfoListEditor", typeof (OlapInfoId), true)));
            editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("OlapInfoListEditor", typeof (InfoBase), true)));
            editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("OlapMemberListEditor", typeof (OlapMembersSet), true)));

            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("OlapInfoPropertyEditor", typeof (string), false)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("OlapInfoPropertyEditor", typeof (InfoBase), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("OlapInfoPropertyEditor", typeof (OlapInfoId), true)));

            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("OlapMemberPropertyEditor", typeof(string), false)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("OlapMemberPropertyEditor", typeof(OlapMembersSet), true)));
        }
    }
}
