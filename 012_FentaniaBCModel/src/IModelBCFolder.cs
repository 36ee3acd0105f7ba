/*
 * Abstract folder node keyed by a read-only Id. Its hidden, non-editable Caption is looked up in
 * the model's localization by IModelBCFolderLogic.
 */
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using DevExpress.Xpo;

namespace Fentania.BC.Model
{
    [ModelAbstractClass]
    [KeyProperty("Id")]
    [DisplayProperty("Caption")]
    public interface IModelBCFolder : IModelBCBaseNode
    {
        [Browsable(false)]
        [Custom("AllowEdit", "false")]
        string Id { get; }

        [Browsable(false)]
        [Custom("AllowEdit", "false")]
        string Caption { get; }
    }
}
