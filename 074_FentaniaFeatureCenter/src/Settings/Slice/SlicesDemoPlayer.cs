/*
 * Two persistent objects, each with a name of up to 300 characters; Slice2 also holds a reference
 * to a Slice1.
 */
using Fentania.FeatureCenter.MultipleLookup;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Settings.Slice
{
    public class Slice1 : ObjectBase
    {
        public Slice1(Session session) : base(session) { }


        private string name;
        //Размер
        [DevExpress.Xpo.Size(300)]
        [DevExpress.Xpo.Persistent]
        [DevExpress.Xpo.Custom("RowCount", "0")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // The name goes into the private field through SetPropertyValue, with a Size of
                // 300 on the property.
                SetPropertyValue<string>("Name", ref name, value);
            }
        }
    }

    public class Slice2 : ObjectBase
    {
        public Slice2(Session session) : base(session) { }


        private string name;
        //Размер
        [DevExpress.Xpo.Size(300)]
        [DevExpress.Xpo.Persistent]
        [DevExpress.Xpo.Custom("RowCount", "0")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetPropertyValue<string>("Name", ref name, value);
            }
        }
        [DevExpress.Xpo.Persistent]
        public Slice1 Slice1
        {
            // Slice1 has no backing field: GetPropertyValue and SetPropertyValue keep the value by
            // property name in the base class's storage, unlike Name.
            get { return GetPropertyValue<Slice1>("Slice1"); }
            set { SetPropertyValue<Slice1>("Slice1", value); }
        }
    }    
}
