/*
 * Makes the relations controller create WinViewsRelation objects, so every relation it builds
 * refreshes its detail view after the configured delay.
 */
using Fentania.Model;

namespace Fentania.Win
{
    public class WinViewsRelationsController : ViewsRelationsController {
        protected override ViewsRelation CreateRelation(DevExpress.ExpressApp.View master, DevExpress.ExpressApp.View details, string relationCriteria, bool useCurrentObject = false) {
            return new WinViewsRelation(master, details, relationCriteria, useCurrentObject);
        }
    }
}
