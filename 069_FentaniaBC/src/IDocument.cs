/*
 * Document contract combining number and tags support with a settable document date.
 */
using System;
using Fentania.Base;

namespace Fentania.BC
{
    public interface IDocument : INumberSupport, ITagsSupport
    {
        DateTime DocDate { get; set; }
    }
}
