namespace Fentania.Localization.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;

    /// <summary>
    /// Fake for <see cref="CategoryAttributeLocalizer{TLocalizer, EnumType}" />.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von CategoryAttributeLocalizer`2")]
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(CategoryAttributeLocalizer<,>))]
    public class ShimCategoryAttributeLocalizer<TLocalizer, EnumType> : ShimBase<CategoryAttributeLocalizer<TLocalizer, EnumType>> where TLocalizer : CategoryAttributeLocalizer<TLocalizer, EnumType>, new() where EnumType : System.IConvertible
    {
        /// <summary>
        /// Creates a new fake for <paramref name="instance"/>.
        /// </summary>
        /// <param name="instance">
        /// The instance to fake.
        /// </param>
        public ShimCategoryAttributeLocalizer(CategoryAttributeLocalizer<TLocalizer, EnumType> instance) :
                base(instance)
        {
        }

        /// <summary>
        /// Specifies that unshimmed members of the type call the original implementation.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Affects every closed generic instance of this localizer type, since the behavior is
            // attached to the type rather than to one instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Specifies that unshimmed members of the type throw a not-implemented exception.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any member of the type without a shim delegate throws, including on
            // instances the test did not create.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Gets or sets the behavior of the fake to use by default.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // Setter only; the shim keeps no copy of the value, so the current behavior cannot be
            // read back through this property.
            set
            {
                ShimBehaviors.AttachToType(typeof(CategoryAttributeLocalizer<TLocalizer, EnumType>), value);
            }
        }

        /// <summary>
        /// Allows to define the behavior of the fake when it is called by a specific instance.
        /// </summary>
        /// <param name="target">
        /// The instance on which to define a specific behavior.
        /// </param>
        /// <returns>
        /// The shim, for chaining.
        /// </returns>
        public ShimCategoryAttributeLocalizer<TLocalizer, EnumType> Bind(DevExpress.ExpressApp.Localization.IXafResourceLocalizer target)
        {
            // A null target is rejected before binding, so the runtime is never asked to bind
            // against nothing.
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            // Binding ties this shim's delegates to the interface members of the given target, so
            // calls through that interface are redirected.
            ShimRuntime.Bind<CategoryAttributeLocalizer<TLocalizer, EnumType>, ShimCategoryAttributeLocalizer<TLocalizer, EnumType>, DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);

            return this;
        }

        /// <summary>
        /// Allows to define the behavior of the fake when it is called by a specific instance.
        /// </summary>
        /// <param name="target">
        /// The instance on which to define a specific behavior.
        /// </param>
        /// <returns>
        /// The shim, for chaining.
        /// </returns>
        public ShimCategoryAttributeLocalizer<TLocalizer, EnumType> Bind(DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            ShimRuntime.Bind<CategoryAttributeLocalizer<TLocalizer, EnumType>, ShimCategoryAttributeLocalizer<TLocalizer, EnumType>, DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);

            return this;
        }

        /// <summary>
        /// Allows to define the behavior of the fake when it is called by a specific instance.
        /// </summary>
        /// <param name="target">
        /// The instance on which to define a specific behavior.
        /// </param>
        /// <returns>
        /// The shim, for chaining.
        /// </returns>
        public ShimCategoryAttributeLocalizer<TLocalizer, EnumType> Bind(IGetLocalizedString target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            ShimRuntime.Bind<CategoryAttributeLocalizer<TLocalizer, EnumType>, ShimCategoryAttributeLocalizer<TLocalizer, EnumType>, IGetLocalizedString>(this, target);

            return this;
        }

        /// <summary>
        /// Sets the stub of CategoryAttributeLocalizer.CategoryAttributeLocalizer()
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CategoryAttributeLocalizer<TLocalizer, EnumType>> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 36)]
            set
            {
                // The empty type array selects the parameterless constructor; passing null as the
                // instance applies the delegate to every construction.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CategoryAttributeLocalizer<TLocalizer, EnumType>), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// Sets the stub of CategoryAttributeLocalizer.Fentania.Localization.IGetLocalizedString.GetLocalizedString(Object context)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Object, System.String> FentaniaLocalizationIGetLocalizedStringGetLocalizedStringObject
        {
            // The shimmed name is the explicit interface implementation, so only calls made
            // through IGetLocalizedString are intercepted.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.Localization.IGetLocalizedString.GetLocalizedString", 36)]
            set
            {
                // Uncurrify turns the per-instance delegate into one that takes the instance
                // first; base.Instance limits the detour to this one object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CategoryAttributeLocalizer<TLocalizer, EnumType>, System.Object, System.String>(value), typeof(CategoryAttributeLocalizer<TLocalizer, EnumType>), base.Instance, "Fentania.Localization.IGetLocalizedString.GetLocalizedString", typeof(System.String), new Type[] { typeof(System.Object) });
            }
        }

        /// <summary>
        /// Specifies the behavior to use for all instances of the type <see cref="CategoryAttributeLocalizer{TLocalizer, EnumType}"/>
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of CategoryAttributeLocalizer.Fentania.Localization.IGetLocalizedString.GetLocalizedString(Object context)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CategoryAttributeLocalizer<TLocalizer, EnumType>, System.Object, System.String> FentaniaLocalizationIGetLocalizedStringGetLocalizedStringObject
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.Localization.IGetLocalizedString.GetLocalizedString", 36)]
                set
                {
                    // Null instance: the delegate runs for every object of this closed generic
                    // type and receives the calling object as its first argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CategoryAttributeLocalizer<TLocalizer, EnumType>), null, "Fentania.Localization.IGetLocalizedString.GetLocalizedString", typeof(System.String), new Type[] { typeof(System.Object) });
                }
            }
        }
    }
}
