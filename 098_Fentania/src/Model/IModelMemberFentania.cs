/*
 * Adds a per-member model flag that is true unless the application model turns it off.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelMemberFentania
    {
        [Category("Data")]
        [Description("Use the value of the criterion when creating a new object.")]
        [DefaultValue(true)]

        bool UseByListViewCriteriaObjectCreating { get; set; }
    }
}
