/*
 * Persistent object with a name, a code and a date, each kept in a private field and written
 * through SetPropertyValue; the settings controller reads one instance as the value of a settings
 * key and opens it in a detail view.
 */
using System;
using DevExpress.Xpo;
using Fentania.FeatureCenter.MultipleLookup;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using Fentania.Filters;
using DevExpress.ExpressApp.DC;

namespace Fentania.FeatureCenter.Settings
{
    /// <summary>
    /// Объект постоянного пользования
    /// </summary>
    public class PersistensObject : ObjectBase
    {
        public PersistensObject(Session session)
            : base(session)
        {
        }
        private string name;
        private string code;
        private DateTime dateTime;
        public  string Name
        {
            get { return name; }
            // The property name is passed along with the field reference, so the base class
            // handles the change instead of a bare field assignment.
            set { SetPropertyValue("Name", ref name, value); }
        }

        public string Code
        {
            get { return code; }
            set { SetPropertyValue("Code", ref code, value); }
        }
         public DateTime DateTime
        {
            get { return dateTime; }
            set { SetPropertyValue("DateTime", ref dateTime, value); }
        }
    }                 
}
