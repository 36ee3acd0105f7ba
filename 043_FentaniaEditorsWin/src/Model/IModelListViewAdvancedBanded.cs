/*
 * Extends the list view model with banded layout settings. Bands hold rows and rows hold columns,
 * and each column points to one of the list view's columns. Captions fall back to Id or to the
 * column's own caption.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace Fentania.Editors.Win.Model
{
    #region IModelListViewAdvancedBanded
    public interface IModelListViewAdvancedBanded : IModelListView {
        #region IModelListViewBands Bands { get; }
        IModelListViewBands Bands { get; }
        #endregion IModelListViewBands Bands { get; }
    }
    #endregion IModelListViewAdvancedBanded


    #region IModelListViewBand
    /// <summary>
    /// Bands are keyed and shown by Id and Caption, and each is stored as a Band element.
    /// </summary>
    [KeyProperty("Id")]
    [DisplayProperty("Caption")]
    [ModelPersistentName("Band")]
    public interface IModelListViewBand : IModelNode, IModelList<IModelListViewBandRow> {
        #region string Id { get; set; }
        [Required]
        string Id { get; set; }
        #endregion string Id { get; set; }

        /// <summary>
        /// Until it is set, Caption returns the band's Id.
        /// </summary>
        [Localizable(true)]
        [ModelValueCalculator("Id")]
        #region string Caption { get; set; }
        string Caption { get; set; }
        #endregion string Caption { get; set; }

        #region int Width { get; set; }
        int Width { get; set; }
        #endregion int Width { get; set; }
    }
    #endregion IModelListViewBand

    #region IModelListViewBandRow
    [DisplayProperty("Caption")]
    [ModelPersistentName("Row")]
    public interface IModelListViewBandRow : IModelNode, IModelList<IModelListViewBandColumn> {

        /// <summary>
        /// The row caption is computed from the node's Id until it is set.
        /// </summary>
        [ModelValueCalculator("Id")]
        #region string Caption { get; set; }
        string Caption { get; set; }
        #endregion string Caption { get; set; }
    }
    #endregion IModelListViewBandRow

    #region IModelListViewBandColumn
   
    [DisplayProperty("Caption")]
    [ModelPersistentName("Column")]
    public interface IModelListViewBandColumn : IModelNode {
        #region CalculatedModelNodeList<IModelColumn> ListViewColumns { get; }
        /// <summary>
        /// Supplies the choices for Column and is hidden from the model editor.
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelColumn> ListViewColumns { get; }
        #endregion CalculatedModelNodeList<IModelColumn> ListViewColumns { get; }

        /// <summary>
        /// Picked from ListViewColumns, required, and stored under the PropertyName attribute.
        /// </summary>
        [DataSourceProperty("ListViewColumns")]
        [ModelPersistentName("PropertyName")]
        [Required]
        #region IModelColumn Column { get; set; }
        IModelColumn Column { get; set; }
        #endregion IModelColumn Column { get; set; }


        /// <summary>
        /// Returns the chosen column's caption, or the Id when no column is set.
        /// </summary>
        [ModelValueCalculator("this.Column != null ? this.Column.Caption : Id")]
        [Localizable(true)]
        #region string Caption { get; set; }
        string Caption { get; set; }
        #endregion string Caption { get; set; }

        #region int RowIndex { get; set; }
        /// <summary>
        /// Holds the column's row index within its band row.
        /// </summary>
        int RowIndex { get; set; }
        #endregion int RowIndex { get; set; }
    }
    #endregion IModelListViewBandColumn
}
