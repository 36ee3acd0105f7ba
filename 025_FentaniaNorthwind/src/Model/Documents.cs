/*
 * Exposes the Order settings node as a settings group in the application model.
 */
namespace Fentania.Northwind.Model
{
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using Fentania.BC.Settings;
    using Fentania.Olap;
    using Lanvafen.Olap.Core.Metadata;

    public interface Documents : IModelBCSettingsGroup
    {
        Order Order { get; }

    }
}
