/*
 * Defines five identifiers for localized texts: top, all, all shown, top shown and records, so
 * each text has a single key.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;
using Fentania;
namespace Fentania.Win.Localization {
    public enum ItemsStringId {
        StringTop,
        StringAll,
        StringAllShown,
        StringTopShown,
        StringRecords
    }
}
