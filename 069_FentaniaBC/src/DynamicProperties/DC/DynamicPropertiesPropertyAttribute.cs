/*
 * Term attribute that binds the member it decorates to the "DynamicProperties" term.
 */
using Fentania.Base;

namespace Fentania.BC.DynamicProperties.DC
{
    public class DynamicPropertiesPropertyAttribute : TermAttribute
    {
        public DynamicPropertiesPropertyAttribute() : base("DynamicProperties") { }
    }
}
