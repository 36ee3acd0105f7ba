/*
 * Declares a persistent XPO object that holds only a Name, kept in a backing field and set through
 * SetPropertyValue for change tracking.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.DC;

namespace Fentania.FeatureCenter.Docking {
    public class NamePerson :BaseObject {
        private string _name;
        public NamePerson(Session session) : base(session) { }
        public string Name {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }
    }
}
