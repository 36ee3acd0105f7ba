/*
 * Adds one model option, EnableARMs, which defaults to true and is listed under Appearance.
 */
namespace Fentania.Northwind.Model
{
    using DevExpress.ExpressApp.Model;
    using System.ComponentModel;

    public interface IModelNorthwind
    {
        [Category("Appearance"), Description("Specifies whether to display the panel Arms"), DefaultValue(true)]
        bool EnableARMs { get; set; }
    }
}
