namespace Fentania.Commands
{
    using System.IO;
    using System.Text;

    /// <summary>
    /// Text writer that discards its output
    /// </summary>
    public class DummyWriter : TextWriter
    {
        /// <summary>
        /// Gets encoding
        /// </summary>
        public override Encoding Encoding
        {
            // The discarding writer still reports the system default encoding to callers that ask
            // for it.
            get { return Encoding.Default; }
        }
    }
}
