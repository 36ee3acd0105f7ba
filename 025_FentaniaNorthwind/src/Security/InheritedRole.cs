/*
 * Extends the framework role type without new members. ParentTable mapping stores its instances in
 * the base role's table rather than in a table of its own.
 */
namespace Fentania.Northwind.Security
{
    using DevExpress.ExpressApp;
    using DevExpress.Xpo;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Security.Strategy;
    using DevExpress.Data.Filtering;
    using Fentania.Security.Strategy;

    [MapInheritance(MapInheritanceType.ParentTable)]
    public class InheritedRole : FentaniaSecuritySystemRole
    {
        public InheritedRole(Session session) : base(session) { }
    }
}
