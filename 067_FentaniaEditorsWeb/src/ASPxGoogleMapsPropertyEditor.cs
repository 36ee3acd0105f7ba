/*
 * Edits GeoPoint values by showing a Google map with a marker at the point. The map element is a
 * panel made in the CreateMapControl hook. It is sized from the model's map settings and given a
 * fresh id. When the edit-mode value is read, an Init client script is attached to that panel. It
 * builds the map in the element with the model's zoom and map type and titles the marker with the
 * point's name. Control creation goes through a TemplateResolverHelper that is handed the base
 * CreateControlCore.
 */
using System;
using System.Web;
using System.Web.UI;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.Utils;
using DevExpress.Web;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxPanel;
using Fentania.Editors.Web.Model;
using Fentania.Base;
namespace Fentania.Editors.Web {
	[PropertyEditor(typeof(GeoPoint), false)]
    public class ASPxGoogleMapsPropertyEditor : ASPxMapPropertyEditorBase, ISupportTemplate {
        private string _controlMapID;
        protected DevExpress.Web.ASPxPanel.ASPxPanel mapPanel;

        public ASPxGoogleMapsPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
            // Removing the hyphens leaves a 32-character hex id per editor instance. It is used as
            // the panel ID and looked up in the page by document.getElementById.
            this._controlMapID = Guid.NewGuid().ToString().Replace("-", String.Empty);
            this.Helper = new TemplateResolverHelper(this, base.CreateControlCore);
        }
        public TemplateResolverHelper Helper { get; set; }
        protected override object CreateControlCore() {
            return Helper.CreatePropertyEditorTemplate();
        }
        public string CurrentTemplatePath {
            get { return this.Helper.CurrentTemplatePath; }
        }
        protected override System.Web.UI.WebControls.WebControl CreateMapControl() {
            return
                mapPanel =
                    new DevExpress.Web.ASPxPanel.ASPxPanel() {
                        Width = Model.ASPxMapPropertyEditor().MapWidth,
                        Height = Model.ASPxMapPropertyEditor().MapHeight, ID = this._controlMapID
                    };
	        
        }

        /// <summary>
        /// Relies on mapPanel already having been set by CreateMapControl, since its client events
        /// are assigned here.
        /// </summary>
        protected override void ReadEditModeValueCore() {
            base.ReadEditModeValueCore();
            int zoom = Model.ASPxMapPropertyEditor().MapZoom;
            MapTypeId typeId = Model.ASPxMapPropertyEditor().MapTypeId;
            var value = (GeoPoint)base.PropertyValue;
            // Six decimals in the invariant culture always give a dot separator, so the numbers
            // are valid JavaScript literals. For example, 52.5 becomes "52.500000". A null value
            // centers the map at 0,0 with an empty marker title.
            var lattitude = value == null ? "0.000000" : value.Latitude.ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);
            var longitude = value == null ? "0.000000" : value.Longitude.ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);

           
            // The map type enum name is upper-cased because google.maps.MapTypeId members are
            // upper-case constants. The coordinates and the name are JavaScript-string-encoded.
            // The name is placed inside single quotes in the script.
            mapPanel.ClientSideEvents.Init =
                String.Format("function Init() {{" +
                              "var latlng = new google.maps.LatLng({0}, {1});" +
                              "var options = {{" +
                              "zoom: {2}," +
                              "center: latlng," +
                              "mapTypeId: google.maps.MapTypeId.{3}" +
                              "}};" +
                              "var map = new google.maps.Map(document.getElementById(\"{4}\"), options);" +
                              "var marker = new google.maps.Marker({{position: new google.maps.LatLng({0}, {1}), map: map, title: '{5}'}});"+
                              "}}",HttpUtility.JavaScriptStringEncode(lattitude), HttpUtility.JavaScriptStringEncode(longitude), zoom, typeId.ToString().ToUpper(),mapPanel.ID, HttpUtility.JavaScriptStringEncode(value != null ? value.Name : String.Empty));
                
        }

        
    }
}
