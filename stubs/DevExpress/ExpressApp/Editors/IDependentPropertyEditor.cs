// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Editors {
    // A property editor read again when one of the properties it names changes.
    public interface IDependentPropertyEditor {
        IList<string> MasterProperties { get; }
    }
}
