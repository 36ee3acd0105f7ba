/*
 * Fallback view shown for an unmatched infoType. A left click sends a fixed sample dimension to
 * the host page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using System.Windows.Browser;

namespace OlapControls {
	public partial class Page : UserControl {
		public Page() {
			InitializeComponent();
		}

		
		private void KpiChoiceCtrl_MouseLeftButtonDown( object sender, MouseButtonEventArgs e ) {
			DimensionInfo dim = new DimensionInfo() { UniqueName = "1", Name = "Строка1" };
			// The sample DimensionInfo is serialized and HTML-encoded the same way
			// ListEditorHelper encodes real selections.
			HtmlPage.Window.Invoke( $"{ControlId}_OlapItemSelected",  HttpUtility.HtmlEncode( dim.Obj2XmlStr( string.Empty ) ) );
		}
		
		public string ControlId {
			get;
			set;
		}
	}
}
