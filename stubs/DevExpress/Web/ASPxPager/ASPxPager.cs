// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxPager {
    // Page numbers as buttons; a click (the button's number posted under the pager's name, or a "page:<index>"
    // postback) sets PageIndex and raises PageIndexChanged.
    public class ASPxPager : ASPxWebControl, IPostBackEventHandler, IPostBackDataHandler {
        private int postedPageIndex;
        public ASPxPager() {
            ItemsPerPage = 10;
        }
        public int ItemCount { get; set; }
        public int ItemsPerPage { get; set; }
        public int PageIndex { get; set; }
        public int PageCount {
            get { return ItemsPerPage <= 0 ? 1 : Math.Max(1, (ItemCount + ItemsPerPage - 1) / ItemsPerPage); }
        }
        public event EventHandler PageIndexChanged;
        public event EventHandler PageSizeChanged;
        /// <summary>
        /// Only one numbered button per page is drawn. There are no previous/next buttons and no
        /// page summary, both of which DevExpress shows by default.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer) {
            for (int i = 0; i < PageCount; i++) {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "submit");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, (i + 1).ToString(CultureInfo.InvariantCulture));
                if (i == PageIndex) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection) {
            int number;
            if (!int.TryParse(postCollection[postDataKey], NumberStyles.Integer, CultureInfo.InvariantCulture, out number) || number - 1 == PageIndex) return false;
            postedPageIndex = number - 1;
            return true;
        }
        public void RaisePostDataChangedEvent() {
            RaisePostBackEvent("page:" + postedPageIndex.ToString(CultureInfo.InvariantCulture));
        }
        public void RaisePostBackEvent(string eventArgument) {
            int page;
            if (eventArgument != null && eventArgument.StartsWith("page:") && int.TryParse(eventArgument.Substring(5), out page)) {
                PageIndex = page;
                if (PageIndexChanged != null) PageIndexChanged(this, EventArgs.Empty);
            }
            else if (eventArgument == "size" && PageSizeChanged != null) PageSizeChanged(this, EventArgs.Empty);
        }
    }
}
