/*
 * Contact entry for a social network profile address and its network type, stored in the
 * ContactInfo parent table and shown as a hyperlink.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [XafDisplayName("Social"), ImageName("BO_CD_Social")]
    [MapInheritance(MapInheritanceType.ParentTable)]
    [DeferredDeletion(false)]
    public interface Social : ContactInfo
    {
        /// <summary>
        /// On save, the address must contain a host with a two- or three-letter suffix, optionally
        /// preceded by http, https or ftp and optionally followed by a port and a path.
        /// </summary>
        [RuleRegularExpression("RuleRegularExpression_SocialNetworkPropfileAddress", DefaultContexts.Save,
            @"(((http|https|ftp)\://)?[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*)")]
        [EditorAlias("HyperLinkPropertyEditor")]
        string SocialNetworkPropfileAddress { get; set; }
        SocialNetwork NetworkType { get; set; }
    }
}
