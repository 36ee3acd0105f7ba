/*
 * Bridges picker events to JavaScript functions on the host page. Calls are routed either through
 * a shared itemClick function or through a per-control function whose name is built from the
 * control id.
 */
using System.Windows.Browser;
using Lanvafen.Olap.Core;

namespace OlapControls {
	public class ListEditorHelper {
		public static object ItemClick( string controlId ) {
			return HtmlPage.Window.Invoke( "itemClick", controlId, "selectItem" );
		}
		public static object OlapItemSelected( string controlId, string selectedObject, bool readyToSelect = false ) {
			// For controlId "cube1", the function called is cube1_OlapItemSelected.
			return HtmlPage.Window.Invoke( $"{controlId}_OlapItemSelected", selectedObject, readyToSelect );
		}
		public static object OlapItemSelected( string controlId, object selectedObject, bool readyToSelect = false ) {
			// A null object is sent as null. Any other object is serialized to XML and
			// HTML-encoded first.
			string str = selectedObject == null ? null : HttpUtility.HtmlEncode( selectedObject.Obj2XmlStr( string.Empty ) );
			return OlapItemSelected( controlId, str, readyToSelect );
		}
	}
}
