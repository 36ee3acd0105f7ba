/*
 * Adds an EnableARMs switch, true by default, which the view controller attaches to every
 * IModelArmDesign model node.
 */
using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
namespace TesteSegurancaFentania.Module.Model {
    public interface IModelTesteSegurancaFentania {
        [Category("Appearance"), DefaultValue(true)]
        bool EnableARMs { get; set; }
    }
}
