// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Compression {
    // A zip archive being written; report builders hand it to a caller's callback to add entries.
    public class ZipArchive {
    }
}
