/*
 * Declares one settable Navigation string; the interface adds no other members or attributes.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
namespace Fentania.Security.Strategy {
    public interface INavigationItemAccessSettings {
        string Navigation { get; set; }
    }
}
