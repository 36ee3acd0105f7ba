/*
 * Provides the base for user controls that render one card of a card list editor. The editor
 * passes the card's control, object, id, count, position and key member through
 * SetupCurrentObject. Derived templates then use the helpers to build an image URL or PNG bytes, a
 * click callback script and a typed view of the object. SetupCurrentObject has to run before any
 * helper that reads Control, CurrentObject or KeyMember.
 */
using System.Drawing;
using System.IO;
using System.Web.UI;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;
using Fentania.Editors.Web;
using Fentania.Editors.Web.Model;
using DevExpress.ExpressApp.Web.Templates;
using System.Drawing.Imaging;

namespace Fentania.FeatureCenter.Web.App.Cards {
    public class CardListEditorTemplateBase : UserControl, ICardTemplate {
        internal ASPxCardListEditorControl Control { get; set; }
        internal object CurrentObject { get; set; }
        internal IModelCardListEditor Model { get; set; }
        /// <summary>
        /// Returns null while the control is not on a page. Otherwise the page must implement
        /// ICallbackManagerHolder, or the cast throws.
        /// </summary>
        internal XafCallbackManager CallbackManager {
            get {
                if (Page == null) {
                    return null;
                }
                return ((ICallbackManagerHolder)Page).CallbackManager;
            }
        }

        protected int CustomImageWidth { get; set; }
        protected int CustomImageHeight { get; set; }
        protected int Count { get; set; }
        protected int CurrentObjectID { get; set; }
        protected IMemberInfo KeyMember;
        protected Position PositionOnPage { get; set; }

        /// <summary>
        /// Model is read from the editor control's CardListViewModel, so control must be an
        /// ASPxCardListEditorControl.
        /// </summary>
        public void SetupCurrentObject(object control, object currentObject, int currentObjectID, int count, Position positionOnPage, IMemberInfo keyMember) {
            Control = (ASPxCardListEditorControl)control;
            CurrentObject = currentObject;
            CurrentObjectID = currentObjectID;
            Count = count;
            PositionOnPage = positionOnPage;
            Model = Control.CardListViewModel;
            KeyMember = keyMember;
        }

        /// <summary>
        /// The resource name is "IC_" plus the image hash, so equal images share one URL. A null
        /// image yields an empty string.
        /// </summary>
        protected string GetImageUrl(Image image) {
            if (image != null) {
                return ImageResourceHttpHandler.GetWebResourceUrl("IC_" + WebImageHelper.GetImageHash(image));
            }
            return string.Empty;
        }

        /// <summary>
        /// The key value is wrapped in single quotes as the callback argument; a key of 42 gives
        /// '42'. With no callback manager, the result is an empty string.
        /// </summary>
        protected string GetOnclickScript() {
            if (CallbackManager == null) {
                return string.Empty;
            }
            return CallbackManager.GetScript(Control.UniqueID, string.Format("'{0}'", KeyMember.GetValue(CurrentObject)));
        }

        /// <summary>
        /// A null image yields an empty array; otherwise the image is encoded as PNG.
        /// </summary>
        protected byte[] GetImageByteArray(Image image) {
            MemoryStream result = new MemoryStream();
            if (image != null) {
                image.Save(result, ImageFormat.Png);
            }
            return result.ToArray();
        }

        /// <summary>
        /// This is a direct cast, so a T that does not match the current object throws.
        /// </summary>
        protected T GetCurrentObject<T>() {
            return (T)CurrentObject;
        }
    }
}
