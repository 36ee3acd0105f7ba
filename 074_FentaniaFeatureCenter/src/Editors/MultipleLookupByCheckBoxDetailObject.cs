/*
 * Defines a named persistent object that forms the detail side of a many-to-many link with
 * MultipleLookupByCheckBoxMasterObject. Name is its default display property, and MasterObjects
 * holds the linked masters.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Editors {
    [DefaultClassOptions]
    [DefaultProperty("Name")]
    [Hint(Hints.MultipleLookupCheckBoxesOnListView, ViewType.ListView)]
    public class MultipleLookupByCheckBoxDetailObject : BaseObject {
        public MultipleLookupByCheckBoxDetailObject(Session session) : base(session) { }
        string _name;
        public string Name {
            get { return _name; }
            set { SetPropertyValue<string>("Name", ref _name, value); }
        }
        /// <summary>
        /// The association name "MasterDetailNM" must match the one on the master's DetailObjects.
        /// Both sides are collections, so XPO treats the link as many-to-many and keeps it in an
        /// intermediate table.
        /// </summary>
        [Association("MasterDetailNM", typeof(MultipleLookupByCheckBoxMasterObject))]
        public XPCollection MasterObjects {
            get { return GetCollection("MasterObjects"); }
        }
    }
}
