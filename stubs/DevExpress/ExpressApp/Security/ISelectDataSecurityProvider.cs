// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security {
    // A security that tells which stored objects the user logged on may read.
    public interface ISelectDataSecurityProvider {
        ISelectDataSecurity CreateSelectDataSecurity();
    }

    public interface ISelectDataSecurity {
        // Criteria any of which lets an object of the type be read; none when every object may be.
        IList<string> GetSelectObjectCriteria(Type type);
    }
}
