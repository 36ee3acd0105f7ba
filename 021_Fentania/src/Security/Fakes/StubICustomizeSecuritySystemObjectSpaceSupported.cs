/*
 * A test stub for ICustomizeSecuritySystemObjectSpaceSupported that keeps the handlers of the
 * interface's CreateCustomSecuritySystemObjectSpace event in a public delegate field. Handlers
 * added or removed through the interface change that field, so a test can raise the event by
 * invoking it.
 */
namespace Fentania.Security.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using Fentania.Security;
    
    
    /// <summary>Stub type of Fentania.Security.ICustomizeSecuritySystemObjectSpaceSupported </summary>
    [StubClassAttribute(typeof(ICustomizeSecuritySystemObjectSpaceSupported))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Stub of ICustomizeSecuritySystemObjectSpaceSupported")]
    public class StubICustomizeSecuritySystemObjectSpaceSupported : StubBase<ICustomizeSecuritySystemObjectSpaceSupported>, ICustomizeSecuritySystemObjectSpaceSupported {
        /// <summary>
        /// Stays null until a handler is added, so check it before invoking.
        /// </summary>
        public EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs> CreateCustomSecuritySystemObjectSpaceEvent;
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Security.Fakes.StubICustomizeSecuritySystemObjectSpaceSupported"/> class.</summary>
        public StubICustomizeSecuritySystemObjectSpaceSupported() {
        }
        
        /// <summary>
        /// Explicit implementation: code holding the interface subscribes here, while tests reach
        /// the same handlers through the public field.
        /// </summary>
        event EventHandler<CreateCustomSecuritySystemObjectSpaceEventArgs> ICustomizeSecuritySystemObjectSpaceSupported.CreateCustomSecuritySystemObjectSpace {
            add {
                this.CreateCustomSecuritySystemObjectSpaceEvent += value;
            }
            remove {
                this.CreateCustomSecuritySystemObjectSpaceEvent -= value;
            }
        }
    }
}
