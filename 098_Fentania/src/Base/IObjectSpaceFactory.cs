/*
 * Contract for a factory that Setup configures with a root object space and a strategy, Nested or
 * New, before CreateObjectSpace produces spaces.
 */
using DevExpress.ExpressApp;
using Fentania.Base;

namespace Fentania.Base
{
    public interface IObjectSpaceFactory
    {
        IObjectSpace CreateObjectSpace();
        void Setup(IObjectSpace rootObjectSpace, ObjectSpaceFactoryStrategy strategy);
        ObjectSpaceFactoryStrategy Strategy { get; }
    }

    public enum ObjectSpaceFactoryStrategy
    {
        Nested,
        New
    }
}
