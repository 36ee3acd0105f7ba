/*
 * A persistent XPO class with a name, a code, a number and the soft-delete flag, where each setter
 * goes through SetPropertyValue, which stores the value in its field and raises the session's
 * change notification.
 */
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;

namespace Wizard_Ticket.Module.BusinessObjects
{

        [DefaultClassOptions]
        [DomainComponent]
        public class TestClass1 : XPObject, IDcSoftDelete, IDcCode
    {
            private string _name;
            private string _code;
            private int _number;
            private bool _isDeleted;

        public TestClass1(Session session)
                : base(session)
            {
                // Every new instance starts with the code "Code" and flagged deleted, so it opens
                // in the restore view; the Updater then overwrites these values before committing.
                Code = "Code"; 
                NamePerson = _name;
                Number = _number;
                IsDeleted = true; 
        }
        public string NamePerson
        {
            get { return _name; }
            set { SetPropertyValue(nameof(NamePerson), ref _name, value); }
        }
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue(nameof(Code), ref _code, value); }
        }
        public int Number
        {
            get { return _number; }
            set { SetPropertyValue(nameof(Number), ref _number, value); }
        }
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            set
            {
                SetPropertyValue(nameof(IsDeleted), ref _isDeleted, value);
            }

        }

    }
}
