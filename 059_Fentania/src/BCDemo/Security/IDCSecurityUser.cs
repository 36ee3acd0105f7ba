using DevExpress.ExpressApp.DC;
using Fentania.Security.Strategy.DC;

namespace Fentania.BCDemo.Security
{
    /// <summary>
    /// The demo's security user (the programs' UserType), registered by BCDemoModule.
    /// </summary>
    [DomainComponent]
    public interface IDCSecurityUser : IDCSecuritySystemUser
    {
    }
}
