/*
 * Code-behind for the member picker view. It packs the current member set into an OlapMembersSet
 * and sends it to the host page. Apply events are sent only when something is selected.
 */
using System;
using System.Windows.Browser;
using System.Windows.Controls;
using Lanvafen.AgOlap.Controls;
using System.Windows;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace OlapControls {
	public partial class Member : UserControl {
		public Member() {
			this.InitializeComponent();
		}
		public string ControlId {
			get;
			set;
		}

		private void MemberChoiceControl_ApplySelection( object sender, EventArgs e ) {
			if ( this.MemberChoiceControl.SelectedInfo != null ) {
				ListEditorHelper.ItemClick( this.ControlId );
			}
		}

		private void MemberChoiceControl_SelectedInfoChanged( object sender, EventArgs e ) {
			MemberChoiceControl control = sender as MemberChoiceControl;
			if ( control == null ) return;
			// The set's MDX and description travel together. Passing an OlapMembersSet picks the
			// object overload, so the page receives it as HTML-encoded XML.
			OlapMembersSet set = new OlapMembersSet() { Description = control.GetSetDescription(), Mdx = control.SelectedSet };
			ListEditorHelper.OlapItemSelected( this.ControlId, set, control.IsReadyToSelection );
		}
	}
}
