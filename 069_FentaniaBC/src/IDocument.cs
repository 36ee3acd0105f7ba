using System;

namespace Fentania.BC
{
    public interface IDocument : INumberSupport, ITagsSupport
    {
        DateTime DocDate { get; set; }
    }
}
