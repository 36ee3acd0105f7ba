/*
 * Partial stub of the non-generic XPWeakManyToManyAliasList. A test constructs it with an owner
 * object and an aliased member description, then steers it through three overridden protected
 * members: intermediate-object creation, intermediate-object factory creation and
 * collection-change notification. Each override first reports the call to the instance observer if
 * one is present, then runs its delegate field if assigned, then the base implementation when
 * CallBase is true. Otherwise it lets InstanceBehavior produce the result or, for the void
 * notification, handle the call.
 */
namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;

    /// <summary>Stub type of Fentania.DC.XPWeakManyToManyAliasList</summary>
    [StubClass(typeof(XPWeakManyToManyAliasList)), DebuggerDisplay("Stub of XPWeakManyToManyAliasList"), DebuggerNonUserCode]
    public class StubXPWeakManyToManyAliasList : XPWeakManyToManyAliasList, IStub<XPWeakManyToManyAliasList>, IStub, IStubObservable, IPartialStub
    {
#region .ctor
        /// <summary>Initializes a new instance of the <see cref="StubXPWeakManyToManyAliasList" /> class.</summary>
        public StubXPWeakManyToManyAliasList(object owner, DevExpress.ExpressApp.DC.IMemberInfo aliasedMemberInfo) : base(owner, aliasedMemberInfo)
        {
            // Empty initialization hook run once per instance after the base constructor, so
            // CallBase starts false, and each override falls through to InstanceBehavior unless a
            // delegate is assigned.
            this.InitializeStub();
        }
#endregion

#region CallBase
        /// <summary>Gets or sets a value that indicates whether to call the base class implementation of abstract and virtual methods in <see cref="StubXPWeakManyToManyAliasList" />.</summary>
        /// <value><c>true</c> if the base class implementation is called for abstract and virtual methods in <see cref="StubXPWeakManyToManyAliasList" />; otherwise, <c>false</c> (all interface method default behavior).</value>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        private bool ___callBase;
#endregion
#region CreateIntermediateObject
        /// <summary>Sets the stub of XPWeakManyToManyAliasList.CreateIntermediateObject(Object addedObject)</summary>
        public FakesDelegates.Func<object, object> CreateIntermediateObjectObject;
        /// <inheritdoc />
        protected override global::System.Object CreateIntermediateObject(global::System.Object addedObject)
        {
            // The observer is read once into a local; a null result means the call is not
            // recorded. The addedObject argument is passed to Enter, so the observer sees what was
            // added.
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                FakesDelegates.Func<object, object> createIntermediateObjectObject_fake = this.CreateIntermediateObject;
                observers.Enter(typeof(global::Fentania.DC.XPWeakManyToManyAliasList), createIntermediateObjectObject_fake, addedObject);
            }
            // An assigned CreateIntermediateObjectObject replaces both the base logic and the
            // behavior; for example, with x => null, every added object yields a null intermediate
            // object.
            var del = this.CreateIntermediateObjectObject;
            if (del != default(FakesDelegates.Func<object, object>))
            {
                return del(addedObject);
            }
            if (this.___callBase)
            {
                return base.CreateIntermediateObject(addedObject);
            }
            // Reached only with no delegate and CallBase false; the behavior supplies the object
            // result under the name CreateIntermediateObject.
            return this.InstanceBehavior.Result<StubXPWeakManyToManyAliasList, object>(this, "CreateIntermediateObject");
        }
#endregion
#region CreateIntermediateObjectFactory
        /// <summary>Sets the stub of XPWeakManyToManyAliasList.CreateIntermediateObjectFactory(Type intermediateObjectType)</summary>
        protected FakesDelegates.Func<global::System.Type, XPWeakManyToManyAliasList.IntermediateObjectFactory> CreateIntermediateObjectFactoryType;
        /// <inheritdoc />
        protected override Fentania.DC.XPWeakManyToManyAliasList.IntermediateObjectFactory CreateIntermediateObjectFactory(global::System.Type intermediateObjectType)
        {
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                // The method group refers to this override, so the observer receives the stub's
                // own factory method along with the requested intermediateObjectType.
                FakesDelegates.Func<System.Type, XPWeakManyToManyAliasList.IntermediateObjectFactory> createIntermediateObjectFactoryType_fake =
                    this.CreateIntermediateObjectFactory;
                observers.Enter(
                    typeof(global::Fentania.DC.XPWeakManyToManyAliasList), createIntermediateObjectFactoryType_fake, intermediateObjectType);
            }
            // This delegate field is protected, so only a subclass of the stub can assign it;
            // other test code can change this method's outcome only through CallBase or
            // InstanceBehavior.
            var del = this.CreateIntermediateObjectFactoryType;
            if (del != default(FakesDelegates.Func<global::System.Type, XPWeakManyToManyAliasList.IntermediateObjectFactory>))
            {
                return del(intermediateObjectType);
            }
            if (this.___callBase)
            {
                return base.CreateIntermediateObjectFactory(intermediateObjectType);
            }
            return this.InstanceBehavior.Result<StubXPWeakManyToManyAliasList, Fentania.DC.XPWeakManyToManyAliasList.IntermediateObjectFactory>(
                       this, "CreateIntermediateObjectFactory");
        }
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
                // Returns the assigned behavior, or the current default from StubBehaviors when
                // none was set.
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
        private IStubObserver ___instanceObserver;
#endregion
#region OnCollectionChanged
        /// <summary>Sets a stub of XPWeakManyToManyAliasList.OnCollectionChanged(NotifyCollectionChangedEventArgs e)</summary>
        public FakesDelegates.Action<global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>
            OnCollectionChangedNotifyCollectionChangedEventArgs;
        /// <inheritdoc />
        protected override void OnCollectionChanged(global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The event args e are passed to Enter, so the observer records which change was
            // raised.
            var observers = this.InstanceObserver;
            if (observers != default(IStubObserver))
            {
                FakesDelegates.Action<global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>
                    onCollectionChangedNotifyCollectionChangedEventArgs_fake = this.OnCollectionChanged;
                observers.Enter(
                    typeof(global::Fentania.DC.XPWeakManyToManyAliasList), onCollectionChangedNotifyCollectionChangedEventArgs_fake, e);
            }
            var del = this.OnCollectionChangedNotifyCollectionChangedEventArgs;
            if (del != default(FakesDelegates.Action<global::System.Collections.Specialized.NotifyCollectionChangedEventArgs>))
            {
                del(e);
                // Because the method returns void, each branch ends with an explicit return, so
                // only one of the delegate, the base and the behavior handles the notification.
                return ;
            }
            if (this.___callBase)
            {
                base.OnCollectionChanged(e);
                return ;
            }
            // The behavior is called with only the member name; the event args are not passed to
            // it.
            this.InstanceBehavior.VoidResult<StubXPWeakManyToManyAliasList>(this, "OnCollectionChanged");
        }
#endregion

    }
}
