/*
 * Window controller that defines two actions in designer code and registers them when constructed.
 * One is a FentaniaActionUrl with a fixed caption, URL format, Uri and a target of _blank. The
 * other is a JSAction whose client-side handler shows two browser alerts in sequence, and neither
 * action has a server-side handler attached here.
 */
using System;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Northwind.Web.Controllers {
    public class UrlViewController : WindowController {

        private System.ComponentModel.IContainer components;
        private Fentania.Actions.FentaniaActionUrl lanvafenActionUrl1;
        private Fentania.Web.Actions.JSAction jsAction1;
        public UrlViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lanvafenActionUrl1 = new Fentania.Actions.FentaniaActionUrl(this.components);
            this.jsAction1 = new Fentania.Web.Actions.JSAction(this.components);
            // 
            // lanvafenActionUrl1
            // 
            this.lanvafenActionUrl1.Caption = "www.lanlerex.example";
            this.lanvafenActionUrl1.Category = "Actions";
            this.lanvafenActionUrl1.Id = "lanvafenActionUrl1";
            this.lanvafenActionUrl1.Tag = null;
            this.lanvafenActionUrl1.Target = "_blank";
            this.lanvafenActionUrl1.TextFieldName = null;
            this.lanvafenActionUrl1.TextFormatString = null;
            this.lanvafenActionUrl1.TypeOfView = null;
            this.lanvafenActionUrl1.UrlFieldName = null;
            this.lanvafenActionUrl1.UrlFormatString = "http://lanlerex.example/";
            this.lanvafenActionUrl1.UrlReport = new System.Uri("http://lanlerex.example", System.UriKind.Absolute);
            // 
            // jsAction1
            // 
            this.jsAction1.Caption = "Hello, World!";
            this.jsAction1.Category = "Actions";
            this.jsAction1.ClientSideHandler = "alert(\'Hello, World!\');\r\nalert(\'Hello, World, yet!\');";
            this.jsAction1.Id = "HelloWorld";
            this.jsAction1.Tag = null;
            this.jsAction1.TypeOfView = null;
        }
        #endregion
    }
}
