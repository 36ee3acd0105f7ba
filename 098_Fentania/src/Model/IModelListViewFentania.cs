/*
 * Adds a list view model flag that stays off unless the application model turns it on.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelListViewFentania
    {
        [Category("Data")]
        [Description("If set to true, partial loading will be used.")]
        [DefaultValue(false)]

        bool TopReturnedObjectsChangingEnabled { get; set; }
    }
}
