/*
 * Defines the BC root model node, named "BC" and captioned by its Name; get-only child properties
 * make the model supply the four collections.
 */
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.BC.Model
{
    [DisplayProperty("Name")]
    [ModelDisplayName("BC")]
    public interface IModelFentaniaBC : IModelFentania, IModelBCFolder
    {
        IModelBCClassifiers Classifiers { get; }
        IModelBCSchedules Schedules { get; }
        IModelBCLayers ProjectLayers { get; }
        IModelBCTerms Terms { get; }
    }
}
