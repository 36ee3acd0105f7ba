/*
 * Master object whose MultipleLookupObjectses collection is filled by MultipleLookupController.
 * Its AutoCreatableObject attribute makes the module's shortcut handler open a detail view of one
 * shared instance.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.MultipleLookup{
    [AutoCreatableObject][Hint(Fentania.FeatureCenter.Hints.MultipleLookupObjectsRootHint, ViewType.DetailView)]
    public class MultipleLookupObjectRoot : ObjectBase {
        
        public MultipleLookupObjectRoot(Session session)
            : base(session) {
        }

        XPCollection<MultipleLookupObjects> multipleLookupObjectses;
        public XPCollection<MultipleLookupObjects> MultipleLookupObjectses {
            get {
                // Created lazily in this object's session from an empty array. It starts empty and
                // holds only the items added while the object is alive.
                if (multipleLookupObjectses == null) {
                    multipleLookupObjectses = new XPCollection<MultipleLookupObjects>(Session, new MultipleLookupObjects[] {});
                }

                return multipleLookupObjectses;
            }
        }
    }
}
