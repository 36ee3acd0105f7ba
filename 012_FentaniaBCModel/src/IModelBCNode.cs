/*
 * Abstract base for editable BC nodes, keyed by Id and displayed by Caption.
 */
#region Usings

using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;

#endregion

namespace Fentania.BC.Model
{
    [ModelAbstractClass]
    [XafDefaultProperty("Caption")]
    [XafDisplayName("Caption")]
    [Custom("ObjectCaptionFormat", "{0:Caption}")]
    [KeyProperty("Id")]
    [DisplayProperty("Caption")]
    public interface IModelBCNode : IModelBCBaseNode
    {
        string Id { get; set; }

        /// <summary>
        /// Caption defaults to Id and Description defaults to Caption, so a node with only Id set
        /// shows Id in both. Both values can be localized, and Description is edited as multiline
        /// text.
        /// </summary>
        [ModelValueCalculator("Id")]
        [Localizable(true)]
        string Caption { get; set; }

        [Custom("RowCount", "5")]
        [ModelValueCalculator("Caption")]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        string Description { get; set; }
    }
}
