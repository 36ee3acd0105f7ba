/*
 * Lists product categories as enum values, with None as the zero default value.
 */
namespace Fentania.Northwind.Classifiers
{
    public enum Categories
    {
        None,
        Food,
        Clothes,
        Shoes,
        Accesories,
        OfficeAccessories,
        HouseholdGoods,
        Furniture,
        AgriculturalGoods,
        Books,
        CosmetologyAndParfumery,
    }
}
