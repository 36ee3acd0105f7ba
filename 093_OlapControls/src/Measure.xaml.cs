/*
 * Code-behind for the measure picker view. Its choice control's selection and apply events are
 * passed on to host page functions, which it addresses by ControlId.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Lanvafen.AgOlap.Controls;
using Lanvafen.AgOlap.Controls.General;
using Lanvafen.Olap.Core.Metadata;
using Lanvafen.Olap.Core;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;

namespace OlapControls {
	public partial class Measure : UserControl {
		public Measure() {
			this.InitializeComponent();


		}
		public string ControlId {
			get;
			set;
		}

		private void MeasureChoiceCtrl1_ApplySelection( object sender, EventArgs e ) {
			// The page hears of an apply only when a measure is selected.
			if ( this.MeasureChoiceCtrl1.SelectedInfo != null ) {
				ListEditorHelper.ItemClick( this.ControlId );
				
			}
		}

		private void MeasureChoiceCtrl1_SelectedItemChanged( object sender, ItemEventArgs e ) {
			// The sender must be a MeasureChoiceCtrl, which supplies IsReadyToSelection; any other
			// sender is ignored.
			Lanvafen.AgOlap.Controls.MeasureChoiceCtrl control = sender as Lanvafen.AgOlap.Controls.MeasureChoiceCtrl;
			if ( control == null ) return;
			ListEditorHelper.OlapItemSelected( this.ControlId, e.Info, control.IsReadyToSelection );
		}
	}
}
