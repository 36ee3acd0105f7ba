/*
 * A record of one reference assigned during cloning: the clone holding it, the member it sits in
 * and the object it points to, which DCCloner later replaces with that object's clone.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
    public class DCCloneObjectReferenceEntry
    {
        public DCCloneObjectReferenceEntry(IXPSimpleObject clonedObject, IMemberInfo memberInfo, IXPSimpleObject referencedObject)
        {
            ClonedObject = clonedObject;
            MemberInfo = memberInfo;
            ReferencedObject = referencedObject;
        }

        public IXPSimpleObject ClonedObject { get; private set; }

        public IMemberInfo MemberInfo { get; private set; }

        public IXPSimpleObject ReferencedObject { get; private set; }
    }
}
