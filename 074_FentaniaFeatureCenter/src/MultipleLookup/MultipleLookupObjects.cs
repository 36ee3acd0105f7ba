/*
 * Child record chosen in the multiple-lookup popup and added to a MultipleLookupObjectRoot.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.MultipleLookup{
    [Hint(Fentania.FeatureCenter.Hints.MultipleLookupObjectHint, ViewType.ListView)]
    public class MultipleLookupObjects : ObjectBase
    {
        public string FirstName{
            // The value is stored under the string key, so renaming the property also means
            // changing this key.
            get { return GetPropertyValue<string>("FirstName"); }
            set { SetPropertyValue("FirstName", value); }
        }

        public string LastName{
            get { return GetPropertyValue<string>("LastName"); }
            set { SetPropertyValue("LastName", value); }
        }

        public MultipleLookupObjects (Session session)
            : base(session){
        }
    }
}
