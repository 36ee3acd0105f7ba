/*
 * Abstract base for BC model nodes, with three read-only properties grouped under Layers: the
 * layer where the node was created, the layer of its last change, and its path. The two layer
 * properties open in a user-selection editor from a Win assembly named by string.
 */
#region Usings

using System.Drawing.Design;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;


#endregion

namespace Fentania.BC.Model
{
	[ModelAbstractClass]
    public interface IModelBCBaseNode : IModelNode
    {
        [Category("Layers")]
        [Editor("Fentania.BC.Model.Win.Editors.SelectUserEditor,Fentania.BC.Model.Win", typeof(UITypeEditor))]
        [ReadOnly(true)]
        string CreatedAtLayer { get; }

        [ReadOnly(true)]
        [Category("Layers")]
        [Editor("Fentania.BC.Model.Win.Editors.SelectUserEditor,Fentania.BC.Model.Win", typeof(UITypeEditor))]
        string LastChangeAtLayer { get; }

        [Category("Layers")]
        string NodePath { get; }
    }
}
