/*
 * Defines a persistent XPO object with a 300-character name and a reference to one Slice01 object.
 * The settings accessor queries these objects by that reference to find the children of a
 * first-level slice.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
namespace Fentania.BC.Settings.Test.BusinessObjects {
    public class Slice012 : BaseObject {
        public Slice012(Session session) : base(session) { }
        private string name;
        [CustomAttribute("RowCount", "0")]
        [Size(300)]
        [Persistent]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetPropertyValue("Name", ref name, value);
            }
        }
        /// <summary>
        /// Has no backing field: GetPropertyValue and SetPropertyValue keep the reference in XPO's
        /// own property store, and the accessor's "Slice01 = ?" criterion filters on this member.
        /// </summary>
        [Persistent()]
        public Slice01 Slice01
        {
            get
            {
                return GetPropertyValue<Slice01>("Slice01");
            }
            set
            {
                SetPropertyValue("Slice01", value);
            }
        }
    }
}
