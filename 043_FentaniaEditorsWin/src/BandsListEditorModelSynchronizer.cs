/*
 * Rebuilds the bands of the editor's banded grid view from the advanced-banded list view model,
 * and writes the grid's current band layout back into that model. ApplyModelCore clears all bands
 * and creates one band per model band node, placing each already-existing grid column into a band
 * and row by matching its name to the model column's property name. With no model bands it creates
 * a single default band holding every visible column. SynchronizeModel walks the grid bands,
 * rebuilds each matching band node's rows from the columns' row indexes, and copies column layout
 * settings into the list view's column nodes.
 */
namespace Fentania.Editors.Win {
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using Fentania.Editors.Win.Model;

    public class BandsListEditorModelSynchronizer : ModelSynchronizer<AdvancedBandedListEditor, IModelListViewAdvancedBanded> {
        private readonly AdvancedBandedListEditor _listEditor;

        public BandsListEditorModelSynchronizer(AdvancedBandedListEditor control, IModelListViewAdvancedBanded model) : base(control,model) {
            _listEditor = control;
        }

        protected override void ApplyModelCore() {
            if (Control == null)
                return;

            var gridView = Control.GridView;
            if (gridView == null)
                return;

            // BeginUpdate and EndUpdate bracket the whole rebuild so the view does not redraw
            // after each band or column change.
            gridView.BeginUpdate();
            gridView.OptionsView.ColumnAutoWidth = true;
            // Clearing first means every apply starts from no bands, so repeated applies do not
            // stack duplicate bands.
            gridView.Bands.Clear();

            if (Model != null) {
                var modelColumns = Model.Bands;
                if (modelColumns.Count > 0) {
                    foreach (var modelItem in modelColumns) {
                        // The band's Tag keeps the model node Id, which SynchronizeModel later
                        // uses to find the node for this band.
                        var gBand = new GridBand {Caption = modelItem.Caption, Tag = modelItem.Id};
                        // A negative model Index hides the band, but its columns are still placed
                        // in it.
                        if (modelItem.Index.HasValue && modelItem.Index < 0)
                            gBand.Visible = false;

                        gridView.Bands.Add(gBand);

                        foreach (var bandRow in modelItem) {
                            // A row with no Index goes into grid row 0.
                            var rowIndex = !bandRow.Index.HasValue ? 0 : bandRow.Index.Value;
                            foreach (var bColumn in bandRow) {
                                // Rows or columns with a negative Index are left out, as are
                                // column nodes with no model column or whose property name matches
                                // no grid column name.
                                if (bandRow.Index.HasValue && bandRow.Index < 0 ||
                                    bColumn.Index.HasValue && bColumn.Index < 0)
                                    continue;
                                if (bColumn.Column == null) continue;
                                var bandedColumn = gridView.Columns.ColumnByName(bColumn.Column.PropertyName);
                                if (bandedColumn == null) continue;
                                bandedColumn.RowIndex = rowIndex;
                                //band parent
                                gBand.Columns.Add(bandedColumn);
                                bandedColumn.AutoFillDown = true;
                            }
                        }
                    }
                }
                else {
                    // With no model bands, this single band takes every column whose VisibleIndex
                    // is zero or more, in grid column order.
                    var gBand = new GridBand {Caption = "Default Band", Tag = "Default"};
                    gridView.Bands.Add(gBand);
                    foreach (var bandedColumn in
                        gridView.Columns.Cast<BandedGridColumn>().Where(
                            bandedColumn => bandedColumn.VisibleIndex >= 0)
                        ) {
                        gBand.Columns.Add(bandedColumn);
                        bandedColumn.AutoFillDown = true;
                    }
                }
            }
            // Master-detail mode is switched off whether or not a model is present.
            gridView.OptionsDetail.EnableMasterViewMode = false;

            gridView.EndUpdate();
        }

        public override void SynchronizeModel() {
            foreach (var band in Control.GridView.Bands.OfType<GridBand>()) {
                // Bands are matched by Tag to node Id, and a band with no matching node is
                // skipped.
                var bandNode = (Model.Bands.GetNodes<IModelListViewBand>()).FirstOrDefault(a => a.Id == (string) band.Tag);
                if (bandNode == null) continue;
                bandNode.Index = band.VisibleIndex;
                bandNode.Width = band.VisibleWidth;
                foreach (var bandRow in bandNode) {
                    // Existing rows and their column nodes are discarded so the band node is
                    // rebuilt only from the grid's current state.
                    bandRow.ClearNodes();
                }
                bandNode.ClearNodes();
                // Maps a row index to its row node so columns sharing a RowIndex share one row
                // node.
                var colBandDictionay = new Dictionary<int, IModelListViewBandRow>();

                // Row 0 is always created, even when no column uses it.
                var defaultRow = bandNode.AddNode<IModelListViewBandRow>();
                defaultRow.Index = 0;
                defaultRow.Caption = "Row_" + defaultRow.Index;
                colBandDictionay.Add(defaultRow.Index.Value, defaultRow);

                // Example: columns with RowIndex 0, 1 and 0 give rows Row_0 and Row_1, the first
                // and third columns under Row_0 and the second under Row_1.
                foreach (var bandedColumn in band.Columns.OfType<BandedGridColumn>()) {
                    if (colBandDictionay.ContainsKey(bandedColumn.RowIndex)) {
                        var bRow = colBandDictionay[bandedColumn.RowIndex];
                        SynchronizeAndCreateBandColumnNode(bRow, bandedColumn);
                    }
                    else {
                        var bandRowModel = bandNode.AddNode<IModelListViewBandRow>();
                        bandRowModel.Index = bandedColumn.RowIndex;
                        bandRowModel.Caption = "Row_" + bandRowModel.Index;
                        colBandDictionay.Add(bandRowModel.Index.Value, bandRowModel);
                        SynchronizeAndCreateBandColumnNode(bandRowModel, bandedColumn);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one band column node under the given row and copies the grid column's caption, row
        /// index and visual column index into it.
        /// </summary>
        private void SynchronizeAndCreateBandColumnNode(IModelListViewBandRow bandRow, BandedGridColumn column) {
            var bColumnModel = bandRow.AddNode<IModelListViewBandColumn>();
            bColumnModel.Caption = column.Caption;
            bColumnModel.RowIndex = column.RowIndex;
            bColumnModel.Index = column.ColVIndex;

            // The list view column is found by matching its property name to the grid column's
            // field name; when none matches, the new band column node keeps no Column link and no
            // column settings are written.
            var modelColumn = Model.Columns.GetNodes<IModelColumn>().FirstOrDefault(a => a.PropertyName == column.FieldName);
            if (modelColumn == null) return;
            modelColumn.Width = column.Width;
            modelColumn.Caption = column.Caption;
            modelColumn.SortIndex = column.SortIndex;
            modelColumn.SortOrder = column.SortOrder;
            modelColumn.GroupIndex = column.GroupIndex;
            modelColumn.Index = column.VisibleIndex;
            bColumnModel.Column = modelColumn;
        }
    }
}
