/*
 * Application-wide managed-delete settings, added under Options as the ManagedDelete node; the
 * class nodes fall back to these values. Unset, managed delete is off (false) and the object limit
 * is 0.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Localization;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using Fentania.Utils;

namespace Fentania.ManagedOperations.Model
{
    public interface IModelManagedDeleteOptions: IModelNode
    {
        [Category("Behavior")]
        [Description("Enable delete with managed operation in application")]
        [DefaultValue(false)]        
        bool UseManagedDeleteInApp { get; set; }
        [Category("Behavior")]
        [Description("Enable delete with managed operation only if count of selected objects more than this property")]
        [DefaultValue(0)]
        int ManagedDeleteObjectsLimit { get; set; }
    }
    public interface IModelManagedDeleteOptionsNode : IModelOptions
    {
        IModelManagedDeleteOptions ManagedDelete { get; }
    }

}
