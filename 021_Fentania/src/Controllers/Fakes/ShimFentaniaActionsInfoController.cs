/*
 * Lets tests replace the behaviour of FentaniaActionsInfoController through the Microsoft Fakes
 * shim runtime. A test can swap the controller's XML node builders, the add and remove accessors
 * of its Customize events, and its On notification methods for delegates. Each property setter
 * hands ShimRuntime a delegate along with the target type, the member name, the return type and
 * the parameter types, and these together pick the one overload to detour. The outer class's
 * instance properties pass this.Instance, so their detours touch only the wrapped controller. The
 * nested AllInstances class passes null, so its detours reach every controller of the type. The
 * static Behavior members decide what happens for members that have no detour, and every detour
 * only takes effect while a shims context is open in the test.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Fentania.Controllers.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FentaniaActionsInfoController"/>.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaActionsInfoController")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.FentaniaActionsInfoController))]
    public class ShimFentaniaActionsInfoController : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.FentaniaActionsInfoController> {
        /// <summary>
        /// Erstellt eine neue <see cref="ShimFentaniaActionsInfoController"/> -Instanz.
        /// </summary>
        public ShimFentaniaActionsInfoController() {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz.
        /// </summary>
        public ShimFentaniaActionsInfoController(global::Fentania.Controllers.FentaniaActionsInfoController instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Erzeugt einen Shim des &lt;see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/>-Typs.
        /// </summary>
        /// <param name="target">Die an den Shim zu bindende Instanz.</param>
        public ShimFentaniaActionsInfoController Bind(global::DevExpress.ExpressApp.ISupportUpdate target) 
                {
            // The null target is rejected before ShimRuntime is reached, so a failing call throws
            // without registering any binding. The same guard opens each of the four Bind
            // overloads.
            if ((target == null)) {
                // The literal names the parameter, so renaming the parameter means changing this
                // string too, or the exception will report a name that no longer exists.
                throw new global::System.ArgumentNullException("target");
            }
            // ShimRuntime.Bind routes the ISupportUpdate members of the shimmed controller to the
            // matching members of target. The type arguments are the shimmed type, this shim type
            // and the interface, and only the interface in the third position is involved in this
            // overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Controllers.Fakes.ShimFentaniaActionsInfoController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets a test chain bindings, for example
            // shim.Bind(updater).Bind(provider). Each call adds one interface to the same shim
            // rather than replacing the earlier binding's shim object.
            return this;
        }
        
        /// <summary>
        /// Erzeugt einen Shim des &lt;see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/>-Typs.
        /// </summary>
        /// <param name="target">Die an den Shim zu bindende Instanz.</param>
        public ShimFentaniaActionsInfoController Bind(global::DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider target) 
                {
            // Overloads are chosen by the argument's static type. An argument whose declared type
            // implements two of these four interfaces without one deriving from the other, such as
            // ISupportUpdate and IDiagnosticInfoProvider, is ambiguous and needs a cast to select
            // one overload.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // Here IDiagnosticInfoProvider from the DevExpress system module is the interface type
            // argument. So this call involves that interface's members on the controller, not the
            // ones bound by the other three overloads.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Controllers.Fakes.ShimFentaniaActionsInfoController, global::DevExpress.ExpressApp.SystemModule.IDiagnosticInfoProvider>(this, target);
            // The same chaining return as the other overloads, so Bind calls for different
            // interfaces can be mixed in any order on one expression.
            return this;
        }
        
        /// <summary>
        /// Erzeugt einen Shim des &lt;see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/>-Typs.
        /// </summary>
        /// <param name="target">Die an den Shim zu bindende Instanz.</param>
        public ShimFentaniaActionsInfoController Bind(global::System.ComponentModel.IComponent target) 
                {
            // IComponent derives from IDisposable. For an argument typed as IComponent the
            // compiler therefore prefers this overload over the IDisposable one, because it is the
            // more specific conversion.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // The interface type argument is IComponent, so a test wanting a component-style
            // target behind the controller calls this overload with an object that implements
            // IComponent.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Controllers.Fakes.ShimFentaniaActionsInfoController, global::System.ComponentModel.IComponent>(this, target);
            // Returns the shim itself so further Bind calls or property assignments can follow in
            // the same statement.
            return this;
        }
        
        /// <summary>
        /// Erzeugt einen Shim des &lt;see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/>-Typs.
        /// </summary>
        /// <param name="target">Die an den Shim zu bindende Instanz.</param>
        public ShimFentaniaActionsInfoController Bind(global::System.IDisposable target) 
                {
            // This overload is reached only when the argument's static type is IDisposable and not
            // one of the more specific interfaces above; a null argument throws here like the
            // others.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // With IDisposable as the third type argument, the binding concerns the controller's
            // IDisposable members and routes them to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Controllers.Fakes.ShimFentaniaActionsInfoController, global::System.IDisposable>(this, target);
            // Chaining return; the shim's Instance is unchanged by any Bind call, so instance
            // detours set before or after binding still concern the same controller.
            return this;
        }
        
        /// <summary>
        /// Ruft die Shim-Verhaltensweise ab, und legt sie fest.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property has only a setter, so a test cannot read the current behaviour back
            // through this class. AttachToType stores the value against the
            // FentaniaActionsInfoController type as a whole, not against this.Instance, so it
            // affects every controller while the shims context lasts.
            set {
                // The attached behaviour is the fallback for members that have no detour. A
                // delegate set through one of the properties below still governs the member it was
                // set for.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.FentaniaActionsInfoController), value);
            }
        }
        
        /// <summary>
        /// Legte die <see cref="ShimFentaniaActionsInfoController"/>-Verhaltensweise als <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>fest.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, a call to any member without a detour throws instead of running
            // the real code. A test uses this to surface calls on the controller that it did not
            // plan for.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Legte die <see cref="ShimFentaniaActionsInfoController"/>-Verhaltensweise als <see cref="global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/>fest.
        /// </summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy defers to whatever ShimBehaviors.Current is at the moment of the call,
            // so a test that later changes the current behaviour also changes what happens for
            // this type.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/> -Gebietsinstanz ab, und legt sie fest.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController> Constructor {
            // The attribute ties this setter to the parameterless constructor. Its number is 20 on
            // every member set through SetShimPublicInstance here and 36 on every member set
            // through SetShimNonPublicInstance, so the attribute and the call must be changed
            // together.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // A null instance, the name .ctor, a void return and an empty Type array register
                // the detour for the parameterless constructor of every new controller, and the
                // delegate receives the object being built. A common pattern creates a
                // ShimFentaniaActionsInfoController around that object inside the delegate, so
                // instance detours also reach controllers built by the code under test.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.AddSingleChoiceItem(global::DevExpress.ExpressApp.Actions.ChoiceActionItem)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ChoiceActionItem, global::System.Xml.XmlNode> AddSingleChoiceItemChoiceActionItem {
            // AddSingleChoiceItem is set through the non-public path. The member name in the
            // attribute must stay equal to the name string passed to ShimRuntime below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddSingleChoiceItem", 36)]
            set {
                // Uncurrify turns Func<ChoiceActionItem, XmlNode> into
                // Func<FentaniaActionsInfoController, ChoiceActionItem, XmlNode> by ignoring the
                // receiver, which is the shape ShimRuntime stores. Passing this.Instance limits
                // the detour to the wrapped controller, so other controllers still run the real
                // AddSingleChoiceItem. The one-entry Type array plus XmlNode as the return type
                // select the exact overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ChoiceActionItem, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "AddSingleChoiceItem", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.AddSingleChoiceItems(global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, global::System.Xml.XmlNode> AddSingleChoiceItemsChoiceActionItemCollection {
            // The collection variant is non-public as well. Its attribute and its ShimRuntime call
            // both use the name AddSingleChoiceItems, with the trailing s.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddSingleChoiceItems", 36)]
            set {
                // This setter differs from the AddSingleChoiceItem one only in the parameter type,
                // ChoiceActionItemCollection. The name and the Type array keep the two detours
                // apart, so shimming one leaves the other running its real code.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "AddSingleChoiceItems", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateActionContainersNode(System.Collections.Generic.ICollection{global::DevExpress.ExpressApp.Templates.IActionContainer})"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>, global::System.Xml.XmlNode> CreateActionContainersNodeICollectionOfIActionContainer {
            // CreateActionContainersNode is non-public and takes a generic collection, so its shim
            // is set through the non-public path with a closed generic parameter type.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActionContainersNode", 36)]
            set {
                // The Type entry is the closed type ICollection<IActionContainer>. Signature
                // matching is exact, so a method declared with List<IActionContainer> or
                // IEnumerable<IActionContainer> would not be matched by this array. The delegate
                // is called with whatever collection the caller passes, including an empty one.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateActionContainersNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateActionNode(global::DevExpress.ExpressApp.Actions.ActionBase)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Actions.ActionBase, global::System.Xml.XmlNode> CreateActionNodeActionBase {
            // CreateActionNode is set through the non-public path and returns an XmlNode for a
            // single action.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActionNode", 36)]
            set {
                // ActionBase is the declared parameter type. The detour therefore covers calls
                // made with any derived action class, because the match is on the declared
                // signature and not on the runtime type of the argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ActionBase, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateActionNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Actions.ActionBase)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateAttribute(string, string)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, global::System.Xml.XmlAttribute> CreateAttributeStringString {
            // CreateAttribute is one of the members set through SetShimPublicInstance, which is
            // why its attribute carries 20 rather than 36.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateAttribute", 20)]
            set {
                // Unlike the node builders, this one returns XmlAttribute, so both the delegate
                // type and the return-type argument say XmlAttribute. After Uncurrify,
                // Func<string, string, XmlAttribute> becomes Func<FentaniaActionsInfoController,
                // string, string, XmlAttribute>, and the two string entries select the two-string
                // overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, string, string, global::System.Xml.XmlAttribute>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateAttribute", typeof(global::System.Xml.XmlAttribute), new System.Type[] {
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateContainerNode(global::DevExpress.ExpressApp.Templates.IActionContainer, string)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Templates.IActionContainer, string, global::System.Xml.XmlNode> CreateContainerNodeIActionContainerString {
            // CreateContainerNode is non-public and takes a container plus a string.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateContainerNode", 36)]
            set {
                // The Type array lists IActionContainer first and string second, in declared
                // parameter order. Swapping them would describe a different signature, and that
                // signature would not be found on the controller.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Templates.IActionContainer, string, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateContainerNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Templates.IActionContainer),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateControllerNode(global::DevExpress.ExpressApp.Controller)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Controller, global::System.Xml.XmlNode> CreateControllerNodeController {
            // CreateControllerNode is set through the non-public path, taking one DevExpress
            // Controller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllerNode", 36)]
            set {
                // The parameter type is the DevExpress Controller base class, so the detour
                // applies whatever concrete controller is passed, including the
                // FentaniaActionsInfoController itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Controller, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateControllerNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Controller)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateControllersNode"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlNode> CreateControllersNode {
            // CreateControllersNode is non-public and has no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllersNode", 36)]
            set {
                // The empty Type array selects the overload with no parameters. Uncurrify turns
                // Func<XmlNode> into Func<FentaniaActionsInfoController, XmlNode>, so the stored
                // delegate still takes the receiver as its only argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateControllersNode", typeof(global::System.Xml.XmlNode), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(string, string, string)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string, global::System.Xml.XmlNode> CreateNodeStringStringString {
            // This CreateNode overload is public, so the attribute carries 20 and the setter calls
            // SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
            set {
                // Three overloads share the name CreateNode, so only the Type array tells them
                // apart. This one lists string, string, string: three entries, matching the three
                // string parameters of the delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, string, string, string, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(string),
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(global::System.Xml.XmlNodeType, string, string)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlNodeType, string, string, global::System.Xml.XmlNode> CreateNodeXmlNodeTypeStringString {
            // The second CreateNode overload is also public; only its parameter list separates it
            // from the one above.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
            set {
                // XmlNodeType, string, string has three entries like the all-string overload and
                // differs from it only in the first entry. A test that shims one of these two does
                // not affect calls to the other.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNodeType, string, string, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::System.Xml.XmlNodeType),
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(global::System.Xml.XmlNodeType, string, string, string)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlNodeType, string, string, string, global::System.Xml.XmlNode> CreateNodeXmlNodeTypeStringStringString {
            // The third CreateNode overload is public as well, with four parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
            set {
                // Four entries, XmlNodeType followed by three strings, so the array length alone
                // separates this overload from the two three-entry ones. Uncurrify prepends the
                // controller, making the stored delegate take five arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNodeType, string, string, string, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::System.Xml.XmlNodeType),
                            typeof(string),
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateTemplateNodeNode(global::DevExpress.ExpressApp.Frame)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Frame, global::System.Xml.XmlNode> CreateTemplateNodeNodeFrame {
            // CreateTemplateNodeNode is non-public and takes a DevExpress Frame.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateTemplateNodeNode", 36)]
            set {
                // The parameter type is Frame, and the detour covers any Frame passed to the
                // wrapped controller; other controllers keep their real CreateTemplateNodeNode.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Frame, global::System.Xml.XmlNode>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "CreateTemplateNodeNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Frame)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeActionContainersNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>> CustomizeActionContainersNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
            // The shimmed member is the add accessor of the event, named
            // add_CustomizeActionContainersNodeInfo as the compiler names event accessors.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeActionContainersNodeInfo", 20)]
            set {
                // Detouring add_ replaces the subscription itself. A handler passed to += on the
                // wrapped controller reaches this delegate and is attached only if the delegate
                // attaches it, which lets a test capture the handler. The return type is void and
                // the one Type entry is the handler's EventHandler type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>)});
            }
        }
        
        /// <summary>
        /// The remove accessor is shimmed separately from the add accessor. A test that detours
        /// only += leaves -= running the real accessor, and the reverse is also possible, so the
        /// two are set as a pair when both should be intercepted.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>> CustomizeActionContainersNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
            // The attribute names remove_CustomizeActionContainersNodeInfo, and this name must
            // match the string passed to ShimRuntime in the setter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeActionContainersNodeInfo", 20)]
            set {
                // The Type entry is the same EventHandler type as in the add setter. Only the
                // accessor name separates the two detours.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeActionNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>> CustomizeActionNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfActionBase {
            // The add accessor for the action node event is public like every accessor shimmed
            // here.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeActionNodeInfo", 20)]
            set {
                // The handler type is EventHandler of CustomizeNodeInfoArgs<ActionBase>. Uncurrify
                // adds the controller as the first argument, so the stored Action takes the
                // controller and the handler.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeActionNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>)});
            }
        }
        
        /// <summary>
        /// The remove counterpart for the action node event; a detour here intercepts -= on the
        /// wrapped controller only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>> CustomizeActionNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfActionBase {
            // The attribute and the ShimRuntime string both name remove_CustomizeActionNodeInfo;
            // keep them identical when renaming the event.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeActionNodeInfo", 20)]
            set {
                // The detour concerns only this.Instance. A handler removed from another
                // controller goes through the real accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeActionNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeContainerNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>> CustomizeContainerNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfContainerNodeInfo {
            // The add accessor of the container node event, public, set through
            // SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeContainerNodeInfo", 20)]
            set {
                // ContainerNodeInfo is written without a namespace. C# resolves it through the
                // enclosing namespaces Fentania.Controllers.Fakes, Fentania.Controllers and
                // Fentania, then the using directives, so moving this file to another namespace
                // can change which type it binds to.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>)});
            }
        }
        
        /// <summary>
        /// The remove accessor for the container node event, set independently of its add accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>> CustomizeContainerNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfContainerNodeInfo {
            // The accessor name used in the attribute, remove_CustomizeContainerNodeInfo, must
            // stay equal to the one in the setter below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeContainerNodeInfo", 20)]
            set {
                // The handler type again uses the unqualified ContainerNodeInfo, and it must
                // resolve to the same type as in the add setter for the two detours to describe
                // one event.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeControllerNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>> CustomizeControllerNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfController {
            // The add accessor for the single controller node event.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeControllerNodeInfo", 20)]
            set {
                // The event argument type is CustomizeNodeInfoArgs<Controller> with the DevExpress
                // Controller base class. The Type entry must name exactly this closed generic, or
                // the accessor is not found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeControllerNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>)});
            }
        }
        
        /// <summary>
        /// The remove counterpart for the controller node event; -= on the wrapped controller
        /// reaches this delegate once it is set.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>> CustomizeControllerNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfController {
            // The attribute names remove_CustomizeControllerNodeInfo, which is matched against the
            // accessor by name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeControllerNodeInfo", 20)]
            set {
                // The stored Action takes the controller and the handler, because Uncurrify
                // prepends the receiver, and it applies only to this.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeControllerNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeControllersNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>> CustomizeControllersNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
            // The add accessor for the event over the whole controllers collection.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeControllersNodeInfo", 20)]
            set {
                // The argument type nests LightDictionary<Type, Controller> inside
                // CustomizeNodeInfoArgs inside EventHandler. The typeof must repeat that nesting
                // exactly, including the Type and Controller arguments of LightDictionary.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeControllersNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>)});
            }
        }
        
        /// <summary>
        /// The remove accessor for the controllers collection event, with the same nested generic
        /// handler type as the add accessor above.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>> CustomizeControllersNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
            // The accessor name in the attribute is remove_CustomizeControllersNodeInfo, plural,
            // which separates it from the single-controller event.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeControllersNodeInfo", 20)]
            set {
                // The plural accessor name together with the LightDictionary-based handler type
                // keeps this detour apart from the single-controller one, although both concern
                // controllers.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeControllersNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeSingleChoiceItemInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>> CustomizeSingleChoiceItemInfoAddEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItem {
            // The add accessor for the event about one single-choice item.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeSingleChoiceItemInfo", 20)]
            set {
                // The event argument type wraps ChoiceActionItem, matching the AddSingleChoiceItem
                // method above, which takes the same item type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>)});
            }
        }
        
        /// <summary>
        /// The remove accessor for the single-choice item event, set independently of its add
        /// accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>> CustomizeSingleChoiceItemInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItem {
            // The name remove_CustomizeSingleChoiceItemInfo has no s after Item, which separates
            // it from the items event below.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeSingleChoiceItemInfo", 20)]
            set {
                // Only the wrapped controller is affected, because this.Instance is passed;
                // controllers not wrapped by this shim keep the real remove accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeSingleChoiceItemsInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>> CustomizeSingleChoiceItemsInfoAddEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItemCollection {
            // The add accessor for the event about a whole ChoiceActionItemCollection.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeSingleChoiceItemsInfo", 20)]
            set {
                // The argument type wraps ChoiceActionItemCollection, pairing with the
                // AddSingleChoiceItems method, which takes the same collection type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>)});
            }
        }
        
        /// <summary>
        /// The remove counterpart for the single-choice items event; the add and remove accessors
        /// are set through separate properties.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>> CustomizeSingleChoiceItemsInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItemCollection {
            // The attribute names remove_CustomizeSingleChoiceItemsInfo, with the s after Item, as
            // the setter does.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeSingleChoiceItemsInfo", 20)]
            set {
                // The handler type and accessor name must both match the event's declaration on
                // the controller for ShimRuntime to find the accessor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeTemplateNodeNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>> CustomizeTemplateNodeNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfFrame {
            // The add accessor for the template node event, whose arguments carry a DevExpress
            // Frame.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeTemplateNodeNodeInfo", 20)]
            set {
                // The Frame-based argument type pairs with CreateTemplateNodeNode, which takes the
                // same Frame type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "add_CustomizeTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>)});
            }
        }
        
        /// <summary>
        /// The remove accessor for the template node event, the last of the event pairs on the
        /// outer class.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>> CustomizeTemplateNodeNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfFrame {
            // The accessor name remove_CustomizeTemplateNodeNodeInfo repeats Node twice, as the
            // event is named, and the string must keep that spelling.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeTemplateNodeNodeInfo", 20)]
            set {
                // As with every remove setter here, the handler type equals the one in the
                // matching add setter and only the accessor name differs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "remove_CustomizeTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>)});
            }
        }

        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnControllerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Controller&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>> OnControllerNodeInfoCustomizeNodeInfoArgsOfController {
            // OnControllerNodeInfo is non-public, hence 36 and SetShimNonPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnControllerNodeInfo", 36)]
            set {
                // Uncurrify turns Action<CustomizeNodeInfoArgs<Controller>> into an Action taking
                // the controller first. With the detour set, calls to OnControllerNodeInfo on the
                // wrapped controller run the delegate instead of the real method, so a test can
                // inspect or alter the args it receives.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnControllerNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnControllersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Utils.LightDictionary&lt;System.Type, global::DevExpress.ExpressApp.Controller&gt;&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>> OnControllersNodeInfoCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
            // OnControllersNodeInfo is non-public and takes the LightDictionary-based args.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnControllersNodeInfo", 36)]
            set {
                // The one Type entry repeats the nested generic
                // CustomizeNodeInfoArgs<LightDictionary<Type, Controller>>. Its return type is
                // void, so the delegate is an Action and nothing is returned to the caller.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnControllersNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeActionContainersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;System.Collections.Generic.ICollection&lt;global::DevExpress.ExpressApp.Templates.IActionContainer&gt;&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>> OnCustomizeActionContainersNodeInfoCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
            // OnCustomizeActionContainersNodeInfo is non-public and takes the args over the action
            // container collection.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeActionContainersNodeInfo", 36)]
            set {
                // The args type wraps ICollection<IActionContainer>, the same closed type that
                // CreateActionContainersNode takes above, so one test can shim both with matching
                // types.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnCustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeActionNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ActionBase&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>> OnCustomizeActionNodeInfoCustomizeNodeInfoArgsOfActionBase {
            // OnCustomizeActionNodeInfo is non-public and takes args over ActionBase.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeActionNodeInfo", 36)]
            set {
                // The detour replaces the method only on this.Instance. Any derived action inside
                // the args reaches the delegate unchanged, because the parameter is declared over
                // ActionBase.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnCustomizeActionNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeContainerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;ContainerNodeInfo&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>> OnCustomizeContainerNodeInfoCustomizeNodeInfoArgsOfContainerNodeInfo {
            // OnCustomizeContainerNodeInfo is non-public and takes args over ContainerNodeInfo.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeContainerNodeInfo", 36)]
            set {
                // The unqualified ContainerNodeInfo here must resolve to the same type as in the
                // container event accessors, since the parameter signature is matched exactly.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnCustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeSingleChoiceItemInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ChoiceActionItem&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>> OnCustomizeSingleChoiceItemInfoCustomizeNodeInfoArgsOfChoiceActionItem {
            // OnCustomizeSingleChoiceItemInfo is non-public and takes args over one
            // ChoiceActionItem.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeSingleChoiceItemInfo", 36)]
            set {
                // The real method stays in place on every controller except the wrapped one,
                // because this.Instance is passed as the instance argument.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnCustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeSingleChoiceItemsInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>> OnCustomizeSingleChoiceItemsInfoCustomizeNodeInfoArgsOfChoiceActionItemCollection {
            // OnCustomizeSingleChoiceItemsInfo is non-public and takes args over a
            // ChoiceActionItemCollection.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeSingleChoiceItemsInfo", 36)]
            set {
                // The name differs from the single-item method only by the s, and the Type entry
                // differs by the collection type. Both must be right for ShimRuntime to pick this
                // method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnCustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>)});
            }
        }
        
        /// <summary>
        /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnTemplateNodeNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Frame&gt;)"/>Instanzmethode ab, und legt sie fest.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>> OnTemplateNodeNodeInfoCustomizeNodeInfoArgsOfFrame {
            // OnTemplateNodeNodeInfo is non-public and takes args over a Frame.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnTemplateNodeNodeInfo", 36)]
            set {
                // This is the last instance-bound detour of the outer class. Like the others, it
                // needs a shim built around an existing controller so that this.Instance refers to
                // the object the test exercises.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>(value), typeof(global::Fentania.Controllers.FentaniaActionsInfoController), this.Instance, "OnTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                            typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>)});
            }
        }
        
        /// <summary>
        /// Definiert Shims für alle Instanzmember der <see cref="global::Fentania.Controllers.FentaniaActionsInfoController"/>-Klasse.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.AddSingleChoiceItem(global::DevExpress.ExpressApp.Actions.ChoiceActionItem)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ChoiceActionItem, global::System.Xml.XmlNode> AddSingleChoiceItemChoiceActionItem {
                // Inside AllInstances the properties are static, so their values belong to the
                // whole type rather than to one shim object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddSingleChoiceItem", 36)]
                set {
                    // The delegate already takes the controller as its first argument, so it goes
                    // to ShimRuntime without Uncurrify. Null as the instance applies it to every
                    // FentaniaActionsInfoController, including ones created later by the code
                    // under test.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "AddSingleChoiceItem", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.AddSingleChoiceItems(global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection, global::System.Xml.XmlNode> AddSingleChoiceItemsChoiceActionItemCollection {
                // The AllInstances form of AddSingleChoiceItems, set through the non-public path
                // like its instance counterpart.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddSingleChoiceItems", 36)]
                set {
                    // The delegate receives the actual receiving controller as its first argument.
                    // A test can tell controllers apart there, which the instance-bound form does
                    // not need to do.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "AddSingleChoiceItems", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateActionContainersNode(System.Collections.Generic.ICollection{global::DevExpress.ExpressApp.Templates.IActionContainer})"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>, global::System.Xml.XmlNode> CreateActionContainersNodeICollectionOfIActionContainer {
                // The AllInstances detour for CreateActionContainersNode, matched by name and the
                // closed ICollection<IActionContainer> parameter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActionContainersNode", 36)]
                set {
                    // With null as the instance, every controller's CreateActionContainersNode
                    // runs this delegate. The collection argument reaches it exactly as the caller
                    // passed it.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateActionContainersNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateActionNode(global::DevExpress.ExpressApp.Actions.ActionBase)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Actions.ActionBase, global::System.Xml.XmlNode> CreateActionNodeActionBase {
                // The AllInstances detour for CreateActionNode, with one ActionBase parameter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateActionNode", 36)]
                set {
                    // The delegate's three type arguments are receiver, ActionBase and XmlNode, so
                    // the returned XmlNode replaces the real result for every controller.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateActionNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Actions.ActionBase)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateAttribute(string, string)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, string, string, global::System.Xml.XmlAttribute> CreateAttributeStringString {
                // CreateAttribute is public, so even in AllInstances its detour uses 20 and
                // SetShimPublicInstance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateAttribute", 20)]
                set {
                    // The stored Func takes the controller and two strings and returns
                    // XmlAttribute. The two string entries must stay in declared order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateAttribute", typeof(global::System.Xml.XmlAttribute), new System.Type[] {
                                typeof(string),
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateContainerNode(global::DevExpress.ExpressApp.Templates.IActionContainer, string)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Templates.IActionContainer, string, global::System.Xml.XmlNode> CreateContainerNodeIActionContainerString {
                // The AllInstances detour for CreateContainerNode, taking a container and a string
                // after the receiver.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateContainerNode", 36)]
                set {
                    // The order IActionContainer, string in the Type array follows the declared
                    // parameters and matches the order of the delegate's type arguments after the
                    // receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateContainerNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Templates.IActionContainer),
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateControllerNode(global::DevExpress.ExpressApp.Controller)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Controller, global::System.Xml.XmlNode> CreateControllerNodeController {
                // The AllInstances detour for CreateControllerNode, with one DevExpress Controller
                // parameter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllerNode", 36)]
                set {
                    // Every controller's CreateControllerNode runs this delegate, whichever
                    // concrete Controller is passed in.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateControllerNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Controller)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateControllersNode"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNode> CreateControllersNode {
                // The AllInstances detour for the parameterless CreateControllersNode.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateControllersNode", 36)]
                set {
                    // The empty Type array selects the overload with no parameters, so the
                    // delegate takes only the receiving controller and returns the XmlNode to use.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateControllersNode", typeof(global::System.Xml.XmlNode), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(string, string, string)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, string, string, string, global::System.Xml.XmlNode> CreateNodeStringStringString {
                // The public three-string CreateNode overload in its type-wide form.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
                set {
                    // Three string entries separate this from the XmlNodeType overloads. A
                    // delegate set here does not affect calls to either of them.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(string),
                                typeof(string),
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(global::System.Xml.XmlNodeType, string, string)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNodeType, string, string, global::System.Xml.XmlNode> CreateNodeXmlNodeTypeStringString {
                // The public XmlNodeType, string, string overload in its type-wide form.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
                set {
                    // This array and the all-string one both have three entries and differ only in
                    // the first type, so changing XmlNodeType here would silently point the detour
                    // at a different overload or at none.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::System.Xml.XmlNodeType),
                                typeof(string),
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateNode(global::System.Xml.XmlNodeType, string, string, string)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::System.Xml.XmlNodeType, string, string, string, global::System.Xml.XmlNode> CreateNodeXmlNodeTypeStringStringString {
                // The public four-parameter CreateNode overload in its type-wide form.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateNode", 20)]
                set {
                    // The four entries, XmlNodeType and three strings, select the longest
                    // overload. The stored delegate takes five arguments, counting the receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::System.Xml.XmlNodeType),
                                typeof(string),
                                typeof(string),
                                typeof(string)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CreateTemplateNodeNode(global::DevExpress.ExpressApp.Frame)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.FentaniaActionsInfoController, global::DevExpress.ExpressApp.Frame, global::System.Xml.XmlNode> CreateTemplateNodeNodeFrame {
                // The AllInstances detour for CreateTemplateNodeNode, taking a Frame after the
                // receiver.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateTemplateNodeNode", 36)]
                set {
                    // It applies to every controller; a test that only needs one controller
                    // changed uses the instance property of the same name instead.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "CreateTemplateNodeNode", typeof(global::System.Xml.XmlNode), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Frame)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeActionContainersNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>> CustomizeActionContainersNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
                // The type-wide add accessor for the action containers event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeActionContainersNodeInfo", 20)]
                set {
                    // For every controller, += on this event calls the delegate with the
                    // controller and the handler instead of attaching the handler, unless the
                    // delegate attaches it itself.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the action containers event. It is set
            /// independently, so a test that intercepts += on all controllers may also need to
            /// intercept -= here.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>> CustomizeActionContainersNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
                // The accessor name remove_CustomizeActionContainersNodeInfo is matched by string,
                // so it must track any rename of the event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeActionContainersNodeInfo", 20)]
                set {
                    // Null as the instance applies the detour to the remove accessor of every
                    // controller, not only to one wrapped object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeActionNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>> CustomizeActionNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfActionBase {
                // The type-wide add accessor for the action node event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeActionNodeInfo", 20)]
                set {
                    // The handler type is EventHandler of CustomizeNodeInfoArgs<ActionBase>, and
                    // the stored Action takes the receiving controller first.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeActionNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the action node event, set apart from the add
            /// accessor above.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>> CustomizeActionNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfActionBase {
                // The accessor name in the attribute must stay equal to the string in the setter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeActionNodeInfo", 20)]
                set {
                    // Every controller's -= for this event reaches the delegate once it is set.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeActionNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeContainerNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>> CustomizeContainerNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfContainerNodeInfo {
                // The type-wide add accessor for the container node event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeContainerNodeInfo", 20)]
                set {
                    // As in the outer class, ContainerNodeInfo is resolved through the enclosing
                    // namespaces and the using directives, not written with its namespace.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the container node event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>> CustomizeContainerNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfContainerNodeInfo {
                // The attribute names remove_CustomizeContainerNodeInfo, which is matched against
                // the event's remove accessor by name.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeContainerNodeInfo", 20)]
                set {
                    // The Type entry must equal the one in the add setter above, so that both
                    // detours describe accessors of the same event.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeControllerNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>> CustomizeControllerNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfController {
                // The type-wide add accessor for the single controller node event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeControllerNodeInfo", 20)]
                set {
                    // The handler's args wrap the DevExpress Controller base class. For every
                    // controller, subscriptions with that handler type reach the delegate.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeControllerNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the single controller node event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>> CustomizeControllerNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfController {
                // The singular name remove_CustomizeControllerNodeInfo separates it from the
                // plural controllers event below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeControllerNodeInfo", 20)]
                set {
                    // Null as the instance applies the detour to every controller's remove
                    // accessor for this event.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeControllerNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeControllersNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>> CustomizeControllersNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
                // The type-wide add accessor for the controllers collection event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeControllersNodeInfo", 20)]
                set {
                    // The nested generic LightDictionary<Type, Controller> inside
                    // CustomizeNodeInfoArgs inside EventHandler must match the event's declared
                    // handler type exactly.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeControllersNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the controllers collection event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>> CustomizeControllersNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
                // The plural accessor name must stay in step with the event's name, as in the add
                // accessor.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeControllersNodeInfo", 20)]
                set {
                    // The same nested handler type as the add setter; only the accessor name
                    // separates the two detours.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeControllersNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeSingleChoiceItemInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>> CustomizeSingleChoiceItemInfoAddEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItem {
                // The type-wide add accessor for the single-choice item event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeSingleChoiceItemInfo", 20)]
                set {
                    // The args wrap one ChoiceActionItem, and the stored Action takes the
                    // receiving controller and the handler.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the single-choice item event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>> CustomizeSingleChoiceItemInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItem {
                // The name has no s after Item, which keeps it apart from the items event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeSingleChoiceItemInfo", 20)]
                set {
                    // Every controller's -= for this event runs the delegate once it is set.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeSingleChoiceItemsInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>> CustomizeSingleChoiceItemsInfoAddEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItemCollection {
                // The type-wide add accessor for the single-choice items event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeSingleChoiceItemsInfo", 20)]
                set {
                    // The args wrap ChoiceActionItemCollection, matching the collection taken by
                    // AddSingleChoiceItems.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the single-choice items event.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>> CustomizeSingleChoiceItemsInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfChoiceActionItemCollection {
                // The accessor name includes the s after Item and must match the setter's string.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeSingleChoiceItemsInfo", 20)]
                set {
                    // The Type entry equals the add setter's one, so the two detours cover both
                    // accessors of one event.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.CustomizeTemplateNodeNodeInfo"/>-Indexerereignisse ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>> CustomizeTemplateNodeNodeInfoAddEventHandlerOfCustomizeNodeInfoArgsOfFrame {
                // The type-wide add accessor for the template node event.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeTemplateNodeNodeInfo", 20)]
                set {
                    // The args wrap a DevExpress Frame, the same type taken by
                    // CreateTemplateNodeNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "add_CustomizeTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>)});
                }
            }
            
            /// <summary>
            /// The type-wide remove accessor for the template node event, the last event pair in
            /// this class.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>> CustomizeTemplateNodeNodeInfoRemoveEventHandlerOfCustomizeNodeInfoArgsOfFrame {
                // The doubled Node in remove_CustomizeTemplateNodeNodeInfo follows the event's
                // name and must be kept as written.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeTemplateNodeNodeInfo", 20)]
                set {
                    // Null as the instance applies the detour to every controller's remove
                    // accessor for this event.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "remove_CustomizeTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>>)});
                }
            }

            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnControllerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Controller&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>> OnControllerNodeInfoCustomizeNodeInfoArgsOfController {
                // OnControllerNodeInfo is non-public, so its type-wide detour uses 36 and
                // SetShimNonPublicInstance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnControllerNodeInfo", 36)]
                set {
                    // The stored Action takes the receiving controller and the args. Every
                    // controller calling OnControllerNodeInfo runs it instead of the real method.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnControllerNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Controller>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnControllersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Utils.LightDictionary&lt;System.Type, global::DevExpress.ExpressApp.Controller&gt;&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>> OnControllersNodeInfoCustomizeNodeInfoArgsOfLightDictionaryOfTypeController {
                // The type-wide detour for OnControllersNodeInfo with its LightDictionary-based
                // args.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnControllersNodeInfo", 36)]
                set {
                    // The Type entry repeats the full nested generic, and the return type is void,
                    // so the delegate returns nothing.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnControllersNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Utils.LightDictionary<System.Type, global::DevExpress.ExpressApp.Controller>>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeActionContainersNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;System.Collections.Generic.ICollection&lt;global::DevExpress.ExpressApp.Templates.IActionContainer&gt;&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>> OnCustomizeActionContainersNodeInfoCustomizeNodeInfoArgsOfICollectionOfIActionContainer {
                // The type-wide detour for OnCustomizeActionContainersNodeInfo.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeActionContainersNodeInfo", 36)]
                set {
                    // The args type wraps ICollection<IActionContainer>, the same closed type used
                    // by CreateActionContainersNode.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnCustomizeActionContainersNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<System.Collections.Generic.ICollection<global::DevExpress.ExpressApp.Templates.IActionContainer>>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeActionNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ActionBase&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>> OnCustomizeActionNodeInfoCustomizeNodeInfoArgsOfActionBase {
                // The type-wide detour for OnCustomizeActionNodeInfo, with args over ActionBase.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeActionNodeInfo", 36)]
                set {
                    // Any derived action inside the args reaches the delegate, since the parameter
                    // is declared over ActionBase.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnCustomizeActionNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ActionBase>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeContainerNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;ContainerNodeInfo&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>> OnCustomizeContainerNodeInfoCustomizeNodeInfoArgsOfContainerNodeInfo {
                // The type-wide detour for OnCustomizeContainerNodeInfo, with args over the
                // unqualified ContainerNodeInfo.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeContainerNodeInfo", 36)]
                set {
                    // The args type must resolve to the same ContainerNodeInfo as in the container
                    // event accessors for the signature to match.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnCustomizeContainerNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<ContainerNodeInfo>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeSingleChoiceItemInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ChoiceActionItem&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>> OnCustomizeSingleChoiceItemInfoCustomizeNodeInfoArgsOfChoiceActionItem {
                // The type-wide detour for OnCustomizeSingleChoiceItemInfo, with args over one
                // ChoiceActionItem.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeSingleChoiceItemInfo", 36)]
                set {
                    // Every controller's call to this method runs the delegate with the receiving
                    // controller as the first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnCustomizeSingleChoiceItemInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItem>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnCustomizeSingleChoiceItemsInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>> OnCustomizeSingleChoiceItemsInfoCustomizeNodeInfoArgsOfChoiceActionItemCollection {
                // The type-wide detour for OnCustomizeSingleChoiceItemsInfo, with args over a
                // ChoiceActionItemCollection.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeSingleChoiceItemsInfo", 36)]
                set {
                    // The name and the collection-based Type entry must both be right to pick this
                    // method rather than the single-item one.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnCustomizeSingleChoiceItemsInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Actions.ChoiceActionItemCollection>)});
                }
            }
            
            /// <summary>
            /// Ruft die Shims <see cref="global::Fentania.Controllers.FentaniaActionsInfoController.OnTemplateNodeNodeInfo(global::Fentania.Base.CustomizeNodeInfoArgs&lt;global::DevExpress.ExpressApp.Frame&gt;)"/>Instanzmethode ab, und legt sie fest.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.FentaniaActionsInfoController, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>> OnTemplateNodeNodeInfoCustomizeNodeInfoArgsOfFrame {
                // The type-wide detour for OnTemplateNodeNodeInfo, with args over a Frame.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnTemplateNodeNodeInfo", 36)]
                set {
                    // This is the last type-wide detour. Like every AllInstances property it has
                    // no getter, and it keeps applying to all controllers until the shims context
                    // that was active when it was set ends.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.FentaniaActionsInfoController), null, "OnTemplateNodeNodeInfo", typeof(void), new System.Type[] {
                                typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.Frame>)});
                }
            }
        }
    }
}
