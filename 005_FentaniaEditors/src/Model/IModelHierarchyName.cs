/*
 * Adds a HierarchyName string, listed under Hierarchy, naming the hierarchy a property belongs to.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Editors.Model
{
   public interface IModelHierarchyName
    {
       [Category("Hierarchy")]
       [Description("Indicates which hierarchy the property belongs.")]
       string HierarchyName { get; set; }
    }
}
