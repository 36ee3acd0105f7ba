/*
 * Adds a SkipSeparator format flag, default true, whose visibility in the model editor
 * SkipSeparatorVisibilityCalculator decides.
 */
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
namespace Fentania.Editors.Model
{
    public interface IModelDateTimeViewItem
    {
        [Category("Format")]
        [DefaultValue(true)]
        [ModelBrowsable(typeof(SkipSeparatorVisibilityCalculator))]
        bool SkipSeparator { get; set; }
    }
}
