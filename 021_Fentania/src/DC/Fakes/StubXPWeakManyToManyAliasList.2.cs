namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;

    /// <summary>Stub type of Fentania.DC.XPWeakManyToManyAliasList&lt;T&gt;</summary>
    [StubClass(typeof(XPWeakManyToManyAliasList<>)), DebuggerDisplay("Stub of XPWeakManyToManyAliasList`1"), DebuggerNonUserCode]
    public class StubXPWeakManyToManyAliasList<T> : XPWeakManyToManyAliasList<T>, IStub<XPWeakManyToManyAliasList<T>>, IStub, IStubObservable, IPartialStub
    {
#region .ctor
        /// <summary>Initializes a new instance of the <see cref="StubXPWeakManyToManyAliasList{T}" /> class.</summary>
        public StubXPWeakManyToManyAliasList(object instance, DevExpress.ExpressApp.DC.IMemberInfo aliasedMemberInfo) : base(instance, aliasedMemberInfo)
        {
            this.InitializeStub();
        }
#endregion

#region CallBase
        /// <summary>Gets or sets a value that indicates whether to call the base class implementation of abstract and virtual methods in <see cref="StubXPWeakManyToManyAliasList{T}" />.</summary>
        /// <value><c>true</c> if the base class implementation is called for abstract and virtual methods in <see cref="StubXPWeakManyToManyAliasList{T}" />; otherwise, <c>false</c> (all interface method default behavior).</value>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        /// <summary>
        /// The flag defaults to false, but this generic stub overrides no members here, so it only
        /// affects code that reads it.
        /// </summary>
        private bool ___callBase;
#endregion
#region CreateIntermediateObject
        /// <summary>Sets the stub of XPWeakManyToManyAliasList.CreateIntermediateObject(Object addedObject)</summary>
        public FakesDelegates.Func<object, object> CreateIntermediateObjectObject;
#endregion
#region CreateIntermediateObjectFactory
        /// <summary>Sets the stub of XPWeakManyToManyAliasList.CreateIntermediateObjectFactory(Type intermediateObjectType)</summary>
        protected FakesDelegates.Func<global::System.Type, XPWeakManyToManyAliasList.IntermediateObjectFactory> CreateIntermediateObjectFactoryType;
#endregion
#region InitializeStub
        private void InitializeStub()
        {
        }
#endregion
#region InstanceBehavior
        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior {
            get {
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        private IStubBehavior ___instanceBehavior;
#endregion
#region InstanceObserver
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver {
            get {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        /// <summary>
        /// A null instance observer falls back to the current global observer.
        /// </summary>
        private IStubObserver ___instanceObserver;
#endregion
#region OnCollectionChanged
        /// <summary>Sets a stub of XPWeakManyToManyAliasList.OnCollectionChanged(NotifyCollectionChangedEventArgs e)</summary>
        public FakesDelegates.Action<global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>
            OnCollectionChangedNotifyCollectionChangedEventArgs;
#endregion

    }
}
