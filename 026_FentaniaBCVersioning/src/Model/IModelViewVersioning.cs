/*
 * Declares a model option that turns on the current date selector.
 */
using System.ComponentModel;

namespace Fentania.BC.Versioning.Model {
    public interface IModelViewVersioning {
        [DefaultValue(false)]
        bool EnabledCurrentDateSelector { get; set; }
    }
}
