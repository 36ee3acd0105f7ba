/*
 * Gives object views a CaptionCalculator setting that, when not set, takes the value held on the
 * application's Views node.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;


    public interface IModelObjectViewFentania
    {
        [ModelValueCalculator("this.Application.Views", typeof(IModelViewsFentania), "CaptionCalculator")]
        [Description("Specifies current Property Editor Caption formation.")]

        CaptionCalculator CaptionCalculator { get; set; }
    }
}
