/*
 * Property editor that shows a numeric property as a percentage progress bar, binding the value to
 * the bar's Position. It creates a fixed-height bar for detail views and supplies
 * RepositoryItemPercentageProgress for in-place editing.
 */
using System;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Repository;

namespace Fentania.Editors.Win {
    public class PercentageProgressEditor : WinPropertyEditor,IInplaceEditSupport {
        public PercentageProgressEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
            ControlBindingProperty = "Position";
        }

        protected override object CreateControlCore() {
            // A width of 0 leaves the width unconstrained while the height is pinned to 18 pixels.
            var progressBar = new PercentageProgressBarControl() {
                MaximumSize = new Size(0, 18), MinimumSize = new Size(0, 18)
            };
            progressBar.Properties.Minimum = 0;
            // With range 0 to 100, a property value of 42 shows as 42%.
            progressBar.Properties.Maximum = 100;
            progressBar.Properties.ShowTitle = true;
            progressBar.Properties.PercentView = true;

            return progressBar;
        }

        RepositoryItem IInplaceEditSupport.CreateRepositoryItem() {
            return new RepositoryItemPercentageProgress();
        }
    }
}
