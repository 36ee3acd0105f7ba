/*
 * Extends the model's action design node with a read-only AggregatedActions child node, shown but
 * not editable in the model editor.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.ComponentModel;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;

namespace Fentania.Model
{
    public interface IModelActionDesignFentania : IModelActionDesign
    {
        [ReadOnly(true)]
        IModelAggregatedActions AggregatedActions { get; }
    }
}
