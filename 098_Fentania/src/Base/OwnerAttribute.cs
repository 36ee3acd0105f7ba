/*
 * Term attribute fixed to the term name "Owner", with an obsolete subclass that behaves the same
 * way.
 */
namespace Fentania.Base
{
    public class TermOwnerAttribute : TermAttribute
    {
        public const string Name = "Owner";
        public TermOwnerAttribute() : base(TermOwnerAttribute.Name) { }
    }

    [System.Obsolete("Use TermOwnerAttribute instead.")]
    public class OwnerAttribute : TermOwnerAttribute
    {
        public OwnerAttribute() : base() { }
    }
}
