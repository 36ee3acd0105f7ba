/*
 * Defines the master side of the "MasterDetailNM" many-to-many link, with a Name display property
 * and a DetailObjects collection. Each new instance is passed to NumeratorManager once it is
 * constructed.
 */
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Editors {
    [DefaultProperty("Name")]
    [Hint(Hints.MultipleLookupMasterObject, ViewType.DetailView)]
    [DefaultClassOptions]
    public class MultipleLookupByCheckBoxMasterObject : BaseObject {
        /// <summary>
        /// XPO calls AfterConstruction only when an object is newly created, not when it is loaded.
        /// The numerator step runs after base initialization, so it sees a fully initialized
        /// object.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
            Fentania.BC.Numerators.NumeratorManager.Instance.ApplyNumerators(this);
        }
        public MultipleLookupByCheckBoxMasterObject(Session session) : base(session) { }
        string _name;
        public string Name {
            get { return _name; }
            set { SetPropertyValue<string>("Name", ref _name, value); }
        }
        [Association("MasterDetailNM", typeof(MultipleLookupByCheckBoxDetailObject))]
        public XPCollection DetailObjects {
            get { return GetCollection("DetailObjects"); }
        }
    }
}
