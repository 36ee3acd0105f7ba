/*
 * Defines a named persistent object that holds one PeriodStruct value in a property marked for
 * persistence.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Data.Filtering;
using Fentania.FeatureCenter.BaseObjects;
using Fentania.FeatureCenter.XPO.Filters;
using Fentania.Base;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Editors {
    [Hint(Hints.PeriodStractPropertyEditorHint, ViewType.ListView)]
    public class PeriodStructEditorObject : NamedBaseObject {
        public PeriodStructEditorObject(Session session) : base(session) { }
        /// <summary>
        /// Being an auto-property, Period stores its value directly without going through
        /// SetPropertyValue.
        /// </summary>
        [Persistent]
        public PeriodStruct Period {
            get;
            set;
        }
    }
}
