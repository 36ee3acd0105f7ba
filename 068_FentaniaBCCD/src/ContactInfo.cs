/*
 * Declares a contact record that can't be created on its own, with name, code, description, status
 * and history parts. Its Type text is filled by ContactInfoLogic from a class caption, and
 * ContactsOwner is the owner whose Contacts list back-references it.
 */
using Fentania.BC.DC;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [ImageName("BO_CD_ContactInfo")]
    [XafDisplayName("Contact Info")]
    [CreatableItem(false)]
    public interface ContactInfo : FentaniaObject,
                                   HistoryInfo,
                                   AsStringSupport,
                                   NameSupport,
                                   CodeSupport,
                                   DescriptionSupport,
                                   DisplayNameSupport,
                                   StatusSupport
    {
        string Type { get; set; }
        ContactsSupport ContactsOwner { get; set; }
    }
}
