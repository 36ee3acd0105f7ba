// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Xml.Linq;
using DevExpress.Persistent.Base;
using DevExpress.XtraReports.UI;

namespace DevExpress.ExpressApp.Reports {
    // A report over the objects of DataType, read from its ObjectSpace when the document is made;
    // the layout keeps DataType.
    public class XafReport : XtraReport {
        public string ReportName { get; set; }
        public Type DataType { get; set; }
        public IObjectSpace ObjectSpace { get; set; }

        protected virtual void InitializeDataSource() {
            if (DataType != null && ObjectSpace != null) DataSource = ObjectSpace.GetObjects(DataType);
        }
        // Reloads the objects before each document.
        protected virtual void RefreshDataSourceForPrint() {
            InitializeDataSource();
        }
        protected override void BeforeCreateDocument() {
            if (DataSource == null) InitializeDataSource();
            else RefreshDataSourceForPrint();
        }
        protected override void ReadLayout(XElement layout) {
            base.ReadLayout(layout);
            string dataType = (string)layout.Attribute("DataType");
            DataType = string.IsNullOrEmpty(dataType) ? null : ReflectionHelper.FindType(dataType);
        }
        protected override void WriteLayout(XElement layout) {
            base.WriteLayout(layout);
            layout.SetAttributeValue("DataType", DataType == null ? null : DataType.FullName);
        }
    }
}
