/*
 * Contact entry that holds a mail address, stored in the ContactInfo parent table and shown as a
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

    [XafDisplayName("Mail"), ImageName("BO_CD_Mail")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public interface Mail : ContactInfo
    {
        /// <summary>
        /// On save, the address must match an email pattern or, as a second alternative, the same
        /// phone-number pattern that Phone uses.
        /// </summary>
        [RuleRegularExpression("RuleRegularExpression_MailAddress", DefaultContexts.Save,
            @"([a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,6})|(^(\(?\+?[0-9]*\)?)?[0-9_\- \(\)]*$)")]
        [EditorAlias("HyperLinkPropertyEditor")]
        string MailAddress { get; set; }
    }
}
