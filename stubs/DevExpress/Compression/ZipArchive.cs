// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Compression {
    // A zip archive being written; report builders hand it to a caller's callback to add entries.
    public class ZipArchive : System.IDisposable {
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, byte[]>> _entries = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, byte[]>>();
        // Takes the stream's content from its current position.
        public void AddStream(string name, System.IO.Stream stream) {
            var content = new System.IO.MemoryStream();
            stream.CopyTo(content);
            _entries.Add(new System.Collections.Generic.KeyValuePair<string, byte[]>(name, content.ToArray()));
        }
        public void Save(string path) {
            using (var file = System.IO.File.Create(path)) Save(file);
        }
        // Writes the entries as a zip; the stream stays open.
        public void Save(System.IO.Stream stream) {
            using (var zip = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create, true)) {
                foreach (var entry in _entries) {
                    using (var target = zip.CreateEntry(entry.Key).Open()) target.Write(entry.Value, 0, entry.Value.Length);
                }
            }
        }
        public void Dispose() {
            _entries.Clear();
        }
    }
}
