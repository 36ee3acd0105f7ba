/*
 * Extends the Fentania security user with extra members: the module's Setup merges this interface
 * into IDCSecuritySystemUser, so each user gains a Departamento text property alongside its own
 * members.
 */
using DevExpress.ExpressApp.DC;

using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.XF;
using Fentania.Security.DC;
using Fentania;

using Fentania.Security;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using XF = Fentania.XF;
using DevExpress.Data.Filtering;

using DevExpress.ExpressApp.Utils;
namespace TesteSegurancaFentania.Module.Security {
    [EntityExtension(typeof(IDCSecuritySystemUser))]
    [DevExpress.ExpressApp.DC.DomainComponent][NonPersistentDc]
    [ImageName("BO_User")]
    public interface IDCUser : IXFEntityExtension {
        string Departamento { get; set; }




    }
}
