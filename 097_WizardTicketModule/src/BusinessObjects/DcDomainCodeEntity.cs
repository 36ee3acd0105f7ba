/*
 * A domain component holding one Code string, which the undo controller creates as the wizard's
 * data object and prefills with the deleted record's code; TestClass derives from it and adds a
 * name, a number and the soft-delete flag.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;


namespace Wizard_Ticket.Module.BusinessObjects
{
    [DomainComponent]
    public class DcDomainCodeEntity : IXafEntityObject, IObjectSpaceLink, INotifyPropertyChanged, IDcCode
    {

        public DcDomainCodeEntity(string code)
        {
            Code = code;            
        }
        public DcDomainCodeEntity()
        {

        }

        [Browsable(false)]
        public int Id { get; protected set; } = 0;

        public virtual string Code { get; set; }
        #region IXafEntityObject Members

        void IXafEntityObject.OnCreated()
        {
        }
        void IXafEntityObject.OnLoaded()
        {
        }
        void IXafEntityObject.OnSaving()
        {
        }
        #endregion
        #region IObjectSpaceLink Members

        IObjectSpace IObjectSpaceLink.ObjectSpace { get; set; }

        #endregion

        private void OnPropertyChanged(string propertyName)
        {
           PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    [DomainComponent]

    public class TestClass : DcDomainCodeEntity, IDcSoftDelete
    {
        public string NamePerson { get; set; }

        /// <summary>
        /// Overriding the auto-property gives TestClass its own backing field, so TestClass
        /// instances do not use the base Code storage.
        /// </summary>
        public override string Code { get; set; }


        public int Number { get; set; }
        public bool IsDeleted { get; set; }
    }
}
