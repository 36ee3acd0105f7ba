// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property)]
    public class DataSourceCriteriaAttribute : Attribute {
        public DataSourceCriteriaAttribute(string dataSourceCriteria) {
            DataSourceCriteria = dataSourceCriteria;
        }
        public string DataSourceCriteria { get; private set; }
    }
}
