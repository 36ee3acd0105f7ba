/*
 * Model extensions that let a class node and a list view node decide whether deletion runs as a
 * managed operation, and from what selection size. Through ModelValueCalculator, a value not set
 * on a node is taken from the node above: the list view reads its ModelClass, and the class reads
 * Application.Options.ManagedDelete. One application setting therefore flows down until a class or
 * view overrides it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using Fentania.Utils;

namespace Fentania.ManagedOperations.Model
{
    public interface IModelClassManagedDelete : IModelClass
    {
        [Category("Behavior")]
        [Description("Enable delete with managed operation")]
        [ModelValueCalculator("Application.Options", typeof (IModelManagedDeleteOptionsNode), "ManagedDelete.UseManagedDeleteInApp")]
        bool UseManagedDelete { get; set; }
        [Category("Behavior")]
        [Description("Enable delete with managed operation only if count of selected objects more than this property")]
        [ModelValueCalculator("Application.Options", typeof(IModelManagedDeleteOptionsNode), "ManagedDelete.ManagedDeleteObjectsLimit")]
        int ManagedDeleteObjectsLimit { get; set; }
    }


    public interface IModelListViewManagedDelete : IModelListView
    {
        /// <summary>
        /// Unset, this takes the class node's value, which may itself come from the application
        /// options.
        /// </summary>
        [Category("Behavior")]
        [Description("Enable delete with managed operation")]
        [ModelValueCalculator("ModelClass", typeof (IModelClassManagedDelete), "UseManagedDelete")]
        bool UseManagedDelete { get; set; }

        [Category("Behavior")]
        [Description("Enable delete with managed operation only if count of selected objects more than this property")]
        [ModelValueCalculator("ModelClass", typeof (IModelClassManagedDelete), "ManagedDeleteObjectsLimit")]
        int ManagedDeleteObjectsLimit { get; set; }
    }
}
