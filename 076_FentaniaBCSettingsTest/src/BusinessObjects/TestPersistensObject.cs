/*
 * Defines a persistent XPO object with a name, a code and a date-time, each written through
 * SetPropertyValue so that changes are tracked. IModelDepartmentKeyLogic uses it as the object
 * type for the persistent-object setting key.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
namespace Fentania.BC.Settings.Test.BusinessObjects {
    public class TestPersistensObject : BaseObject {
        
        public TestPersistensObject(Session session) : base(session) { }
        string name;
        string code;
        DateTime dateTime;

        public string Name {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }
                

        public string Code {
            get { return code; }
            set { SetPropertyValue("Code", ref code, value); }
        }

        /// <summary>
        /// DateTime is a value type, so an object that is never assigned holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateTime {
            get { return dateTime; }
            set { SetPropertyValue("DateTime", ref dateTime, value); }
        }
    }
}
