// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    public enum ImageSizeMode { Normal, StretchImage, Zoom }
}
