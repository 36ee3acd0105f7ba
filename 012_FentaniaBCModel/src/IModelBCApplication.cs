/*
 * Adds a hidden Project property to the application model node, which the module attaches as an
 * extension of IModelApplication.
 */
using System.ComponentModel;

namespace Fentania.BC.Model
{
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.Core;
    using DevExpress.Utils;


    [ModelDisplayName("CnP application")]
	public interface IModelBCApplication : IModelApplication, IModelNode
    {
        [Browsable(false)]
        Project Project { get; set; }
    }
}
