/*
 * Attribute carrying one OlapTerms value, set in its constructor.
 */
using System;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Olap
{
    public class OlapTermAttribute : Attribute
    {
        public OlapTerms OlapTerm { get; set; }
        public OlapTermAttribute(OlapTerms olapTerm)
        {
            OlapTerm = olapTerm;
        }
    }
}
