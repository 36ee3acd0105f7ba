/*
 * Demo object for numerators. The visible read-only Number mirrors Number2, which is hidden in
 * both list and detail views.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.Numerator {
    [Hint(Fentania.FeatureCenter.Hints.NumeratorsHint, ViewType.ListView)]
    public class NumeratorObject : Fentania.FeatureCenter.MultipleLookup.ObjectBase {
        public string Number {
            // Returns Number2 unchanged. Null stays null.
            get { return Number2; }
        }

        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public string Number2 { get; set; }
        public string Caption { get; set; }

        public NumeratorObject(Session session)
            : base(session) { }
    }
}
