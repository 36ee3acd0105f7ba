// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security {
    public interface ISecurityStrategyBase {
        object User { get; }
        object UserId { get; }
        string UserName { get; }
        Type UserType { get; }
        object LogonParameters { get; }
        bool IsAuthenticated { get; }
        void Logon(IObjectSpace objectSpace);
        void Logoff();
        IList<Type> GetBusinessClasses();
    }
}
