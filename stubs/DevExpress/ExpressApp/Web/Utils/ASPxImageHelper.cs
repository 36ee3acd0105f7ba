// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Web.Utils {
    // Image helpers of the web editors (members come with their callers).
    public static class ASPxImageHelper {
        // The image's served URL and size; no image leaves the properties empty.
        public static void SetImageProperties(DevExpress.Web.ASPxClasses.ImageProperties imageProperties, string imageName) {
            ImageInfo info = string.IsNullOrEmpty(imageName) ? ImageInfo.Empty : ImageLoader.Instance.GetImageInfo(imageName);
            imageProperties.Url = info.IsEmpty ? null : info.ImageUrl;
            if (!info.IsEmpty) {
                imageProperties.Width = System.Web.UI.WebControls.Unit.Pixel(info.Width);
                imageProperties.Height = System.Web.UI.WebControls.Unit.Pixel(info.Height);
            }
        }
    }
}
