// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;

namespace DevExpress.Persistent.Base.General {
    // A tree node that supplies its own image (and the image's name).
    public interface ITreeNodeImageProvider {
        Image GetImage(out string imageName);
    }
}
