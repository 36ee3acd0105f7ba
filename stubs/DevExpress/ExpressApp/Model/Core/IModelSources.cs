// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.Model.Core {
    // What the application model is made from; the application node answers this interface.
    // ApplicationModelManager sets them; the editor descriptors come from the application.
    public interface IModelSources : IModelNode {
        IEnumerable<ModuleBase> Modules { get; set; }
        IEnumerable<Controller> Controllers { get; set; }
        IEnumerable<Type> BOModelTypes { get; set; }
        EditorDescriptors EditorDescriptors { get; set; }
    }
}
