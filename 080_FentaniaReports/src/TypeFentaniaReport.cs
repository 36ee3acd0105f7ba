/*
 * A report is identified by the full name of its report type, and every lookup searches the report
 * nodes in FentaniaModule.Application's model. An instance resolves its model node lazily from its
 * own runtime type unless a node is passed in, and its properties read straight from that node.
 * Static helpers find a node by id or by parameter type. They also create data-miner operations
 * and report instances by reflection from the node's types.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using System;
using System.Linq;
using Fentania.Model;
using Fentania.Reports.Model;

namespace Fentania.Reports
{
    public class TypeFentaniaReport
    {
        private IModelFentaniaReport _model;

        protected TypeFentaniaReport()
        {
        }

        public TypeFentaniaReport(IModelFentaniaReport model)
        {
            _model = model;
        }
        public string Id
        {
            get { return Model.Id; }
        }

        public IModelFentaniaReport Model
        {
            // Cached once found; a null result is not cached. Id, Description and the other
            // node-backed properties therefore need the type to be registered in the model.
            get { return _model ?? (_model = TryGetReportModel(GetId(GetType()))); }
        }


        public static IModelFentaniaReport TryGetReportModel(string reportId)
        {
            if (!string.IsNullOrEmpty(reportId))
            {
                IModelFentaniaReports reports = Application.Model.Fentania().Reporting().Reports;
                // Linear search in which the first node with the id wins. A null or empty id
                // returns null without touching the model.
                return reports.FirstOrDefault(report => report.Id == reportId);
            }
            return null;
        }
        public static IModelFentaniaReport GetReportModel(string reportId)
        {
            // A null or empty id is rejected by Guard; an unknown id throws the ArgumentException
            // below.
            Guard.ArgumentNotNullOrEmpty(reportId, "reportId");
            IModelFentaniaReport node = TryGetReportModel(reportId);
            if (node == null)
            {
                throw new ArgumentException(string.Format("Report with id {0} is not found in application model.",
                    reportId), "reportId");
            }
            return node;
        }

        public static string GetId(Type reportType)
        {
            Guard.ArgumentNotNull(reportType, "reportType");
            // The id is Type.FullName, so renaming a type or moving it to another namespace
            // changes its id.
            return reportType.FullName;
        }

        public static string TryGetReportIdByParameterType(Type parameterType)
        {
            // Only types implementing FentaniaReportParametersBase qualify; unregistered ones also
            // give null.
            if (parameterType == null || parameterType.GetInterface(typeof(FentaniaReportParametersBase).FullName) == null)
            {
                return null;
            }
            // ParameterType is compared for equality, so a derived parameter type does not match
            // the report of its base type.
            var modelNode = Application.Model.Fentania().Reporting().Reports.FirstOrDefault(report => report.ParameterType == parameterType);
            if (modelNode == null)
            {
                return null;
            }
            return modelNode.Id;
        }

        public string Description
        {
            get { return Model.Description; }
        }

        public static XafApplication Application
        {
            get { return FentaniaModule.Application; }
        }

        public virtual IDataMinerOperation CreateDataMinerInstance()
        {
            // Virtual so a report can supply its own operation; by default the node's
            // DataMinerType is created.
            return CreateDataMinerInstance(Model);
        }

        public static IDataMinerOperation CreateDataMinerInstance(string reportId)
        {
            IModelFentaniaReport reportModelNode = GetReportModel(reportId);
            return CreateDataMinerInstance(reportModelNode);
        }

        public static IDataMinerOperation CreateDataMinerInstance(IModelFentaniaReport reportModelNode)
        {
            Guard.ArgumentNotNull(reportModelNode, "reportModelNode");
            // DataMinerType needs a public parameterless constructor.
            return (IDataMinerOperation)System.Activator.CreateInstance(reportModelNode.DataMinerType);
        }
        public virtual string Name
        {
            get { return Model.Caption; }
        }

        
        internal static CriteriaOperator GetReportDetailsCriteria(string reportId)
        {
            // Equality filter on a ReportId property, for selecting stored objects that belong to
            // one report.
            return new BinaryOperator("ReportId", reportId);
        }

        public Type ParameterType
        {
            get { return Model.ParameterType; }
        }

        public Type DataSourceType
        {
            get { return Model.DataSourceType; }
        }

        public static TypeFentaniaReport CreateInstance(string reportId)
        {
            IModelFentaniaReport reportModelNode = TryGetReportModel(reportId);
            // Creates the node's Type through its parameterless constructor; reportId must name a
            // registered report.
            return (TypeFentaniaReport) Activator.CreateInstance(reportModelNode.Type);
        }
    }
}
