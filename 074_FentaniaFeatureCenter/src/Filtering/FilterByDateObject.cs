/*
 * Defines a persistent object with a Name and a Date. A custom model attribute names Date as the
 * period-filter property.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using Fentania.FeatureCenter.XPO.Filters;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Filtering {
    /// <summary>
    /// The second argument, "Date", must match the property name declared below.
    /// </summary>
    [CustomAttribute("PeriodFilterProperty", "Date")]
    [Hint(Hints.ListViewHint, ViewType.ListView)]
    public class FilterByDateObject : BaseObject {
        public FilterByDateObject(Session session) : base(session) { }

        /// <summary>
        /// Unlike the other objects here, both setters assign their fields directly without
        /// SetPropertyValue, so no change notification is raised.
        /// </summary>
        string name;
        public string Name {
            get { return name; }
            set { name = value; }
        }
        DateTime date;
        public DateTime Date {
            get { return date; }
            set { date = value; }
        }
    }
}
