/*
 * Contact entry that holds a phone number, stored in the ContactInfo parent table and shown as a
 * hyperlink.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [XafDisplayName("Phone")]
    [ImageName("BO_CD_Phone")]
    [DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface Phone : ContactInfo
    {
        /// <summary>
        /// The save-time check allows an optional bracketed, plus-prefixed code, followed by any
        /// run of digits, spaces, dashes, underscores and brackets.
        /// </summary>
        [RuleRegularExpression("RuleRegularExpression_PhoneNumber", DefaultContexts.Save, @"^(\(?\+?[0-9]*\)?)?[0-9_\- \(\)]*$")]
        [EditorAlias("HyperLinkPropertyEditor")]
        string PhoneNumber { get; set; }
    }
}
