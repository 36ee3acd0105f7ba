/*
 * Lets a test replace what members of XPWeakManyToManyAliasList do with its own delegates, either
 * for one wrapped object or for every object of that type. Each write-only property converts the
 * delegate it is given and registers it with ShimRuntime under the member's name, return type and
 * parameter type list, which together pick the exact overload to detour. The instance-scoped
 * properties pass this.Instance and first adapt a delegate that lacks the receiver. The nested
 * AllInstances class and the static constructor and GetRelationName properties pass no instance.
 * The Bind overloads route interface members of the wrapped object to another object, and Behavior
 * sets the type-wide fallback for members that have no delegate.
 */
namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System.Collections.Specialized;
    using System.Collections;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using System;
    
    
    /// <summary>Shim of XPWeakManyToManyAliasList</summary>
    [ShimClass(typeof(XPWeakManyToManyAliasList))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von XPWeakManyToManyAliasList")]
    public class ShimXPWeakManyToManyAliasList : ShimBase<XPWeakManyToManyAliasList>
    {
        
        /// <summary>
        /// Passes no object to ShimBase, so the instance setters below register against whatever
        /// this.Instance holds after the base constructor runs; use the other constructor when one
        /// specific list object must be detoured.
        /// </summary>
        public ShimXPWeakManyToManyAliasList()
        {
        }
        
        /// <summary>
        /// Wraps an existing list object. Every instance-scoped setter in this class passes
        /// this.Instance, so delegates set through this shim change only that object and leave
        /// other XPWeakManyToManyAliasList objects running their own code.
        /// </summary>
        public ShimXPWeakManyToManyAliasList(XPWeakManyToManyAliasList instance)
            : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Detours Add(object) on the wrapped object only. The supplied delegate sees just the
        /// item; Uncurrify turns it into a delegate whose first parameter is the list, which is the
        /// shape the runtime stores. For example, AddObject = o =&gt; 7 makes every Add call on
        /// this object return 7 without adding anything.
        /// </summary>
        public FakesDelegates.Func<object, int> AddObject
        {
            [ShimMethod(@"Add", 20)]
            set
            {
                // The return type int together with the one-entry parameter array {object}
                // identifies the Add overload; a different signature would name a different
                // member, so these three values must stay in step with the delegate type.
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, int>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Add", typeof(int), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// AliasedListCollectionChanged is registered through SetShimNonPublicInstance rather than
        /// the public variant used for Add, matching the member's visibility; the two parameter
        /// types, object then NotifyCollectionChangedEventArgs, must appear in that order to match.
        /// </summary>
        public FakesDelegates.Action<object, NotifyCollectionChangedEventArgs> AliasedListCollectionChangedObjectNotifyCollectionChangedEventArgs
        {
            [ShimMethod(@"AliasedListCollectionChanged", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, NotifyCollectionChangedEventArgs>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"AliasedListCollectionChanged", typeof(void), new Type[] {
                            typeof(object),
                            typeof(NotifyCollectionChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// A property getter is detoured as its get_ method with an empty parameter array, so this
        /// replaces reads of AliasedList on the wrapped object while writes still go to
        /// set_AliasedList.
        /// </summary>
        public FakesDelegates.Func<IList> AliasedListGet
        {
            [ShimMethod(@"get_AliasedList", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_AliasedList", typeof(IList), new Type[0]);
            }
        }
        
        /// <summary>
        /// The setter is registered separately and as non-public, so detouring only the getter
        /// above leaves assignments running their own code, and the reverse; shim both when a test
        /// needs reads and writes to agree.
        /// </summary>
        public FakesDelegates.Action<IList> AliasedListSetIList
        {
            [ShimMethod(@"set_AliasedList", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_AliasedList", typeof(void), new Type[] {
                            typeof(IList)});
            }
        }
        
        /// <summary>
        /// Replaces reads of BackReferenceMemberInfo on the wrapped object only; the delegate takes
        /// no argument because Uncurrify supplies the receiver.
        /// </summary>
        public FakesDelegates.Func<IMemberInfo> BackReferenceMemberInfoGet
        {
            [ShimMethod(@"get_BackReferenceMemberInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_BackReferenceMemberInfo", typeof(IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        ///     Assigns the current behavior to all methods of the shimmed type.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so the setting applies to the whole
            // XPWeakManyToManyAliasList type, not just this.Instance, and covers objects that were
            // never wrapped by a shim.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///     Makes all methods of the shimmed type throw a
        ///     <see cref="NotImplementedException"/>.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Type-wide like BehaveAsCurrent, so after this call a test fails at the first member
            // it reaches on any list object without a registered delegate, which shows exactly
            // which detours it still lacks.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only and static: the value is attached to typeof(XPWeakManyToManyAliasList) with
        /// no instance, and there is no getter, so the behavior in force cannot be read back
        /// through this class.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(XPWeakManyToManyAliasList), value);
            }
        }
        
        /// <summary>
        /// Each Bind overload follows the same steps: reject a null target, let ShimRuntime route
        /// the members of the named interface on the wrapped object to the target, then return
        /// this. Returning the shim lets calls chain, for example shim.Bind(providerA).Bind(listB).
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.IDataLayerProvider target)
        {
            // The check runs before ShimRuntime.Bind, so a null target throws
            // ArgumentNullException and no binding is made for that call.
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// The third type argument is the interface whose members are routed; here it is
        /// IObjectLayerProvider, a separate interface from the data layer provider bound above, so
        /// each needs its own call.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.IObjectLayerProvider target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes the session provider interface of the wrapped object to target; the generic
        /// arguments fix the shimmed type, this shim type and the interface.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.ISessionProvider target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the combined class-info-and-session provider interface; binding
        /// IXPClassInfoProvider or ISessionProvider alone is a separate call with its own target.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Same null check and routing as the other overloads, for the class info provider
        /// interface only.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.IXPClassInfoProvider target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes the unload-association interface; its members are also the two explicit
        /// implementations that can be detoured one by one through the Unload and IsLoaded
        /// properties below.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Helpers.IXPUnloadableAssociationList target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Helpers.IXPUnloadableAssociationList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the dictionary provider interface, which sits in the metadata helpers namespace
        /// rather than the Xpo helpers one, hence the fully qualified name.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes INotifyCollectionChanged, whose CollectionChanged event add and remove accessors
        /// can also be detoured one at a time below.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(INotifyCollectionChanged target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, INotifyCollectionChanged>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes the ICollection members of the wrapped object, which in the standard library are
        /// Count, CopyTo, SyncRoot and IsSynchronized, to target.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(ICollection target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, ICollection>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes IEnumerable, so enumeration of the wrapped object through that interface is
        /// served by target's GetEnumerator.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(IEnumerable target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, IEnumerable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Routes the IList members, such as Add, Insert, Remove and the item accessor, of the
        /// wrapped object to target; like the others it returns this for chaining.
        /// </summary>
        public ShimXPWeakManyToManyAliasList Bind(IList target)
        {
            if( target == null )
                throw new ArgumentNullException(@"target");
            ShimRuntime.Bind<XPWeakManyToManyAliasList, ShimXPWeakManyToManyAliasList, IList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours reads of ClassInfo on the wrapped object; the delegate must return an
        /// XPClassInfo, the return type registered on the next line.
        /// </summary>
        public FakesDelegates.Func<XPClassInfo> ClassInfoGet
        {
            [ShimMethod(@"get_ClassInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPClassInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_ClassInfo", typeof(XPClassInfo), new Type[0]);
            }
        }
        
        /// <summary>
        /// Clear takes no arguments and returns nothing, so the delegate is a plain Action and
        /// Uncurrify takes the shimmed type as its only type argument, adding just the receiver.
        /// </summary>
        public FakesDelegates.Action Clear
        {
            [ShimMethod(@"Clear", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Clear", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the add accessor of CollectionChanged on the wrapped object. Handlers passed to
        /// += then reach this delegate instead of the object's own subscription code.
        /// </summary>
        public FakesDelegates.Action<NotifyCollectionChangedEventHandler> CollectionChangedAddNotifyCollectionChangedEventHandler
        {
            [ShimMethod(@"add_CollectionChanged", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, NotifyCollectionChangedEventHandler>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"add_CollectionChanged", typeof(void), new Type[] {
                            typeof(NotifyCollectionChangedEventHandler)});
            }
        }
        
        /// <summary>
        /// Add and remove are separate registrations, so detouring only add leaves -= running its
        /// own code against the object's real handler list; set both when a test takes over
        /// subscription.
        /// </summary>
        public FakesDelegates.Action<NotifyCollectionChangedEventHandler> CollectionChangedRemoveNotifyCollectionChangedEventHandler
        {
            [ShimMethod(@"remove_CollectionChanged", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, NotifyCollectionChangedEventHandler>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"remove_CollectionChanged", typeof(void), new Type[] {
                            typeof(NotifyCollectionChangedEventHandler)});
            }
        }
        
        /// <summary>
        /// Static and registered with a null instance, so it applies to every construction of the
        /// type. The delegate receives the object being built as its first argument, then the
        /// object and IMemberInfo passed to the constructor, which is why no Uncurrify step is
        /// needed.
        /// </summary>
        public static FakesDelegates.Action<XPWeakManyToManyAliasList, object, IMemberInfo> ConstructorObjectIMemberInfo
        {
            [ShimMethod(@".ctor", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @".ctor", typeof(void), new Type[] {
                            typeof(object),
                            typeof(IMemberInfo)});
            }
        }
        
        /// <summary>
        /// Detours Contains(object) on the wrapped object; the delegate gets the candidate item and
        /// its bool result is what callers see.
        /// </summary>
        public FakesDelegates.Func<object, bool> ContainsObject
        {
            [ShimMethod(@"Contains", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, bool>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Contains", typeof(bool), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// ConvertList is non-public and maps one IList to another; the delegate gets the input
        /// list and whatever it returns replaces the converted result for the wrapped object.
        /// </summary>
        public FakesDelegates.Func<IList, IList> ConvertListIList
        {
            [ShimMethod(@"ConvertList", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IList, IList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"ConvertList", typeof(IList), new Type[] {
                            typeof(IList)});
            }
        }
        
        /// <summary>
        /// CopyTo takes the destination Array and a start index, in that order; both types are
        /// listed so the runtime matches the two-argument overload.
        /// </summary>
        public FakesDelegates.Action<Array, int> CopyToArrayInt32
        {
            [ShimMethod(@"CopyTo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, Array, int>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"CopyTo", typeof(void), new Type[] {
                            typeof(Array),
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Detours get_Count on the wrapped object. For example, CountGet = () =&gt; 0 makes the
        /// object report zero items even when its own storage holds some.
        /// </summary>
        public FakesDelegates.Func<int> CountGet
        {
            [ShimMethod(@"get_Count", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_Count", typeof(int), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the non-public CreateIntermediateObject(object) on the wrapped object; the
        /// delegate gets the argument and returns the object that the caller receives in place of
        /// the real one.
        /// </summary>
        public FakesDelegates.Func<object, object> CreateIntermediateObjectObject
        {
            [ShimMethod(@"CreateIntermediateObject", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"CreateIntermediateObject", typeof(object), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Replaces reads of DataLayer on the wrapped object with the delegate's IDataLayer.
        /// </summary>
        public FakesDelegates.Func<IDataLayer> DataLayerGet
        {
            [ShimMethod(@"get_DataLayer", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IDataLayer>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_DataLayer", typeof(IDataLayer), new Type[0]);
            }
        }
        
        /// <summary>
        /// Explicit interface implementations are registered under their fully qualified name,
        /// interface name then member, and as non-public; registering plain Unload would not match
        /// this member.
        /// </summary>
        public FakesDelegates.Action DevExpressXpoHelpersIXPUnloadableAssociationListUnload
        {
            [ShimMethod(@"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.Unload", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.Unload", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours reads of Dictionary on the wrapped object; the delegate returns the XPDictionary
        /// callers will see.
        /// </summary>
        public FakesDelegates.Func<XPDictionary> DictionaryGet
        {
            [ShimMethod(@"get_Dictionary", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPDictionary>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_Dictionary", typeof(XPDictionary), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the public GetEnumerator on the wrapped object; enumeration through a bound
        /// IEnumerable target is a separate route set by Bind above.
        /// </summary>
        public FakesDelegates.Func<IEnumerator> GetEnumerator
        {
            [ShimMethod(@"GetEnumerator", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IEnumerator>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"GetEnumerator", typeof(IEnumerator), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of GetObjectMemberInfo; its non-public setter is the next property and is
        /// detoured independently.
        /// </summary>
        public FakesDelegates.Func<IMemberInfo> GetObjectMemberInfoGet
        {
            [ShimMethod(@"get_GetObjectMemberInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_GetObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        /// Registered as non-public with one IMemberInfo parameter; without it, assignments to
        /// GetObjectMemberInfo keep running their own code even if the getter is detoured.
        /// </summary>
        public FakesDelegates.Action<IMemberInfo> GetObjectMemberInfoSetIMemberInfo
        {
            [ShimMethod(@"set_GetObjectMemberInfo", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_GetObjectMemberInfo", typeof(void), new Type[] {
                            typeof(IMemberInfo)});
            }
        }
        
        /// <summary>
        /// Static member, so it is registered through SetShimPublicStatic with no instance and the
        /// delegate takes only the IMemberInfo argument; it affects every call to GetRelationName,
        /// not just calls tied to this shim's object.
        /// </summary>
        public static FakesDelegates.Func<IMemberInfo, string> GetRelationNameIMemberInfo
        {
            [ShimMethod(@"GetRelationName", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), @"GetRelationName", typeof(string), new System.Type[] {
                            typeof(IMemberInfo)});
            }
        }
        
        /// <summary>
        /// Detours IndexOf(object) on the wrapped object; the int the delegate returns is passed to
        /// callers unchanged.
        /// </summary>
        public FakesDelegates.Func<object, int> IndexOfObject
        {
            [ShimMethod(@"IndexOf", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, int>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"IndexOf", typeof(int), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Registers under the member name Indexer with one int parameter; the explicitly
        /// implemented System.Collections.IList.get_Item below is a different registration, so
        /// detouring one does not change the other.
        /// </summary>
        public FakesDelegates.Func<int, object> IndexerInt32
        {
            [ShimMethod(@"Indexer", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Indexer", typeof(object), new Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Insert takes the index first and the item second; the parameter array lists int then
        /// object to match that order.
        /// </summary>
        public FakesDelegates.Action<int, object> InsertInt32Object
        {
            [ShimMethod(@"Insert", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Insert", typeof(void), new Type[] {
                            typeof(int),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Detours the shimmed type's own get_Instance member returning object; it is separate from
        /// this.Instance, the wrapped object that every instance setter in this class registers
        /// against.
        /// </summary>
        public FakesDelegates.Func<object> InstanceGet
        {
            [ShimMethod(@"get_Instance", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_Instance", typeof(object), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of IsFixedSize on the wrapped object with the delegate's bool.
        /// </summary>
        public FakesDelegates.Func<bool> IsFixedSizeGet
        {
            [ShimMethod(@"get_IsFixedSize", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, bool>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_IsFixedSize", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// The explicit interface getter is named by interface, then get_IsLoaded, and is
        /// registered as non-public, matching how explicit implementations are named.
        /// </summary>
        public FakesDelegates.Func<bool> IsLoadedDevExpressXpoHelpersIXPUnloadableAssociationListget
        {
            [ShimMethod(@"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.get_IsLoaded", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, bool>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.get_IsLoaded", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of IsReadOnly on the wrapped object with the delegate's bool.
        /// </summary>
        public FakesDelegates.Func<bool> IsReadOnlyGet
        {
            [ShimMethod(@"get_IsReadOnly", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, bool>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_IsReadOnly", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of IsSynchronized on the wrapped object with the delegate's bool.
        /// </summary>
        public FakesDelegates.Func<bool> IsSynchronizedGet
        {
            [ShimMethod(@"get_IsSynchronized", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, bool>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_IsSynchronized", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the explicitly implemented IList item getter, reached when the object is used
        /// through an IList reference; the delegate takes the index and returns the item.
        /// </summary>
        public FakesDelegates.Func<int, object> ItemSystemCollectionsIListgetInt32
        {
            [ShimMethod(@"System.Collections.IList.get_Item", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"System.Collections.IList.get_Item", typeof(object), new Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// The explicit item setter takes index then value; detouring it does not detour the getter
        /// above, so reads and writes can diverge unless both are set.
        /// </summary>
        public FakesDelegates.Action<int, object> ItemSystemCollectionsIListsetInt32Object
        {
            [ShimMethod(@"System.Collections.IList.set_Item", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"System.Collections.IList.set_Item", typeof(void), new Type[] {
                            typeof(int),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Replaces reads of LinkToObjectMemberInfo on the wrapped object; no setter is registered
        /// for this property in this class.
        /// </summary>
        public FakesDelegates.Func<IMemberInfo> LinkToObjectMemberInfoGet
        {
            [ShimMethod(@"get_LinkToObjectMemberInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_LinkToObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of LinkToThisObjectMemberInfo; its non-public setter follows and is
        /// registered separately.
        /// </summary>
        public FakesDelegates.Func<IMemberInfo> LinkToThisObjectMemberInfoGet
        {
            [ShimMethod(@"get_LinkToThisObjectMemberInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_LinkToThisObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public setter with one IMemberInfo parameter; needed when a test must intercept
        /// assignments, which the getter detour above does not cover.
        /// </summary>
        public FakesDelegates.Action<IMemberInfo> LinkToThisObjectMemberInfoSetIMemberInfo
        {
            [ShimMethod(@"set_LinkToThisObjectMemberInfo", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_LinkToThisObjectMemberInfo", typeof(void), new Type[] {
                            typeof(IMemberInfo)});
            }
        }
        
        /// <summary>
        /// Replaces reads of ObjectLayer on the wrapped object with the delegate's IObjectLayer.
        /// </summary>
        public FakesDelegates.Func<IObjectLayer> ObjectLayerGet
        {
            [ShimMethod(@"get_ObjectLayer", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IObjectLayer>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_ObjectLayer", typeof(IObjectLayer), new Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the non-public OnCollectionChanged on the wrapped object; the delegate receives
        /// the event arguments and, if it does not raise the event itself, subscribers are not
        /// notified through this method.
        /// </summary>
        public FakesDelegates.Action<NotifyCollectionChangedEventArgs> OnCollectionChangedNotifyCollectionChangedEventArgs
        {
            [ShimMethod(@"OnCollectionChanged", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, NotifyCollectionChangedEventArgs>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"OnCollectionChanged", typeof(void), new Type[] {
                            typeof(NotifyCollectionChangedEventArgs)});
            }
        }
        
        /// <summary>
        /// Replaces reads of Owner on the wrapped object; the value is typed object, as registered.
        /// </summary>
        public FakesDelegates.Func<object> OwnerGet
        {
            [ShimMethod(@"get_Owner", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_Owner", typeof(object), new Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public Owner setter, registered apart from the getter; detouring only one of the two
        /// lets reads and writes of Owner disagree.
        /// </summary>
        public FakesDelegates.Action<object> OwnerSetObject
        {
            [ShimMethod(@"set_Owner", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_Owner", typeof(void), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Replaces reads of RelationName on the wrapped object; the static GetRelationName above
        /// is a different member and is unaffected.
        /// </summary>
        public FakesDelegates.Func<string> RelationNameGet
        {
            [ShimMethod(@"get_RelationName", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, string>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_RelationName", typeof(string), new Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public RelationName setter taking a string; registered separately from the getter.
        /// </summary>
        public FakesDelegates.Action<string> RelationNameSetString
        {
            [ShimMethod(@"set_RelationName", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, string>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_RelationName", typeof(void), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Detours RemoveAt(int) on the wrapped object; the int parameter type separates it from
        /// Remove(object) below.
        /// </summary>
        public FakesDelegates.Action<int> RemoveAtInt32
        {
            [ShimMethod(@"RemoveAt", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, int>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"RemoveAt", typeof(void), new Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Detours Remove(object) on the wrapped object; since it returns nothing, the delegate is
        /// an Action and the return type is registered as void.
        /// </summary>
        public FakesDelegates.Action<object> RemoveObject
        {
            [ShimMethod(@"Remove", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"Remove", typeof(void), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Replaces reads of Session on the wrapped object with the delegate's Session.
        /// </summary>
        public FakesDelegates.Func<Session> SessionGet
        {
            [ShimMethod(@"get_Session", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, Session>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_Session", typeof(Session), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces reads of SetObjectMemberInfo; the matching non-public setter is the next
        /// property.
        /// </summary>
        public FakesDelegates.Func<IMemberInfo> SetObjectMemberInfoGet
        {
            [ShimMethod(@"get_SetObjectMemberInfo", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_SetObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public setter with one IMemberInfo parameter, needed to intercept assignments that
        /// the getter detour leaves untouched.
        /// </summary>
        public FakesDelegates.Action<IMemberInfo> SetObjectMemberInfoSetIMemberInfo
        {
            [ShimMethod(@"set_SetObjectMemberInfo", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, IMemberInfo>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"set_SetObjectMemberInfo", typeof(void), new Type[] {
                            typeof(IMemberInfo)});
            }
        }
        
        /// <summary>
        /// Replaces reads of SyncRoot on the wrapped object with whatever object the delegate
        /// returns.
        /// </summary>
        public FakesDelegates.Func<object> SyncRootGet
        {
            [ShimMethod(@"get_SyncRoot", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"get_SyncRoot", typeof(object), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Targets the non-public instance member named &lt;ConvertList&gt;b__20 that maps object
        /// to object; the name is registered exactly as written, so it must match the member name
        /// character for character.
        /// </summary>
        public FakesDelegates.Func<object, object> _ConvertListb__20Object
        {
            [ShimMethod(@"<ConvertList>b__20", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, object, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"<ConvertList>b__20", typeof(object), new Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Targets &lt;CreateIntermediateObjectFactory&gt;b__2. The delegate's first parameter is
        /// itself an XPWeakManyToManyAliasList, and Uncurrify adds the wrapped object in front, so
        /// the stored delegate takes the list twice, then the object argument.
        /// </summary>
        public FakesDelegates.Func<XPWeakManyToManyAliasList, object, object> _CreateIntermediateObjectFactoryb__2XPWeakManyToManyAliasListObject
        {
            [ShimMethod(@"<CreateIntermediateObjectFactory>b__2", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, object, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"<CreateIntermediateObjectFactory>b__2", typeof(object), new Type[] {
                            typeof(XPWeakManyToManyAliasList),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Targets &lt;CreateIntermediateObjectFactory&gt;b__3, which takes one list argument and
        /// returns an IList; the single-entry parameter array names that argument's type.
        /// </summary>
        public FakesDelegates.Func<XPWeakManyToManyAliasList, IList> _CreateIntermediateObjectFactoryb__3XPWeakManyToManyAliasList
        {
            [ShimMethod(@"<CreateIntermediateObjectFactory>b__3", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, IList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"<CreateIntermediateObjectFactory>b__3", typeof(IList), new Type[] {
                            typeof(XPWeakManyToManyAliasList)});
            }
        }
        
        /// <summary>
        /// Same shape as the b__2 property, a list and an object in, an object out, but registered
        /// under the name &lt;CreateIntermediateObjectFactory&gt;b__5.
        /// </summary>
        public FakesDelegates.Func<XPWeakManyToManyAliasList, object, object> _CreateIntermediateObjectFactoryb__5XPWeakManyToManyAliasListObject
        {
            [ShimMethod(@"<CreateIntermediateObjectFactory>b__5", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, object, object>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"<CreateIntermediateObjectFactory>b__5", typeof(object), new Type[] {
                            typeof(XPWeakManyToManyAliasList),
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Same shape as the b__3 property, registered under
        /// &lt;CreateIntermediateObjectFactory&gt;b__6; each of these names is a separate
        /// registration.
        /// </summary>
        public FakesDelegates.Func<XPWeakManyToManyAliasList, IList> _CreateIntermediateObjectFactoryb__6XPWeakManyToManyAliasList
        {
            [ShimMethod(@"<CreateIntermediateObjectFactory>b__6", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(FakesExtensions.Uncurrify<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, IList>(value))), typeof(XPWeakManyToManyAliasList), this.Instance, @"<CreateIntermediateObjectFactory>b__6", typeof(IList), new Type[] {
                            typeof(XPWeakManyToManyAliasList)});
            }
        }
        
        /// <summary>Shims instances of XPWeakManyToManyAliasList</summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// The delegates in this class take the list object as their first parameter and are
            /// registered with a null instance, so they apply to every XPWeakManyToManyAliasList,
            /// including objects a test never wrapped. For example, AddObject = (list, o) =&gt; -1
            /// makes Add return -1 on all of them.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object, int> AddObject
            {
                [ShimMethod(@"Add", 20)]
                set
                {
                    // No Uncurrify call here, because the delegate already receives the list as
                    // its first argument; the parameter array still lists only object, the
                    // argument of Add itself.
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Add", typeof(int), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public AliasedListCollectionChanged; the delegate gets
            /// the list, then the sender and the event arguments.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, object, NotifyCollectionChangedEventArgs> AliasedListCollectionChangedObjectNotifyCollectionChangedEventArgs
            {
                [ShimMethod(@"AliasedListCollectionChanged", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"AliasedListCollectionChanged", typeof(void), new Type[] {
                                typeof(object),
                                typeof(NotifyCollectionChangedEventArgs)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of AliasedList; the delegate gets the list being
            /// read and returns the IList to report.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IList> AliasedListGet
            {
                [ShimMethod(@"get_AliasedList", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_AliasedList", typeof(IList), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public AliasedList setter; it is independent of the
            /// getter detour above.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, IList> AliasedListSetIList
            {
                [ShimMethod(@"set_AliasedList", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_AliasedList", typeof(void), new Type[] {
                                typeof(IList)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of BackReferenceMemberInfo; the receiving list is
            /// the only argument.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IMemberInfo> BackReferenceMemberInfoGet
            {
                [ShimMethod(@"get_BackReferenceMemberInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_BackReferenceMemberInfo", typeof(IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of ClassInfo.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPClassInfo> ClassInfoGet
            {
                [ShimMethod(@"get_ClassInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_ClassInfo", typeof(XPClassInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of Clear; the delegate gets only the list being cleared.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList> Clear
            {
                [ShimMethod(@"Clear", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Clear", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of CollectionChanged subscription; the delegate gets the list and
            /// the handler being added.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, NotifyCollectionChangedEventHandler> CollectionChangedAddNotifyCollectionChangedEventHandler
            {
                [ShimMethod(@"add_CollectionChanged", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"add_CollectionChanged", typeof(void), new Type[] {
                                typeof(NotifyCollectionChangedEventHandler)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of unsubscription; set it together with the add detour so += and -=
            /// stay consistent.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, NotifyCollectionChangedEventHandler> CollectionChangedRemoveNotifyCollectionChangedEventHandler
            {
                [ShimMethod(@"remove_CollectionChanged", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"remove_CollectionChanged", typeof(void), new Type[] {
                                typeof(NotifyCollectionChangedEventHandler)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of Contains; the delegate gets the list and the candidate item.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object, bool> ContainsObject
            {
                [ShimMethod(@"Contains", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Contains", typeof(bool), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public ConvertList; the delegate gets the receiving list
            /// and the list to convert.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IList, IList> ConvertListIList
            {
                [ShimMethod(@"ConvertList", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"ConvertList", typeof(IList), new Type[] {
                                typeof(IList)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of CopyTo; after the receiver, the delegate gets the destination
            /// array and the start index.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, Array, int> CopyToArrayInt32
            {
                [ShimMethod(@"CopyTo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"CopyTo", typeof(void), new Type[] {
                                typeof(Array),
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for Count; for example CountGet = list =&gt; 0 makes every
            /// list object report zero items.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, int> CountGet
            {
                [ShimMethod(@"get_Count", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_Count", typeof(int), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public CreateIntermediateObject; the delegate gets the
            /// list and the argument.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object, object> CreateIntermediateObjectObject
            {
                [ShimMethod(@"CreateIntermediateObject", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"CreateIntermediateObject", typeof(object), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of DataLayer.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IDataLayer> DataLayerGet
            {
                [ShimMethod(@"get_DataLayer", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_DataLayer", typeof(IDataLayer), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the explicitly implemented Unload, named by its fully qualified
            /// interface member name.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList> DevExpressXpoHelpersIXPUnloadableAssociationListUnload
            {
                [ShimMethod(@"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.Unload", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.Unload", typeof(void), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of Dictionary.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPDictionary> DictionaryGet
            {
                [ShimMethod(@"get_Dictionary", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_Dictionary", typeof(XPDictionary), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of GetEnumerator; the delegate returns the enumerator used for
            /// every list object.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IEnumerator> GetEnumerator
            {
                [ShimMethod(@"GetEnumerator", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"GetEnumerator", typeof(IEnumerator), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of GetObjectMemberInfo.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IMemberInfo> GetObjectMemberInfoGet
            {
                [ShimMethod(@"get_GetObjectMemberInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_GetObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public GetObjectMemberInfo setter, separate from the
            /// getter.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, IMemberInfo> GetObjectMemberInfoSetIMemberInfo
            {
                [ShimMethod(@"set_GetObjectMemberInfo", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_GetObjectMemberInfo", typeof(void), new Type[] {
                                typeof(IMemberInfo)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of IndexOf; the delegate gets the list and the item to look up.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object, int> IndexOfObject
            {
                [ShimMethod(@"IndexOf", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"IndexOf", typeof(int), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of the member named Indexer; the explicit IList item accessors
            /// below are separate registrations.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, int, object> IndexerInt32
            {
                [ShimMethod(@"Indexer", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Indexer", typeof(object), new Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of Insert; after the receiver come the index and then the item.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, int, object> InsertInt32Object
            {
                [ShimMethod(@"Insert", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Insert", typeof(void), new Type[] {
                                typeof(int),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for the shimmed type's own get_Instance member.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object> InstanceGet
            {
                [ShimMethod(@"get_Instance", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_Instance", typeof(object), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of IsFixedSize.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, bool> IsFixedSizeGet
            {
                [ShimMethod(@"get_IsFixedSize", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_IsFixedSize", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the explicitly implemented IsLoaded getter, named with its
            /// interface.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, bool> IsLoadedDevExpressXpoHelpersIXPUnloadableAssociationListget
            {
                [ShimMethod(@"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.get_IsLoaded", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"DevExpress.Xpo.Helpers.IXPUnloadableAssociationList.get_IsLoaded", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of IsReadOnly.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, bool> IsReadOnlyGet
            {
                [ShimMethod(@"get_IsReadOnly", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_IsReadOnly", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of IsSynchronized.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, bool> IsSynchronizedGet
            {
                [ShimMethod(@"get_IsSynchronized", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_IsSynchronized", typeof(bool), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the explicit IList item getter; the delegate gets the list and
            /// the index.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, int, object> ItemSystemCollectionsIListgetInt32
            {
                [ShimMethod(@"System.Collections.IList.get_Item", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"System.Collections.IList.get_Item", typeof(object), new System.Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of the explicit IList item setter; the delegate gets the list, the
            /// index and the value.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, int, object> ItemSystemCollectionsIListsetInt32Object
            {
                [ShimMethod(@"System.Collections.IList.set_Item", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"System.Collections.IList.set_Item", typeof(void), new System.Type[] {
                                typeof(int),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of LinkToObjectMemberInfo.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IMemberInfo> LinkToObjectMemberInfoGet
            {
                [ShimMethod(@"get_LinkToObjectMemberInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_LinkToObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of LinkToThisObjectMemberInfo.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IMemberInfo> LinkToThisObjectMemberInfoGet
            {
                [ShimMethod(@"get_LinkToThisObjectMemberInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_LinkToThisObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public LinkToThisObjectMemberInfo setter.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, IMemberInfo> LinkToThisObjectMemberInfoSetIMemberInfo
            {
                [ShimMethod(@"set_LinkToThisObjectMemberInfo", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_LinkToThisObjectMemberInfo", typeof(void), new Type[] {
                                typeof(IMemberInfo)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of ObjectLayer.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IObjectLayer> ObjectLayerGet
            {
                [ShimMethod(@"get_ObjectLayer", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_ObjectLayer", typeof(IObjectLayer), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public OnCollectionChanged; the delegate gets the list
            /// and the event arguments.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, NotifyCollectionChangedEventArgs> OnCollectionChangedNotifyCollectionChangedEventArgs
            {
                [ShimMethod(@"OnCollectionChanged", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"OnCollectionChanged", typeof(void), new Type[] {
                                typeof(NotifyCollectionChangedEventArgs)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of Owner.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object> OwnerGet
            {
                [ShimMethod(@"get_Owner", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_Owner", typeof(object), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public Owner setter; the delegate gets the list and the
            /// new owner.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, object> OwnerSetObject
            {
                [ShimMethod(@"set_Owner", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_Owner", typeof(void), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of RelationName.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, string> RelationNameGet
            {
                [ShimMethod(@"get_RelationName", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_RelationName", typeof(string), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public RelationName setter.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, string> RelationNameSetString
            {
                [ShimMethod(@"set_RelationName", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_RelationName", typeof(void), new Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of RemoveAt; the delegate gets the list and the index.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, int> RemoveAtInt32
            {
                [ShimMethod(@"RemoveAt", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"RemoveAt", typeof(void), new Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of Remove(object); the delegate gets the list and the item.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, object> RemoveObject
            {
                [ShimMethod(@"Remove", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"Remove", typeof(void), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of Session.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, Session> SessionGet
            {
                [ShimMethod(@"get_Session", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_Session", typeof(Session), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of SetObjectMemberInfo.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, IMemberInfo> SetObjectMemberInfoGet
            {
                [ShimMethod(@"get_SetObjectMemberInfo", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_SetObjectMemberInfo", typeof(IMemberInfo), new Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public SetObjectMemberInfo setter.
            /// </summary>
            public static FakesDelegates.Action<XPWeakManyToManyAliasList, IMemberInfo> SetObjectMemberInfoSetIMemberInfo
            {
                [ShimMethod(@"set_SetObjectMemberInfo", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"set_SetObjectMemberInfo", typeof(void), new Type[] {
                                typeof(IMemberInfo)});
                }
            }
            
            /// <summary>
            /// Type-wide replacement for reads of SyncRoot.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object> SyncRootGet
            {
                [ShimMethod(@"get_SyncRoot", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"get_SyncRoot", typeof(object), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the member named &lt;ConvertList&gt;b__20; the delegate gets the
            /// receiving list, then the object argument.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, object, object> _ConvertListb__20Object
            {
                [ShimMethod(@"<ConvertList>b__20", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"<ConvertList>b__20", typeof(object), new Type[] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of &lt;CreateIntermediateObjectFactory&gt;b__2; the receiving list
            /// comes first, then the list argument and the object argument.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, object, object> _CreateIntermediateObjectFactoryb__2XPWeakManyToManyAliasListObject
            {
                [ShimMethod(@"<CreateIntermediateObjectFactory>b__2", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"<CreateIntermediateObjectFactory>b__2", typeof(object), new Type[] {
                                typeof(XPWeakManyToManyAliasList),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of &lt;CreateIntermediateObjectFactory&gt;b__3; the delegate gets
            /// the receiving list and the list argument and returns an IList.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, IList> _CreateIntermediateObjectFactoryb__3XPWeakManyToManyAliasList
            {
                [ShimMethod(@"<CreateIntermediateObjectFactory>b__3", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"<CreateIntermediateObjectFactory>b__3", typeof(IList), new Type[] {
                                typeof(XPWeakManyToManyAliasList)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of &lt;CreateIntermediateObjectFactory&gt;b__5, same shape as b__2
            /// but registered under its own name.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, object, object> _CreateIntermediateObjectFactoryb__5XPWeakManyToManyAliasListObject
            {
                [ShimMethod(@"<CreateIntermediateObjectFactory>b__5", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"<CreateIntermediateObjectFactory>b__5", typeof(object), new Type[] {
                                typeof(XPWeakManyToManyAliasList),
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of &lt;CreateIntermediateObjectFactory&gt;b__6, same shape as b__3
            /// but registered under its own name.
            /// </summary>
            public static FakesDelegates.Func<XPWeakManyToManyAliasList, XPWeakManyToManyAliasList, IList> _CreateIntermediateObjectFactoryb__6XPWeakManyToManyAliasList
            {
                [ShimMethod(@"<CreateIntermediateObjectFactory>b__6", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(XPWeakManyToManyAliasList), null, @"<CreateIntermediateObjectFactory>b__6", typeof(IList), new Type[] {
                                typeof(XPWeakManyToManyAliasList)});
                }
            }
        }
    }
}
