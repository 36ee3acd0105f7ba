namespace Fentania.Commands
{
    using System.IO;

    /// <summary>
    /// Text reader without content
    /// </summary>
    public class DummyReader : TextReader
    {
    }
}
