/*
 * Fills the reporting model node when the model is generated. It adds one report node per concrete
 * descendant of TypeFentaniaReport and one template-type node per implementor of
 * FentaniaReportTemplateBase. Report nodes take their data source, parameter and data miner types
 * from the generic arguments of the base class, and their caption, description and image from
 * attributes. Template nodes are added only when the builder attribute and a UI service factory
 * check out, and they record builder and UI service features as flag sets. Invalid types are
 * written to Trace and skipped, so generation goes on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;
using Fentania.Reports.UI;

namespace Fentania.Reports.Model {
    public class FentaniaReportsModelNodesGenerator : ModelNodesGeneratorBase {
        /// <summary>
        /// TypeFentaniaReport&lt;,,&gt; takes three generic arguments in this order: data source,
        /// parameters, data miner.
        /// </summary>
        private const int TypeReportGenericArgumentsCount = 3;

        protected override void GenerateNodesCore(ModelNode node) {
            // The cast assumes this generator runs for an IModelFentaniaReportingNode; any other
            // node type throws InvalidCastException.
            var reportingModelNode = (IModelFentaniaReportingNode)node;

            var fentaniaReportTypes = GetReportTypeList();
            foreach( Type fentaniaReportType in fentaniaReportTypes ) {
                AddFentaniaReportModelNode(reportingModelNode.Reports, fentaniaReportType);
            }

            var reportTemplateTypeInfos = GetReportTemplateTypeInfoList();
            foreach( ITypeInfo templateTypeInfo in reportTemplateTypeInfos ) {
                AddFentaniaReportTemplateNode(reportingModelNode.TemplateTypes, templateTypeInfo);
            }
        }

        /// <summary>
        /// Uses TypeHierarchyHelper when the instance is a TypesInfo, and otherwise falls back to
        /// type info descendants. Abstract types are skipped, and the list is empty when
        /// TypeFentaniaReport is unknown.
        /// </summary>
        protected static List<Type> GetReportTypeList() {
            var typesInfo = XafTypesInfo.Instance as TypesInfo;
            if( typesInfo != null ) {
                return typesInfo.TypeHierarchyHelper.GetDescendants(typeof(TypeFentaniaReport)).Where(t => !t.IsAbstract).ToList();
            }
            var reportTypeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(TypeFentaniaReport));
            return reportTypeInfo != null ? reportTypeInfo.FindTypeDescendants().Where(t => !t.Type.IsAbstract).Select(t => t.Type).ToList() : new List<Type>();
        }
        /// <summary>
        /// Null when FentaniaReportTemplateBase has no type info.
        /// </summary>
        protected static IEnumerable<ITypeInfo> GetReportTemplateTypeInfoList() {
            ITypeInfo reportTemplateTypeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(FentaniaReportTemplateBase));
            return reportTemplateTypeInfo == null ? null : reportTemplateTypeInfo.Implementors;
        }

        protected void AddFentaniaReportModelNode(IModelFentaniaReports fentaniaReportsNode, Type reportType) {
            // Only a type whose direct base is generic with three arguments passes. For Report2 :
            // Report1 : TypeFentaniaReport<A,B,C> with Report1 non-generic, the base of Report2
            // yields zero arguments, so Report2 is traced and skipped.
            if( reportType.BaseType == null ) {
                TraceReportTypeError(reportType);
                return;
            }
            Type[] generics = reportType.BaseType.GetGenericArguments();
            if( generics.Length != TypeReportGenericArgumentsCount ) {
                TraceReportTypeError(reportType);
                return;
            }
            // For MyReport : TypeFentaniaReport<Orders, OrderParameters, OrderMiner>, the node
            // gets DataSourceType Orders, ParameterType OrderParameters and DataMinerType
            // OrderMiner.
            var dataSourceType = generics[0];
            var parameterType = generics[1];
            var minerType = generics[2];
            // The full type name serves as the node id, which keeps ids distinct between report
            // types that share a short name.
            string nodeId = reportType.FullName;
            var reportNode = fentaniaReportsNode.AddNode<IModelFentaniaReport>(nodeId);
            reportNode.Type = reportType;
            reportNode.Caption = ReportAttributesHelper.GetDisplayNameAttributeValue(reportType);
            reportNode.Description = ReportAttributesHelper.GetDescriptionAttributeValue(reportType);
            reportNode.ImageName = ReportAttributesHelper.GetImageNameAttributeValue(reportType);
            reportNode.DataSourceType = dataSourceType;
            reportNode.ParameterType = parameterType;
            reportNode.DataMinerType = minerType;
        }

        protected void AddFentaniaReportTemplateNode(IModelFentaniaReportTemplateTypes fentaniaReportTemplateTypes, ITypeInfo templateTypeInfo) {
            // A template is traced and skipped unless it carries the attribute itself, since
            // inherited attributes are ignored and only the first one is used. Its builder must
            // also subclass FentaniaReportBuilderBase, and a UI service factory must be found.
            object[] attributes = templateTypeInfo.Type.GetCustomAttributes(typeof(FentaniaReportBuilderAttribute), false);
            if (attributes.Length <= 0) {
                Trace.TraceError(@"Fentania Report Template {0}: {1} attribute must be specified. Template is skipped.", templateTypeInfo, typeof(FentaniaReportBuilderAttribute));
                return;
            }

            var builderAttribute = (FentaniaReportBuilderAttribute)attributes[0];
            // IsSubclassOf returns false for FentaniaReportBuilderBase itself, so the builder
            // class must be a strict descendant of it.
            if( !builderAttribute.FentaniaReportBuilderClass.IsSubclassOf(typeof (FentaniaReportBuilderBase)) ) {
                Trace.TraceError(@"Fentania Report Template {0}: The class {1} specified in {2} attribute must be descendant of {3}. Template is skipped.", templateTypeInfo, builderAttribute.FentaniaReportBuilderClass, typeof(FentaniaReportBuilderAttribute), typeof(FentaniaReportBuilderBase));
                return;
            }

            // The factory is looked up while the model is being built, so a template whose factory
            // FentaniaReportsManager cannot find at that point never reaches the model.
            IFentaniaReportUIServiceFactory uiServiceFactory = FentaniaReportsManager.Instance.FindUIServiceFactory(templateTypeInfo.Type);
            if (uiServiceFactory == null) {
                Trace.TraceError(@"Fentania Report Template {0}: The Report UI Service Factory is not found. Template is skipped.", templateTypeInfo);
                return;
            }

            string nodeId = templateTypeInfo.Type.FullName;
            
            var reportTemplateNode = fentaniaReportTemplateTypes.AddNode<IModelFentaniaReportTemplateType>(nodeId);
            reportTemplateNode.PersistentType = templateTypeInfo.Type;
            reportTemplateNode.Name = templateTypeInfo.Name;
            reportTemplateNode.ReportBuilderType = builderAttribute.FentaniaReportBuilderClass;

            // Features start at None and are OR-ed from every
            // FentaniaReportBuilderFeaturesAttribute on the builder, inherited ones included. For
            // example, a base builder granting one flag and the builder itself granting another
            // leaves both set.
            reportTemplateNode.ReportBuilderFeatures = FentaniaReportBuilderFeatures.None;
            object[] builderFeaturesAttributes = builderAttribute.FentaniaReportBuilderClass.GetCustomAttributes(typeof(FentaniaReportBuilderFeaturesAttribute), true);
            foreach (FentaniaReportBuilderFeaturesAttribute attr in builderFeaturesAttributes) {
                 reportTemplateNode.ReportBuilderFeatures |= attr.Features;
            }

            // The UI service features are gathered the same way from the attributes on the
            // factory's UIServiceType, inherited ones included.
            object[] uiServiceFeaturesAttributes = uiServiceFactory.UIServiceType.GetCustomAttributes(typeof(FentaniaReportUIServiceFeaturesAttribute), true);
            reportTemplateNode.UIServiceFeatures = FentaniaReportUIServiceFeatures.None;
            foreach (FentaniaReportUIServiceFeaturesAttribute attr in uiServiceFeaturesAttributes) {
                reportTemplateNode.UIServiceFeatures |= attr.Features;
            }
            // SupportedExportFormats is computed from ReportBuilderFeatures by
            // ModelFentaniaReportTemplateTypeLogic, so it has to be read after those features are
            // set. The first supported format becomes the default, or null when there is none.
            reportTemplateNode.DefaultExportFormat = reportTemplateNode.SupportedExportFormats.FirstOrDefault();
        }

        protected static void TraceReportTypeError(Type reportType) {
            // The message names the generic definition TypeFentaniaReport<,,>, the shape that
            // AddFentaniaReportModelNode checks for.
            Trace.TraceError(string.Format("Report {0} must be descendant of {1}.", reportType, typeof(TypeFentaniaReport<,,>)));
        }
    }
}
