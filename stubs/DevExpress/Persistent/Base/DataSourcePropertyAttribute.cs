// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property)]
    public class DataSourcePropertyAttribute : Attribute {
        public DataSourcePropertyAttribute(string dataSourceProperty) {
            DataSourceProperty = dataSourceProperty;
        }
        public DataSourcePropertyAttribute(string dataSourceProperty, DataSourcePropertyIsNullMode isNullMode)
            : this(dataSourceProperty) {
            DataSourcePropertyIsNullMode = isNullMode;
        }
        public string DataSourceProperty { get; private set; }
        public DataSourcePropertyIsNullMode? DataSourcePropertyIsNullMode { get; private set; }
    }
}
