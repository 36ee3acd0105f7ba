/*
 * After the profile address changes, sets the social network type by looking for known domain text
 * in the lowercased address. The checks run in a fixed order and the first match wins, so an
 * address containing both "vk.com" and "google" is classed as VK. A null address is treated as
 * empty and gives Other.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.DC;

namespace Fentania.BC.CD {
    [DomainLogic(typeof(Social))]
    public class SocialLogic : DomainLogicBase<Social> {
        public SocialLogic(Social instance) : base(instance) { }

        public void AfterChange_SocialNetworkPropfileAddress() {
            // Lowercasing makes the match case-insensitive, so "VK.com/id1" is still recognised as
            // VK.
            string address = (Instance.SocialNetworkPropfileAddress ?? string.Empty).ToLower();

            // "google" is matched as a bare word rather than a domain, so any address containing
            // it, on any host, is classed as Google unless an earlier check matched first.
            Instance.NetworkType = address.Contains("facebook.com") ? SocialNetwork.Facebook :
                                   address.Contains("vk.com") ? SocialNetwork.VK :
                                   address.Contains("yandex.ru") ? SocialNetwork.Yandex :
                                   address.Contains("google") ? SocialNetwork.Google :
                                   address.Contains("mail.ru") ? SocialNetwork.MailRu :
                                   address.Contains("linkedin.com") ? SocialNetwork.LinkedIn :
                                   SocialNetwork.Other;
        }
    }
}
