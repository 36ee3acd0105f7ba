/*
 * Renders one CardListEditorObject as a card. On load it attaches the callback script to the
 * panel's onclick and fills the cover image, title and director from the current object. The base
 * SetupCurrentObject must have run before Page_Load.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.Web.ASPxEditors;

namespace Fentania.FeatureCenter.Web.App.Templates.CardListEditorObject_ListView {
    public class Default : Fentania.FeatureCenter.Web.App.Cards.CardListEditorTemplateBase {
        protected CustomPanel panel;
        protected ASPxBinaryImage imageControl;
        protected Label lblTitle;
        protected Label lblDirector;

        protected void Page_Load(object sender, EventArgs e) {
            TunePlaceholder();
            TuneContent();
        }

        private void TunePlaceholder() {
            panel.Attributes.Add("onclick", GetOnclickScript());
        }

        private void TuneContent() {
            // A null cover gives an empty byte array for the image control.
            imageControl.Value = GetImageByteArray(GetCurrentObject<Fentania.FeatureCenter.Editors.CardListEditorObject>().Cover);
            lblTitle.Text = GetCurrentObject<Fentania.FeatureCenter.Editors.CardListEditorObject>().Title;
            lblDirector.Text = GetCurrentObject<Fentania.FeatureCenter.Editors.CardListEditorObject>().Director;
        }
    }
}
