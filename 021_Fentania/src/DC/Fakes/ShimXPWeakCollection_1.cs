namespace Fentania.DC.Fakes
{
    using global::System;
    using global::System.Linq.Expressions;
    using global::System.Diagnostics;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shim class for <see cref="XPWeakCollection`1"/>.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.DC.XPWeakCollection<>))]
    [DebuggerDisplay("Shim von XPWeakCollection`1")]
    [DebuggerNonUserCode]
    public class ShimXPWeakCollection<T> : ShimBase<global::Fentania.DC.XPWeakCollection<T>>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimXPWeakCollection&lt;T&gt;"/> class.
        /// </summary>
        public ShimXPWeakCollection()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimXPWeakCollection&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="instance">Use this only for static shims.</param>
        public ShimXPWeakCollection(global::Fentania.DC.XPWeakCollection<T> instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Gets or sets the behavior for executing calls on <see cref="XPWeakCollection`1"/> if not faked. See <see cref="IShimBehavior"/> for available behaviors. If not set, the shim behavior is inherited from the runtime behavior which is by default <see cref="ShimBehaviors.CurrentProxy"/>.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behaviour is attached to the closed generic type, so each T used in a test
                // has its own setting. Setting it for one T does not affect the others. There is
                // no getter, so tests cannot read back the current behaviour.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.XPWeakCollection<T>), value);
            }
        }
        
        /// <summary>
        /// Sets the current proxy as behavior for executing calls on <see cref="XPWeakCollection`1"/> if not faked. See <see cref="ShimBehaviors.CurrentProxy"/> for more information.
        /// </summary>
        public new static void BehaveAsCurrent()
        {
            // Calls with no detour registered fall through to the real collection code.
            ShimXPWeakCollection<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets <see cref="ShimBehaviors.NotImplemented"/> as behavior for executing calls on <see cref="XPWeakCollection`1"/> if not faked. See <see cref="ShimBehaviors.NotImplemented"/> for more information.
        /// </summary>
        public new static void BehaveAsNotImplemented()
        {
            // Calls with no detour registered throw instead of running the real collection code.
            // This exposes any call a test did not plan for.
            ShimXPWeakCollection<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Data.Filtering.Helpers.IFilteredDataSource target)
        {
            // A null target is rejected before the runtime is asked to bind, so the caller gets
            // ArgumentNullException naming "target" rather than a runtime failure.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The third type argument fixes which interface the binding is for. Each overload
            // passes its own parameter type so the matching interface members of the collection
            // are redirected to target. Returning this lets calls be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Data.Filtering.Helpers.IFilteredDataSource>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Data.Filtering.Helpers.IFilteredXtraBindingList target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Data.Filtering.Helpers.IFilteredXtraBindingList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IDataLayerProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IObjectChange target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IObjectChange>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IObjectLayerProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.ISessionProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IXPBulkLoadableCollection target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IXPBulkLoadableCollection>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Helpers.IXPPrefetchableAssociationList target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Helpers.IXPPrefetchableAssociationList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.ComponentModel.IBindingList target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding the data-binding interface lets a test supply list-change behaviour from
            // target without loading real persistent objects.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.ComponentModel.IBindingList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.ComponentModel.IComponent target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.ComponentModel.ISupportInitialize target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.ComponentModel.ISupportInitialize>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.ComponentModel.ITypedList target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.ComponentModel.ITypedList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public ShimXPWeakCollection<T> Bind(global::Fentania.DC.ICollectionCriteriaProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Unlike the other Bind overloads, this one has no "new" modifier because it does not
            // hide a base member. ICollectionCriteriaProvider belongs to this library rather than
            // to the framework.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::Fentania.DC.ICollectionCriteriaProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding to IDisposable redirects the collection's disposal members to target. A test
            // can then observe or replace disposal without running the real cleanup.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.ICollection target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.ICollection>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.IEnumerable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.IEnumerable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.IList target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.IList>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.Generic.ICollection<T> target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The generic collection interfaces are bound per closed T. A target must implement
            // them for the same T as this shim.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.Generic.ICollection<T>>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.Generic.IEnumerable<T> target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.Generic.IEnumerable<T>>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds the current shim to a target subject in order to enable an isolated unit test context. An <see cref="InvalidOperationException"/> is thrown if binding with different args shortly after previous binding.
        /// </summary>
        /// <param name="target">The subject the shim is bound to.</param>
        public new ShimXPWeakCollection<T> Bind(global::System.Collections.Generic.IList<T> target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollection<T>, ShimXPWeakCollection<T>, global::System.Collections.Generic.IList<T>>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the stub of XPWeakCollection`1.XPWeakCollection(XPWeakCollectionHelper{`0},DevExpress.Xpo.PersistentCriteriaEvaluationBehavior,DevExpress.Xpo.Session,DevExpress.Data.Filtering.CriteriaOperator)
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollection<T>, global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Xpo.PersistentCriteriaEvaluationBehavior, global::DevExpress.Xpo.Session, global::DevExpress.Data.Filtering.CriteriaOperator> ConstructorXPWeakCollectionHelperOfT0PersistentCriteriaEvaluationBehaviorSessionCriteriaOperator
        {
            // The attribute names the constructor member and pairs with the public registration in
            // this setter.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Constructors are matched by the name ".ctor", a void return and their exact
                // parameter list. These four types, in this order, are what separate this overload
                // from the three-argument one below. A wrong order or a missing type would
                // register against a constructor that does not exist. The null instance is
                // required because no instance exists yet when a constructor runs. The delegate's
                // first argument is the object being built.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakCollection<T>), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(global::Fentania.DC.XPWeakCollectionHelper<T>),
                        typeof(global::DevExpress.Xpo.PersistentCriteriaEvaluationBehavior),
                        typeof(global::DevExpress.Xpo.Session),
                        typeof(global::DevExpress.Data.Filtering.CriteriaOperator)});
            }
        }
        
        /// <summary>
        /// Sets the stub of XPWeakCollection`1.XPWeakCollection(XPWeakCollectionHelper{`0},DevExpress.Xpo.Session,DevExpress.Data.Filtering.CriteriaOperator)
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollection<T>, global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Xpo.Session, global::DevExpress.Data.Filtering.CriteriaOperator> ConstructorXPWeakCollectionHelperOfT0SessionCriteriaOperator
        {
            // This pairs with the public constructor registration below, just as for the
            // four-argument overload.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // This registration differs from the one above only by leaving out
                // PersistentCriteriaEvaluationBehavior from the Type array. That array alone
                // decides which constructor is detoured, so it must keep matching the delegate's
                // parameter types after the first.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakCollection<T>), null, ".ctor", typeof(void), new global::System.Type[] {
                        typeof(global::Fentania.DC.XPWeakCollectionHelper<T>),
                        typeof(global::DevExpress.Xpo.Session),
                        typeof(global::DevExpress.Data.Filtering.CriteriaOperator)});
            }
        }
        
        /// <summary>
        /// Sets the stub of XPWeakCollection`1.GetCriteria()
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteria
        {
            // The attribute names the GetCriteria member; the name here and in the setter must
            // stay the same.
            [ShimMethodAttribute("GetCriteria", 20)]
            set
            {
                // Uncurrify wraps the parameterless delegate so it fits the instance-taking
                // signature. Passing this.Instance limits the detour to the one collection this
                // shim was created for; other collections keep their normal GetCriteria. The empty
                // Type array selects the overload with no parameters, and the CriteriaOperator
                // return type must match the real method's.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakCollection<T>, global::DevExpress.Data.Filtering.CriteriaOperator>(value), typeof(global::Fentania.DC.XPWeakCollection<T>), this.Instance, "GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Sets the stub of XPWeakCollection`1.System.Collections.Generic.ICollection<T>.Clear()
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SystemCollectionsGenericICollectionTClear
        {
            // The second argument here is 36, while the public members use 20. It stays paired
            // with the non-public registration in the setter below, so both should change
            // together.
            [ShimMethodAttribute("System.Collections.Generic.ICollection<T>.Clear", 36)]
            set
            {
                // The clear operation is an explicit interface implementation, so it is not public
                // on the collection. That is why this uses the non-public registration. The member
                // name must be the fully qualified interface method name; the short name "Clear"
                // would not identify it. Uncurrify adapts the parameterless delegate into one that
                // also takes the collection instance, which is the shape the runtime expects for
                // instance members.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.DC.XPWeakCollection<T>>(value), typeof(global::Fentania.DC.XPWeakCollection<T>), this.Instance, "System.Collections.Generic.ICollection<T>.Clear", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>
        /// These setters apply to all collections of the closed type T and take the instance as an
        /// explicit parameter. Per-instance shims above need a shim built around a specific
        /// collection instead.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of XPWeakCollection`1.GetCriteria()
            /// </summary>
            [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
            [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollection<T>, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteria
            {
                // The attribute and the registration below name the same member, so a rename must
                // update both.
                [ShimMethodAttribute("GetCriteria", 20)]
                set
                {
                    // A null instance registers the detour for every collection of this closed
                    // type, not just one. The delegate receives the collection as its first
                    // argument, so it can tell instances apart. The empty Type array selects the
                    // parameterless GetCriteria.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DC.XPWeakCollection<T>), null, "GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the stub of XPWeakCollection`1.System.Collections.Generic.ICollection<T>.Clear()
            /// </summary>
            [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="The ShimClassAttribute make use of shim class private and protected constructors")]
            [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollection<T>> SystemCollectionsGenericICollectionTClear
            {
                // This uses the same qualified name and the same value 36 as the per-instance
                // clear shim, because both register the same non-public member.
                [ShimMethodAttribute("System.Collections.Generic.ICollection<T>.Clear", 36)]
                set
                {
                    // A null instance makes this detour apply to every collection of this closed
                    // type. As with the per-instance version, the explicit interface member is
                    // non-public and must be named by its qualified interface name. The delegate
                    // already takes the collection as its first argument, so no Uncurrify is
                    // needed.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.DC.XPWeakCollection<T>), null, "System.Collections.Generic.ICollection<T>.Clear", typeof(void), new global::System.Type[0]);
                }
            }
        }
    }
}
