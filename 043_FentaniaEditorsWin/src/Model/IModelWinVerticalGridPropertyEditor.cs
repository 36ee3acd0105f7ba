/*
 * Extends the vertical grid property editor model with a hidden string that holds the grid layout
 * and a SaveLayout flag, off by default, that marks whether this layout should be saved.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win.Model {
    public interface IModelWinVerticalGridPropertyEditor : IModelVerticalGridPropertyEditor {
        [Category("Layout")]
        [Description("Contains value VerticalGrid layout.")]
        [Browsable(false)]
        string VerticalGridLayout { get; set; }

        [Category("Layout")]
        [Description("Indicate where VerticalGrid`s layout is need to save")]
        [DefaultValue(false)]
        bool SaveLayout { get; set; }
    }
    
}
