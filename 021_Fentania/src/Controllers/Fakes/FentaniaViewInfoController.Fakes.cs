/*
 * Lets tests that run under Microsoft Fakes replace what FentaniaViewInfoController does, either
 * for one controller object or for every object of that type. Each property setter registers a
 * test delegate with ShimRuntime as a detour for one controller member, identified by its name,
 * its return type and its exact parameter types, so overloads such as the three CreateNode
 * variants each get their own setter. Per-instance setters pass this.Instance and wrap the
 * delegate with FakesExtensions.Uncurrify, while the nested AllInstances setters pass a null
 * instance and expect the controller as the delegate's first argument. The static Behavior setters
 * decide how the type behaves as a whole, and the Bind overloads send the shimmed object's
 * interface calls to another object. Detours only take effect inside an active ShimsContext, and a
 * setter must run before the code under test calls the member it replaces.
 */
namespace Fentania.Controllers.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Utils;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Xml;
    using Fentania.Base;
    using Fentania.Controllers;

    /// <summary>
    /// Shim wrapper for <see cref="Fentania.Controllers.FentaniaViewInfoController"/>.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.FentaniaViewInfoController))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaViewInfoController")]
    public class ShimFentaniaViewInfoController : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.FentaniaViewInfoController>
    {
        /// <summary>
        /// Initializes a new shim instance.
        /// </summary>
        public ShimFentaniaViewInfoController()
        {
        }

        /// <summary>
        /// Stubs all methods in <see cref="Fentania.Controllers.FentaniaViewInfoController"/> with behavior <code>NotImplemented</code>.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented attached, calls into controller members that a test has not
            // given a detour throw a not-implemented exception instead of running the real
            // controller code, so an unexpected call fails the test.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Stubs all methods in <see cref="Fentania.Controllers.FentaniaViewInfoController"/> with behavior <code>CurrentProxy</code>.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever ShimBehaviors.Current is at the moment of each call,
            // so a later change to the library's current behavior also changes how this type
            // behaves, without calling this method again.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Assigns the behavior for all methods of the shimmed type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type rather than to Instance, so it reaches
                // every controller object at once; the property has no getter, so a test cannot
                // read back which behavior is in force.
                ShimBehaviors.AttachToType(typeof(FentaniaViewInfoController), value);
            }
        }

        /// <summary>
        /// Initializes a <see cref="Fentania.Controllers.FentaniaViewInfoController"/> Instance shim using the specified behavior.
        /// </summary>
        /// <param name="instance">The instance of <see cref="Fentania.Controllers.FentaniaViewInfoController"/> that will handle shimmed method invocations. If this is <code>null</code>, all static shimmed method invocations will be handled regardless of the instance parameter.</param>
        public ShimFentaniaViewInfoController(global::Fentania.Controllers.FentaniaViewInfoController instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Binds the shim's target instance with a <see cref="DevExpress.ExpressApp.ISupportUpdate"/> Typewert.
        /// </summary>
        /// <param name="target">Instance of type <see cref="DevExpress.ExpressApp.ISupportUpdate"/> to shim.</param>
        /// <returns>Instance shim</returns>
        public ShimFentaniaViewInfoController Bind(DevExpress.ExpressApp.ISupportUpdate target)
        {
            // A null target is rejected before anything is registered with ShimRuntime, so a
            // failed call leaves the shim's bindings as they were.
            if (ReferenceEquals(target, null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Calls made through the ISupportUpdate interface on the shimmed controller are routed
            // to target; the three type arguments name the shimmed type, this shim type and the
            // interface whose members are redirected.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaViewInfoController, ShimFentaniaViewInfoController, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets a test chain several Bind calls, one per interface, on the same
            // shim object.
            return this;
        }

        /// <summary>
        /// Binds the shim's target instance with a <see cref="System.IDisposable"/> Typewert.
        /// </summary>
        /// <param name="target">Instance of type <see cref="System.IDisposable"/> to shim.</param>
        /// <returns>Instance shim</returns>
        public ShimFentaniaViewInfoController Bind(System.IDisposable target)
        {
            if (ReferenceEquals(target, null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Only members reached through IDisposable are redirected to target, so a test can
            // supply its own disposal logic without touching the controller's other detours.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaViewInfoController, ShimFentaniaViewInfoController, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim's target instance with a <see cref="DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider"/> Typewert.
        /// </summary>
        /// <param name="target">Instance of type <see cref="DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider"/> to shim.</param>
        /// <returns>Instance shim</returns>
        public ShimFentaniaViewInfoController Bind(DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider target)
        {
            if (ReferenceEquals(target, null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Same null check and chaining as the other Bind overloads; the third generic argument
            // is the only thing that selects which interface's members move to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaViewInfoController, ShimFentaniaViewInfoController, DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider>(this, target);
            return this;
        }

        /// <summary>
        /// Binds the shim's target instance with a <see cref="System.ComponentModel.IComponent"/> Typewert.
        /// </summary>
        /// <param name="target">Instance of type <see cref="System.ComponentModel.IComponent"/> to shim.</param>
        /// <returns>Instance shim</returns>
        public ShimFentaniaViewInfoController Bind(System.ComponentModel.IComponent target)
        {
            if (ReferenceEquals(target, null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binding IComponent redirects the members of that interface; binding several
            // interfaces needs one call each, because each call names exactly one interface type.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaViewInfoController, ShimFentaniaViewInfoController, System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>
        /// Sets the shim of the parameterless constructor.
        /// </summary>
        public static FakesDelegates.Action<FentaniaViewInfoController> Constructor
        {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The null instance and the empty Type array together select the public
                // parameterless constructor for every controller; the delegate runs in place of
                // the real constructor and receives the object being built, so a test can wrap it
                // in new ShimFentaniaViewInfoController(instance) there to give each new
                // controller its own detours.
                ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>
        /// Sets the shim of CreateAttribute(string, string).
        /// </summary>
        public FakesDelegates.Func<string, string, XmlAttribute> CreateAttributeStringString
        {
            // The binding flags on this attribute must agree with the call below: Public pairs
            // with SetShimPublicInstance, while non-public members such as CreateDetailViewNode
            // use NonPublic with SetShimNonPublicInstance.
            [ShimMethod("CreateAttribute", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify turns the test's two-argument delegate into one that also takes the
                // controller as its first argument and ignores it, the shape ShimRuntime expects
                // for an instance method; passing this.Instance limits the detour to the object
                // this shim wraps.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, string, string, XmlAttribute>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateAttribute", typeof(XmlAttribute), new Type[] { typeof(string), typeof(string) });
            }
        }

        /// <summary>
        /// Sets the shim of CreateBoolListNode(BoolList, string).
        /// </summary>
        public FakesDelegates.Func<BoolList, string, XmlNode> CreateBoolListNodeBoolListString
        {
            [ShimMethod("CreateBoolListNode", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The Type array must list BoolList and then string, in that order; the detour is
                // matched to the controller method by this exact signature together with the name
                // and the XmlNode return type.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, BoolList, string, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateBoolListNode", typeof(XmlNode), new Type[] { typeof(BoolList), typeof(string) });
            }
        }

        /// <summary>
        /// Sets the shim of CreateDetailViewNode().
        /// </summary>
        public FakesDelegates.Func<XmlNode> CreateDetailViewNode
        {
            [ShimMethod("CreateDetailViewNode", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // CreateDetailViewNode is not public, hence SetShimNonPublicInstance; the empty
                // Type array matches the overload without parameters, and the test delegate
                // returns the XmlNode to use in place of the one the controller would build.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateDetailViewNode", typeof(XmlNode), new Type[0]);
            }
        }

        /// <summary>
        /// Sets the shim of CreateListViewNode().
        /// </summary>
        public FakesDelegates.Func<XmlNode> CreateListViewNode
        {
            [ShimMethod("CreateListViewNode", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Works like the detail-view setter, but each detour covers only the method it
                // names, so a test that needs both node kinds replaced sets both properties.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateListViewNode", typeof(XmlNode), new Type[0]);
            }
        }

        /// <summary>
        /// Sets the shim of CreateNode(string, string, string).
        /// </summary>
        public FakesDelegates.Func<string, string, string, XmlNode> CreateNodeStringStringString
        {
            [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Three setters share the name CreateNode, so only the Type array tells them
                // apart: this one matches (string, string, string), while the next matches
                // (XmlNodeType, string, string), also three parameters, differing only in the type
                // of the first.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, string, string, string, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateNode", typeof(XmlNode), new Type[] { typeof(string), typeof(string), typeof(string) });
            }
        }

        /// <summary>
        /// Sets the shim of CreateNode(XmlNodeType, string, string).
        /// </summary>
        public FakesDelegates.Func<XmlNodeType, string, string, XmlNode> CreateNodeXmlNodeTypeStringString
        {
            [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // A detour registered here leaves calls to CreateNode(string, string, string) and
                // to the four-parameter overload untouched; each overload needs its own setter.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, XmlNodeType, string, string, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateNode", typeof(XmlNode), new Type[] { typeof(XmlNodeType), typeof(string), typeof(string) });
            }
        }

        /// <summary>
        /// Sets the shim of CreateNode(XmlNodeType, string, string, string).
        /// </summary>
        public FakesDelegates.Func<XmlNodeType, string, string, string, XmlNode> CreateNodeXmlNodeTypeStringStringString
        {
            [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Four parameter types select the (XmlNodeType, string, string, string) overload;
                // the Uncurrify type arguments list the controller first, then the same four types
                // and XmlNode last, mirroring that array.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, XmlNodeType, string, string, string, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreateNode", typeof(XmlNode), new Type[] { typeof(XmlNodeType), typeof(string), typeof(string), typeof(string) });
            }
        }

        /// <summary>
        /// Sets the shim of CreatePropertyEditorNode(PropertyEditor).
        /// </summary>
        public FakesDelegates.Func<PropertyEditor, XmlNode> CreatePropertyEditorNodePropertyEditor
        {
            [ShimMethod("CreatePropertyEditorNode", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // The delegate receives the PropertyEditor the controller passes in and returns
                // the node used in its place; like the two view-node methods, this one is reached
                // through the non-public registration.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, PropertyEditor, XmlNode>(value), typeof(FentaniaViewInfoController), this.Instance, "CreatePropertyEditorNode", typeof(XmlNode), new Type[] { typeof(PropertyEditor) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizeDetailViewNodeInfo add accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeDetailViewNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("add_CustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // With add_CustomizeDetailViewNodeInfo shimmed, a handler attached with += on this
                // object is handed to the test delegate instead of the real add accessor, so the
                // real accessor does not add it.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>>(value), typeof(FentaniaViewInfoController), this.Instance, "add_CustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizeDetailViewNodeInfo remove accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeDetailViewNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("remove_CustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Replaces only the remove accessor; if add stays unshimmed, handlers are still
                // attached by the real code and -= then runs the test delegate instead of
                // detaching them.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>>(value), typeof(FentaniaViewInfoController), this.Instance, "remove_CustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizeListViewNodeInfo add accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeListViewNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("add_CustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The list-view event has its own pair of accessors, separate from the detail-view
                // pair, even though both carry EventHandler<CustomizeNodeInfoArgs<View>>; the
                // accessor name string is what keeps them apart.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>>(value), typeof(FentaniaViewInfoController), this.Instance, "add_CustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizeListViewNodeInfo remove accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeListViewNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("remove_CustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Pairs with the add setter above; a test that shims one list-view accessor
                // usually needs the other shimmed too, so subscriptions and removals go through
                // the same path.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>>(value), typeof(FentaniaViewInfoController), this.Instance, "remove_CustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizePropertyEditorNodeInfo add accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>> CustomizePropertyEditorNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfPropertyEditor
        {
            [ShimMethod("add_CustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The handler type here is built over PropertyEditor rather than View, and the
                // Type array must say so, or the signature will not match the accessor.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>>(value), typeof(FentaniaViewInfoController), this.Instance, "add_CustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>) });
            }
        }

        /// <summary>
        /// Sets the shim of the CustomizePropertyEditorNodeInfo remove accessor.
        /// </summary>
        public FakesDelegates.Action<EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>> CustomizePropertyEditorNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfPropertyEditor
        {
            [ShimMethod("remove_CustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Remove counterpart for the property-editor event; same signature rule as the add
                // setter above.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>>(value), typeof(FentaniaViewInfoController), this.Instance, "remove_CustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>) });
            }
        }

        /// <summary>
        /// Sets the shim of OnCustomizeDetailViewNodeInfo(CustomizeNodeInfoArgs&lt;View&gt;).
        /// </summary>
        public FakesDelegates.Action<CustomizeNodeInfoArgs<View>> OnCustomizeDetailViewNodeInfoCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("OnCustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Replacing this non-public method lets a test capture the
                // CustomizeNodeInfoArgs<View> object each time the controller calls it, in place
                // of the method's own code.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, CustomizeNodeInfoArgs<View>>(value), typeof(FentaniaViewInfoController), this.Instance, "OnCustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<View>) });
            }
        }

        /// <summary>
        /// Sets the shim of OnCustomizeListViewNodeInfo(CustomizeNodeInfoArgs&lt;View&gt;).
        /// </summary>
        public FakesDelegates.Action<CustomizeNodeInfoArgs<View>> OnCustomizeListViewNodeInfoCustomizeNodeInfoArgsOfView
        {
            [ShimMethod("OnCustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // List-view counterpart of the detail-view method above; both take
                // CustomizeNodeInfoArgs<View>, so again only the method name selects which one is
                // replaced.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, CustomizeNodeInfoArgs<View>>(value), typeof(FentaniaViewInfoController), this.Instance, "OnCustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<View>) });
            }
        }

        /// <summary>
        /// Sets the shim of OnCustomizePropertyEditorNodeInfo(CustomizeNodeInfoArgs&lt;PropertyEditor&gt;).
        /// </summary>
        public FakesDelegates.Action<CustomizeNodeInfoArgs<PropertyEditor>> OnCustomizePropertyEditorNodeInfoCustomizeNodeInfoArgsOfPropertyEditor
        {
            [ShimMethod("OnCustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // Takes CustomizeNodeInfoArgs<PropertyEditor>, matching the property-editor event
                // above; the void return type and single-entry Type array complete the signature.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaViewInfoController, CustomizeNodeInfoArgs<PropertyEditor>>(value), typeof(FentaniaViewInfoController), this.Instance, "OnCustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<PropertyEditor>) });
            }
        }

        /// <summary>
        /// Shims for all instances of <see cref="Fentania.Controllers.FentaniaViewInfoController"/>.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// The delegate's first parameter is the controller the call was made on, because these
            /// setters do not use Uncurrify; with one detour serving all objects, a test uses that
            /// argument to tell them apart.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, string, string, XmlAttribute> CreateAttributeStringString
            {
                [ShimMethod("CreateAttribute", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // A per-instance shim set on a ShimFentaniaViewInfoController targets one
                    // object, while this setter targets all of them.
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateAttribute", typeof(XmlAttribute), new Type[] { typeof(string), typeof(string) });
                }
            }

            /// <summary>
            /// Unlike the per-instance setter of the same name, the delegate type already has the
            /// controller first, so value goes to ShimRuntime unchanged.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, BoolList, string, XmlNode> CreateBoolListNodeBoolListString
            {
                [ShimMethod("CreateBoolListNode", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateBoolListNode", typeof(XmlNode), new Type[] { typeof(BoolList), typeof(string) });
                }
            }

            /// <summary>
            /// Covers every controller, including objects the test never wraps in a shim; the empty
            /// Type array again selects the parameterless overload.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, XmlNode> CreateDetailViewNode
            {
                [ShimMethod("CreateDetailViewNode", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateDetailViewNode", typeof(XmlNode), new Type[0]);
                }
            }

            /// <summary>
            /// Same as the detail-view setter above but for CreateListViewNode; the two do not
            /// affect each other.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, XmlNode> CreateListViewNode
            {
                [ShimMethod("CreateListViewNode", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateListViewNode", typeof(XmlNode), new Type[0]);
                }
            }

            /// <summary>
            /// As with the per-instance setters, only the Type array separates this CreateNode
            /// overload from the other two.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, string, string, string, XmlNode> CreateNodeStringStringString
            {
                [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateNode", typeof(XmlNode), new Type[] { typeof(string), typeof(string), typeof(string) });
                }
            }

            /// <summary>
            /// Matches (XmlNodeType, string, string) on every controller; the delegate receives the
            /// controller followed by those three arguments.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, XmlNodeType, string, string, XmlNode> CreateNodeXmlNodeTypeStringString
            {
                [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateNode", typeof(XmlNode), new Type[] { typeof(XmlNodeType), typeof(string), typeof(string) });
                }
            }

            /// <summary>
            /// The four-parameter overload; the delegate takes five arguments here, because the
            /// controller comes before the four listed types.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, XmlNodeType, string, string, string, XmlNode> CreateNodeXmlNodeTypeStringStringString
            {
                [ShimMethod("CreateNode", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreateNode", typeof(XmlNode), new Type[] { typeof(XmlNodeType), typeof(string), typeof(string), typeof(string) });
                }
            }

            /// <summary>
            /// Non-public registration for every controller; the delegate gets the controller and
            /// the PropertyEditor and returns the node to use.
            /// </summary>
            public static FakesDelegates.Func<FentaniaViewInfoController, PropertyEditor, XmlNode> CreatePropertyEditorNodePropertyEditor
            {
                [ShimMethod("CreatePropertyEditorNode", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "CreatePropertyEditorNode", typeof(XmlNode), new Type[] { typeof(PropertyEditor) });
                }
            }

            /// <summary>
            /// Replacing the add accessor for all instances affects subscriptions made anywhere in
            /// the code under test, not only on one object.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeDetailViewNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("add_CustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "add_CustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
                }
            }

            /// <summary>
            /// Type-wide remove accessor for the detail-view event; leaving add unshimmed while
            /// setting this means handlers attach normally but are never detached by the real code.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeDetailViewNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("remove_CustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "remove_CustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
                }
            }

            /// <summary>
            /// List-view add accessor for every controller, kept apart from the detail-view one
            /// only by its name.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeListViewNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("add_CustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "add_CustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
                }
            }

            /// <summary>
            /// Type-wide remove accessor for the list-view event, with the same signature as its
            /// add counterpart.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<View>>> CustomizeListViewNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("remove_CustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "remove_CustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<View>>) });
                }
            }

            /// <summary>
            /// Property-editor event, add side, for every controller; the handler type uses
            /// PropertyEditor rather than View.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>> CustomizePropertyEditorNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfPropertyEditor
            {
                [ShimMethod("add_CustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "add_CustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>) });
                }
            }

            /// <summary>
            /// Remove side of the property-editor event for every controller.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>> CustomizePropertyEditorNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfPropertyEditor
            {
                [ShimMethod("remove_CustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaViewInfoController), null, "remove_CustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(EventHandler<CustomizeNodeInfoArgs<PropertyEditor>>) });
                }
            }

            /// <summary>
            /// Every controller's OnCustomizeDetailViewNodeInfo runs the delegate, which receives
            /// both the controller and the args object, so a test can record which object produced
            /// which args.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, CustomizeNodeInfoArgs<View>> OnCustomizeDetailViewNodeInfoCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("OnCustomizeDetailViewNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "OnCustomizeDetailViewNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<View>) });
                }
            }

            /// <summary>
            /// List-view counterpart; the delegate receives the controller first, then the
            /// CustomizeNodeInfoArgs&lt;View&gt; passed to the method.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, CustomizeNodeInfoArgs<View>> OnCustomizeListViewNodeInfoCustomizeNodeInfoArgsOfView
            {
                [ShimMethod("OnCustomizeListViewNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "OnCustomizeListViewNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<View>) });
                }
            }

            /// <summary>
            /// Property-editor counterpart for all instances, taking
            /// CustomizeNodeInfoArgs&lt;PropertyEditor&gt; after the controller.
            /// </summary>
            public static FakesDelegates.Action<FentaniaViewInfoController, CustomizeNodeInfoArgs<PropertyEditor>> OnCustomizePropertyEditorNodeInfoCustomizeNodeInfoArgsOfPropertyEditor
            {
                [ShimMethod("OnCustomizePropertyEditorNodeInfo", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // The null instance makes this detour apply to every controller, and the
                    // non-public call matches the method's visibility given in the attribute
                    // above.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaViewInfoController), null, "OnCustomizePropertyEditorNodeInfo", typeof(void), new Type[] { typeof(CustomizeNodeInfoArgs<PropertyEditor>) });
                }
            }
        }
    }
}
