/*
 * Code-behind for the KPI picker view. It reports the chosen KPI and apply clicks to host page
 * scripts under its ControlId.
 */
using System;
using System.Windows.Controls;
using Lanvafen.AgOlap.Controls;
using Lanvafen.AgOlap.Controls.General;
using Lanvafen.Olap.Core.Metadata;
using Lanvafen.Olap.Core;
using System.Windows.Browser;

namespace OlapControls {
	public partial class Kpi : UserControl {
		public Kpi() {
			this.InitializeComponent();
		}
		public string ControlId {
			get;
			set;
		}

		private void KpiChoiceCtrl1_ApplySelection( object sender, EventArgs e ) {
			// A null SelectedInfo means nothing is chosen, and the page is not notified.
			if ( this.KpiChoiceCtrl1.SelectedInfo != null ) {
				ListEditorHelper.ItemClick( this.ControlId );
			}
		}

		private void KpiChoiceCtrl1_SelectedItemChanged( object sender, ItemEventArgs e ) {
			// Events from senders other than KpiChoiceCtrl are dropped.
			KpiChoiceCtrl control = sender as KpiChoiceCtrl;
			if ( control == null ) return;
			ListEditorHelper.OlapItemSelected( this.ControlId, e.Info, control.IsReadyToSelection );
		}

	}
}
