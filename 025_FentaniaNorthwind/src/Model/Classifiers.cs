/*
 * Groups the Product, Territory and Supplier settings nodes into one settings group in the
 * application model.
 */
namespace Fentania.Northwind.Model
{
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using Fentania.BC.Settings;

    public interface Classifiers : IModelBCSettingsGroup
    {
        Product Product { get; }

        Territory Territory { get; }

        Supplier Supplier { get; }
    }
}
