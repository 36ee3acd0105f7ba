/*
 * Persistent demo object whose ThisObject property returns the instance itself, so a property
 * editor bound to that member shows the object's own data inside its detail view. The person
 * fields keep their values by name through GetPropertyValue and SetPropertyValue, while Name uses
 * a backing field.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.Editors {
    [Hint(Hints.DetailViewPropertyEditorObjectHint, ViewType.ListView)]
    public class DetailViewPropertyEditorObject : Fentania.FeatureCenter.MultipleLookup.ObjectBase {
        public DetailViewPropertyEditorObject(Session session) : base(session) {}
        /// <summary>
        /// Read-only with no field, so nothing extra is stored, and the value always equals the
        /// owning object.
        /// </summary>
        public DetailViewPropertyEditorObject ThisObject {
            get { return this; }
        }
        /// <summary>
        /// Each string passed here must match the property name, because the value is read and
        /// written under that key.
        /// </summary>
        public string FirstName {
            get { return GetPropertyValue<string>("FirstName"); }
            set { SetPropertyValue("FirstName", value); }
        }
        public string LastName {
            get { return GetPropertyValue<string>("LastName"); }
            set { SetPropertyValue("LastName", value); }
        }
        public DateTime BirthDate {
            get { return GetPropertyValue<DateTime>("BirthDate"); }
            set { SetPropertyValue("BirthDate", value); }
        }
        public string City {
            get { return GetPropertyValue<string>("City"); }
            set { SetPropertyValue("City", value); }
        }
        public string Country {
            get { return GetPropertyValue<string>("Country"); }
            set { SetPropertyValue("Country", value); }
        }
        public string Title {
            get { return GetPropertyValue<string>("Title"); }
            set { SetPropertyValue("Title", value); }
        }
        public string HomePhone {
            get { return GetPropertyValue<string>("HomePhone"); }
            set { SetPropertyValue("HomePhone", value); }
        }

        private string name;
        public string Name {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }
    }
}
