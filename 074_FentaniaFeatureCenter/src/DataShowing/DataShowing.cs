/*
 * Declares two XPO objects for data-display demos. Each has a name and an integer index for
 * IIndexSupport, and the first references the second. Both keep their values in the base class's
 * keyed property storage instead of backing fields, so every key string must match its property
 * name.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Xpo;
using Fentania.Base;

namespace Fentania.FeatureCenter.DataShowing {
    /// <summary>
    /// Hinted for partial loading in list views. ReferencedObject is a single XPO reference, so
    /// each row points to at most one DataShowingReferencedObject.
    /// </summary>
    [DefaultClassOptions]
    [Hint(Hints.PartialLoading, ViewType.ListView)]
    public class DataShowingObject : DevExpress.Persistent.BaseImpl.BaseObject, IIndexSupport {
        public DataShowingObject(Session session) : base(session) { }
        
        public string Name {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }
        public int Index {
            get { return GetPropertyValue<int>("Index"); }
            set { SetPropertyValue("Index", value); }
        }
        public DataShowingReferencedObject ReferencedObject {
            get { return GetPropertyValue<DataShowingReferencedObject>("ReferencedObject"); }
            set { SetPropertyValue("ReferencedObject", value); }
        }
    }

    [DefaultClassOptions]
    public class DataShowingReferencedObject : DevExpress.Persistent.BaseImpl.BaseObject, IIndexSupport {
        public DataShowingReferencedObject(Session session) : base(session) { }

        public string Name {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }
        public int Index {
            get { return GetPropertyValue<int>("Index"); }
            set { SetPropertyValue("Index", value); }
        }
    }
}
