// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo {
    [Serializable]
    public class SortProperty {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction) {
            Property = property;
            Direction = direction;
        }
        public CriteriaOperator Property { get; set; }
        public string PropertyName {
            get { return Property is OperandProperty ? ((OperandProperty)Property).PropertyName : CriteriaOperator.ToString(Property); }
            set { Property = new OperandProperty(value); }
        }
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : List<SortProperty> {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] properties) : base(properties ?? new SortProperty[0]) { }
    }
}
