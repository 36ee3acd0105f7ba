/*
 * Extends the action container model node with a localizable Category. When Category is not set,
 * it is calculated from the node's Id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;

namespace Fentania.Model
{
    public interface IModelActionContainerFentania : IModelActionContainer
    {
        [Description("Specifies localizable category name.")]
        [System.ComponentModel.Localizable(true)]
        [ModelValueCalculator("Id")]
        string Category { get; set; }
    }
}
