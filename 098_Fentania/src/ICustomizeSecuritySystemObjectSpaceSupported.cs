/*
 * Declares an event whose handlers receive CreateCustomSecuritySystemObjectSpaceEventArgs.
 */
using System;

namespace Fentania
{
    public interface ICustomizeSecuritySystemObjectSpaceSupported
    {
        event EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs> CreateCustomSecuritySystemObjectSpace;
    }
}
