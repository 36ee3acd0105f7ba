/*
 * Adds to list view columns a flag that, when on, applies the criterion's value to objects created
 * from that list view.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;

namespace Fentania.Model
{
    public interface IModelColumnFentania
    {
        [Category("Data")]
        [Description("Use the value of the criterion when creating a new object.")]
        [ModelValueCalculator("this.ModelMember", typeof(IModelMemberFentania), "UseByListViewCriteriaObjectCreating")]
        [RefreshProperties(RefreshProperties.All)]
        bool UseByListViewCriteriaObjectCreating { get; set; }
    }
}
