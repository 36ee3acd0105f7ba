/*
 * Sets a new contact's Type to a display caption when the object is constructed.
 */
using Fentania.BC.DC;
using Fentania.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using System;

namespace Fentania.BC.CD
{
    [DomainLogic(typeof(ContactInfo))]
    public class ContactInfoLogic : DomainLogicBase<ContactInfo>
    {
        public ContactInfoLogic(ContactInfo instance) : base(instance) { }

        public void AfterConstruction()
        {
            // The caption is looked up from TypeInfo.FullName, so Type holds user-facing text
            // rather than a type name.
            Instance.Type = CaptionHelper.GetClassCaption(TypeInfo.FullName);
        }
    }
}
