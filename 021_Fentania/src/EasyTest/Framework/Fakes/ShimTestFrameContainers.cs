/*
 * Lets tests running in a Microsoft Fakes shims context replace members of TestFrameContainers:
 * AddContainer, RemoveContainer, the Containers getter, the constructor, the public static
 * Instance getter and the non-public static _instance accessors. Each delegate property's setter
 * passes the delegate to ShimRuntime along with the target type, member name and signature, and
 * the runtime then sends calls to that member into the delegate. Instance members come in two
 * forms. Properties on a shim object bind to the one instance it wraps, while the same properties
 * under AllInstances bind to every instance by passing null instead. Behavior, BehaveAsCurrent and
 * BehaveAsNotImplemented decide what members without a delegate do.
 */
using System;
using System.Collections.Generic;

namespace Fentania.EasyTest.Framework.Fakes
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;


    /// <summary>
    /// Shim for type <see cref="Fentania.EasyTest.Framework.TestFrameContainers"/>
    /// </summary>
    [DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(TestFrameContainers))]
    [DebuggerDisplay("Shim von TestFrameContainers")]
    public class ShimTestFrameContainers :  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<TestFrameContainers>
    {
        
        /// <summary>ShimDelegate for <see cref="TestFrameContainers.AddContainer"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.ITestFrameContainer> AddContainerITestFrameContainer
        {
            // The attribute ties this setter to AddContainer. The delegate is registered only by
            // the SetShimPublicInstance call below, so assigning the property is the only way to
            // install it, and there is no getter to read it back.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddContainer", 20)]
            set
            {
                // Uncurrify turns the test's one-argument delegate into one that also takes the
                // TestFrameContainers receiver. base.Instance limits the detour to the instance
                // this shim wraps. The trailing types (a void return and one ITestFrameContainer
                // parameter) pick the exact method, so they stop matching if AddContainer's
                // signature changes.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.EasyTest.Framework.TestFrameContainers, Fentania.EasyTest.Framework.ITestFrameContainer>(value), typeof(TestFrameContainers), base.Instance, "AddContainer", typeof(void), typeof(Fentania.EasyTest.Framework.ITestFrameContainer));
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimTestFrameContainers"/> class
        /// </summary>
        public ShimTestFrameContainers()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimTestFrameContainers"/> class
        /// </summary>
        public ShimTestFrameContainers(Fentania.EasyTest.Framework.TestFrameContainers instance)
            : base(instance)
        {
        }
        
        /// <summary>
        /// Sets the static behavior to the current behavior
        /// <para>All methods call will be redirected to the original methods</para>
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy sends members that have no delegate of their own to the real
            // TestFrameContainers code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Sets the static behavior to NotImplemented
        /// <para>All methods call will throw a NotImplementedException</para>
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any TestFrameContainers member a test reaches without a delegate throws
            // NotImplementedException. That exposes calls the test did not plan for.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Gets or sets the behavior of static methods of the type 
        /// <see cref="TestFrameContainers"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only. The value is attached to the type itself through
            // AttachToType, not to a single shim object, so it cannot be read back here.
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(TestFrameContainers), value);
            }
        }
        
        /// <summary>
        /// Fake instance constructor
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.TestFrameContainers> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // Null as the instance and no parameter types target the parameterless constructor
                // of TestFrameContainers. The delegate receives the object being constructed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TestFrameContainers), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>ShimDelegate for <see cref="TestFrameContainers.Containers"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.List<Fentania.EasyTest.Framework.ITestFrameContainer>> ContainersGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Containers", 20)]
            set
            {
                // get_Containers is the getter method of the Containers property. It takes no
                // parameters, so only the List return type is given for matching. Whatever list
                // the delegate returns is what callers of Containers see on the wrapped instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.EasyTest.Framework.TestFrameContainers, global::System.Collections.Generic.List<Fentania.EasyTest.Framework.ITestFrameContainer>>(value), typeof(TestFrameContainers), base.Instance, "get_Containers", typeof(global::System.Collections.Generic.List<Fentania.EasyTest.Framework.ITestFrameContainer>));
            }
        }
        
        /// <summary>
        /// Fake static property <see cref="TestFrameContainers.Instance"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.EasyTest.Framework.TestFrameContainers> InstanceGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Instance", 24)]
            set
            {
                // Instance is public and static, so the delegate needs no receiver and no
                // Uncurrify. Its return value replaces what every caller of
                // TestFrameContainers.Instance gets.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(TestFrameContainers), "get_Instance", typeof(global::Fentania.EasyTest.Framework.TestFrameContainers));
            }
        }
        
        /// <summary>ShimDelegate for <see cref="TestFrameContainers.RemoveContainer"/></summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.ITestFrameContainer> RemoveContainerITestFrameContainer
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("RemoveContainer", 20)]
            set
            {
                // Same binding as AddContainer: the delegate is uncurried to accept the receiver
                // and is limited to base.Instance. The void return and the single
                // ITestFrameContainer parameter select RemoveContainer.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.EasyTest.Framework.TestFrameContainers, Fentania.EasyTest.Framework.ITestFrameContainer>(value), typeof(TestFrameContainers), base.Instance, "RemoveContainer", typeof(void), typeof(Fentania.EasyTest.Framework.ITestFrameContainer));
            }
        }
        
        /// <summary>
        /// Fake private static property _instance of <see cref="TestFrameContainers"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.EasyTest.Framework.TestFrameContainers> _instanceGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get__instance", 40)]
            set
            {
                // _instance is non-public, so the non-public static variant must be used. Shimming
                // this getter changes what code inside TestFrameContainers reads from _instance,
                // while InstanceGet above changes only the public property.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(TestFrameContainers), "get__instance", typeof(global::Fentania.EasyTest.Framework.TestFrameContainers));
            }
        }
        
        /// <summary>
        /// Fake private static property _instance of <see cref="TestFrameContainers"/>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.TestFrameContainers> _instanceSetTestFrameContainers
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set__instance", 40)]
            set
            {
                // The delegate receives the value being written to _instance. While the detour is
                // active, the real setter does not run, so nothing is stored unless the delegate
                // stores it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(TestFrameContainers), "set__instance", typeof(void), typeof(global::Fentania.EasyTest.Framework.TestFrameContainers));
            }
        }
        
        /// <summary>
        /// Defines the type-safe call to instance methods.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>ShimDelegate for <see cref="TestFrameContainers.AddContainer"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.TestFrameContainers, Fentania.EasyTest.Framework.ITestFrameContainer> AddContainerITestFrameContainer
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddContainer", 20)]
                set
                {
                    // The AllInstances delegate already takes the TestFrameContainers receiver as
                    // its first argument, so no Uncurrify is needed. Null as the instance applies
                    // the detour to every TestFrameContainers object, not just a wrapped one.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TestFrameContainers), null, "AddContainer", typeof(void), typeof(Fentania.EasyTest.Framework.ITestFrameContainer));
                }
            }
            
            /// <summary>ShimDelegate for <see cref="TestFrameContainers.Containers"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.EasyTest.Framework.TestFrameContainers, global::System.Collections.Generic.List<Fentania.EasyTest.Framework.ITestFrameContainer>> ContainersGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Containers", 20)]
                set
                {
                    // The delegate gets the receiver, so a test can return a different list for
                    // each TestFrameContainers object while still covering all of them.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TestFrameContainers), null, "get_Containers", typeof(global::System.Collections.Generic.List<Fentania.EasyTest.Framework.ITestFrameContainer>));
                }
            }
            
            /// <summary>ShimDelegate for <see cref="TestFrameContainers.RemoveContainer"/></summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.EasyTest.Framework.TestFrameContainers, Fentania.EasyTest.Framework.ITestFrameContainer> RemoveContainerITestFrameContainer
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("RemoveContainer", 20)]
                set
                {
                    // Like the AddContainer variant above, this applies to every instance. The
                    // delegate sees which object and which container each RemoveContainer call was
                    // made with.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(TestFrameContainers), null, "RemoveContainer", typeof(void), typeof(Fentania.EasyTest.Framework.ITestFrameContainer));
                }
            }
        }
    }
}
