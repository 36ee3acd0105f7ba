/*
 * Defines a persistent XPO business object that holds one name of up to 300 characters, saved
 * through the session it was created in.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
namespace Fentania.BC.Settings.Test.BusinessObjects {
    public class Slice01 : BaseObject {
        // Fields...
        string name;
        public Slice01(Session session) : base(session) { }

        [Size(300)]
        [Persistent]
        [CustomAttribute("RowCount", "0")]
        public string Name {
            get { return name; }
            // SetPropertyValue stores the value in the field and raises change notification, so
            // the session tracks the edit for saving.
            set { SetPropertyValue<string>("Name", ref name, value); }
        }
    }
}
