using DevExpress.ExpressApp.DC;


namespace Fentania.Northwind.DC.Security
{
}
