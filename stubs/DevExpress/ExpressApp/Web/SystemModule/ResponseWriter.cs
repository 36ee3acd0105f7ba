// Stand-in for the DevExpress framework, which is not available here.
using System.IO;
using System.Web;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // Sends a file to the browser as the current request's response: the whole stream as an attachment
    // under the given name (an empty stream: an empty file); the response then ends.
    public static class ResponseWriter {
        public static void WriteFileToResponse(Stream stream, string fileName) {
            HttpResponse response = HttpContext.Current.Response;
            byte[] content;
            if (stream is MemoryStream) content = ((MemoryStream)stream).ToArray();
            else {
                MemoryStream copy = new MemoryStream();
                stream.Position = 0;
                stream.CopyTo(copy);
                content = copy.ToArray();
            }
            response.ClearContent();
            response.ContentType = "application/octet-stream";
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName.Replace("\"", "") + "\"");
            if (content.Length > 0) response.BinaryWrite(content);
            response.Flush();
            response.End();
        }
    }
}
