/*
 * Lets tests swap the behaviour of MessageObject's constructors, property accessors and methods
 * for delegates while Microsoft Fakes shims are active. Each setter gives ShimRuntime the
 * delegate, the target member's name, its return type and its parameter types, and these pick
 * exactly one overload. Members on ShimMessageObject reach either the wrapped Instance (instance
 * members) or the type itself (static members and constructors). AllInstances registers detours
 * for every MessageObject, and Behavior sets what members without a detour do. The properties are
 * write-only, so a registered detour cannot be read back, only replaced.
 */
namespace Fentania.Utils.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.SystemModule;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Shimklasse für <see cref="Fentania.Utils.MessageObject" />.
    /// </summary>
    [DebuggerDisplay("Shim von MessageObject")]
    [DebuggerNonUserCode()]
    [ShimClass(typeof(Fentania.Utils.MessageObject))]
    public class ShimMessageObject : ShimBase<Fentania.Utils.MessageObject>
    {
        /// <summary>
        /// Takes no caller-supplied object; use the other constructor to detour members of a
        /// MessageObject the test already holds.
        /// </summary>
        public ShimMessageObject()
        {
        }
        
        /// <summary>
        /// Binds this shim to the given object, so the instance-level setters below change only
        /// that object's members.
        /// </summary>
        public ShimMessageObject(MessageObject instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// ActionSuccess is static, so the delegate takes the four arguments directly and no
        /// receiver is bound.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.Actions.ActionBase, string, string> ActionSuccessShowViewParametersActionBaseStringString
        {
            [ShimMethod("ActionSuccess", 24)]
            set
            {
                // The typeof list after the return type must match the real parameter order
                // exactly, since it alone picks this overload.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "ActionSuccess", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.Actions.ActionBase), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Die aktuelle Verhaltensweise für die Fakes auf dieser Schnittstelle auf <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" /> setzen.
        /// </summary>
        static public void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so it replaces whatever behaviour was attached to
            // MessageObject before.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Die aktuelle Verhaltensweise für die Fakes auf dieser Schnittstelle auf <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> setzen.
        /// </summary>
        static public void BehaveAsNotImplemented()
        {
            // After this, calls to MessageObject members without a registered detour fail instead
            // of running their normal code.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Das Standardverhalten der Shims auf diesem Typ ändern.
        /// </summary>
        static public Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behaviour is attached to the MessageObject type as a whole, not to
            // the wrapped Instance.
            set
            {
                ShimBehaviors.AttachToType(typeof(Fentania.Utils.MessageObject), value);
            }
        }
        
        public FakesDelegates.Func<string> CaptionGet
        {
            [ShimMethod("get_Caption", 20)]
            set
            {
                // Uncurrify turns the receiver-less Func<string> into one that also takes the
                // MessageObject, and passing Instance limits the detour to that object; e.g.
                // CaptionGet = () => "X" makes only Instance.Caption read "X".
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, string>(), typeof(MessageObject), (object)Instance, "get_Caption", typeof(string));
            }
        }
        
        public FakesDelegates.Action<string> CaptionSetString
        {
            [ShimMethod("set_Caption", 20)]
            set
            {
                // Same pattern as the Caption getter, but the extra typeof(string) after
                // typeof(void) matches the setter's value parameter.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, string>(), typeof(MessageObject), (object)Instance, "set_Caption", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Constructor detours take the object being built as their first argument, so no Uncurrify
        /// is needed.
        /// </summary>
        static public FakesDelegates.Action<MessageObject> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null target registers the detour for every construction, which is why this
                // property is static.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Differs from the parameterless constructor detour only in the parameter type list given
        /// to ShimRuntime.
        /// </summary>
        static public FakesDelegates.Action<MessageObject, string, string> ConstructorStringString
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // Two string parameters select the two-string constructor; any other list would
                // select a different overload or none.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// Third constructor overload; object[] is the last parameter, matching the delegate's last
        /// type argument.
        /// </summary>
        static public FakesDelegates.Action<MessageObject, string, string, object[]> ConstructorStringStringObjectArray
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, ".ctor", typeof(void),
                        typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Static detour; the delegate receives ShowViewParameters, XafApplication, two strings and
        /// the object array in the target's order.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, string, string, object[]> CreateMessageErrorShowViewParametersXafApplicationStringStringObjectArray
        {
            [ShimMethod("CreateMessageError", 24)]
            set
            {
                // Shares its parameter list with CreateMessageInfo, CreateMessageSuccess and
                // CreateMessageWarning, so only the name string here tells them apart.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessageError", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Same shape as the error variant; only the target method name differs.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, string, string, object[]> CreateMessageInfoShowViewParametersXafApplicationStringStringObjectArray
        {
            [ShimMethod("CreateMessageInfo", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessageInfo", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Verwendet <see cref="M:Fentania.Utils.MessageObject.CreateMessage``1(DevExpress.ExpressApp.ShowViewParameters,DevExpress.ExpressApp.XafApplication,Fentania.Utils.MessageType)" />
        /// </summary>
        [ShimMethod("CreateMessage", 20)]
        public void CreateMessageOf1ShowViewParametersXafApplicationMessageType<DialogControllerType>(FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType> shim)
            where DialogControllerType : DialogController, new()
        {
            // The Type array closes the generic CreateMessage over DialogControllerType, so the
            // detour covers only that instantiation; one registered with DialogController as the
            // type argument does not change calls that use a derived controller type.
            ShimRuntime.SetGenericShimPublicInstance((System.Delegate)shim.Uncurrify<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType>(), typeof(MessageObject), (object)Instance, "CreateMessage", new System.Type[] {
                        typeof(DialogControllerType)}, typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType));
        }
        
        /// <summary>
        /// Verwendet <see cref="M:Fentania.Utils.MessageObject.CreateMessage``1(DevExpress.ExpressApp.ShowViewParameters,DevExpress.ExpressApp.XafApplication,Fentania.Utils.MessageType,System.String,System.String,System.Object[])" />
        /// </summary>
        [ShimMethod("CreateMessage", 24)]
        static public void CreateMessageOf1ShowViewParametersXafApplicationMessageTypeStringStringObjectArray<DialogControllerType>(FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, string, string, object[]> shim)
            where DialogControllerType : DialogController, new()
        {
            // Static generic overload: the delegate is passed as is, with no receiver, and the
            // Type array again fixes the generic argument.
            ShimRuntime.SetGenericShimPublicStatic((System.Delegate)shim, typeof(MessageObject), "CreateMessage", new System.Type[] {
                        typeof(DialogControllerType)}, typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType),
                        typeof(string), typeof(string), typeof(object[]));
        }
        
        /// <summary>
        /// Non-generic three-argument CreateMessage on Instance; the generic method of the same
        /// name is kept apart because this registration passes no Type array.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType> CreateMessageShowViewParametersXafApplicationMessageType
        {
            [ShimMethod("CreateMessage", 20)]
            set
            {
                // Uncurrify adds the MessageObject receiver before the three arguments so the
                // runtime can call it for Instance only.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType>(), typeof(MessageObject), (object)Instance, "CreateMessage", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType));
            }
        }
        
        /// <summary>
        /// Differs from the three-argument overload only by the trailing DialogController
        /// parameter, which must also be in the type list.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, DevExpress.ExpressApp.SystemModule.DialogController> CreateMessageShowViewParametersXafApplicationMessageTypeDialogController
        {
            [ShimMethod("CreateMessage", 20)]
            set
            {
                // Binds to Instance like the other instance setters, with the receiver added in
                // front of the four arguments.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, DevExpress.ExpressApp.SystemModule.DialogController>(), typeof(MessageObject), (object)Instance, "CreateMessage", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType), typeof(DevExpress.ExpressApp.SystemModule.DialogController));
            }
        }
        
        /// <summary>
        /// Seven-parameter static overload; DialogController comes between the second string and
        /// the object array, and the type list below keeps that order.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, string, string, DevExpress.ExpressApp.SystemModule.DialogController, object[]> CreateMessageShowViewParametersXafApplicationMessageTypeStringStringDialogControllerObjectArray
        {
            [ShimMethod("CreateMessage", 24)]
            set
            {
                // Passing the types in another order would select a different overload or none.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessage", typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters),
                        typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType), typeof(string), typeof(string), typeof(DevExpress.ExpressApp.SystemModule.DialogController),
                        typeof(object[]));
            }
        }
        
        /// <summary>
        /// Same as the seven-parameter static overload but without the DialogController, so it
        /// targets a different CreateMessage.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, string, string, object[]> CreateMessageShowViewParametersXafApplicationMessageTypeStringStringObjectArray
        {
            [ShimMethod("CreateMessage", 24)]
            set
            {
                // Static, so there is no Instance and no Uncurrify.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessage", typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters),
                        typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType), typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Static success variant with the same parameter list as the error, info and warning ones.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, string, string, object[]> CreateMessageSuccessShowViewParametersXafApplicationStringStringObjectArray
        {
            [ShimMethod("CreateMessageSuccess", 24)]
            set
            {
                // Only the name string here sets this apart from the other static message helpers.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessageSuccess", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Static warning variant; registered the same way as the success variant.
        /// </summary>
        static public FakesDelegates.Action<DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, string, string, object[]> CreateMessageWarningShowViewParametersXafApplicationStringStringObjectArray
        {
            [ShimMethod("CreateMessageWarning", 24)]
            set
            {
                // Parameter types match those of the other static message helpers.
                ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(MessageObject), "CreateMessageWarning", typeof(void),
                        typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(string), typeof(string), typeof(object[]));
            }
        }
        
        /// <summary>
        /// Func detour: the delegate gets the MessageType and returns the string the real method
        /// would return.
        /// </summary>
        public FakesDelegates.Func<Fentania.Utils.MessageType, string> GetDetailViewIdMessageType
        {
            [ShimMethod("GetDetailViewId", 20)]
            set
            {
                // The return type typeof(string) comes before the single MessageType parameter
                // type, as in every registration here.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, MessageType, string>(), typeof(MessageObject), (object)Instance, "GetDetailViewId", typeof(string), typeof(MessageType));
            }
        }
        
        /// <summary>
        /// Getter detour for Text on Instance only; works like the Caption getter.
        /// </summary>
        public FakesDelegates.Func<string> TextGet
        {
            [ShimMethod("get_Text", 20)]
            set
            {
                // Uncurrify supplies the MessageObject receiver the runtime passes to instance
                // detours.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, string>(), typeof(MessageObject), (object)Instance, "get_Text", typeof(string));
            }
        }
        
        /// <summary>
        /// Setter detour for Text; the delegate receives the assigned value.
        /// </summary>
        public FakesDelegates.Action<string> TextSetString
        {
            [ShimMethod("set_Text", 20)]
            set
            {
                // typeof(void) plus typeof(string) selects set_Text with its value parameter.
                ShimRuntime.SetShimPublicInstance((System.Delegate)value.Uncurrify<MessageObject, string>(), typeof(MessageObject), (object)Instance, "set_Text", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Klasse zum Bereitstellen von Stubs für alle Instanzen
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// The delegate already takes the MessageObject as its first argument, so it is passed
            /// without Uncurrify and the null target applies it to every instance.
            /// </summary>
            static public FakesDelegates.Func<MessageObject, string> CaptionGet
            {
                [ShimMethod("get_Caption", 20)]
                set
                {
                    // A null target means every MessageObject, not one particular object.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "get_Caption", typeof(string));
                }
            }
            
            /// <summary>
            /// All-instances Caption setter; the first delegate argument is the object being
            /// changed, the second the new value.
            /// </summary>
            static public FakesDelegates.Action<MessageObject, string> CaptionSetString
            {
                [ShimMethod("set_Caption", 20)]
                set
                {
                    // Registered like the getter, with the extra string parameter type for the
                    // value.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "set_Caption", typeof(void), typeof(string));
                }
            }
            
            /// <summary>
            /// Verwendet <see cref="M:Fentania.Utils.MessageObject.CreateMessage``1(DevExpress.ExpressApp.ShowViewParameters,DevExpress.ExpressApp.XafApplication,Fentania.Utils.MessageType)" />
            /// </summary>
            [ShimMethod("CreateMessage", 20)]
            static public void CreateMessageOf1ShowViewParametersXafApplicationMessageType<DialogControllerType>(FakesDelegates.Action<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType> shim)
                where DialogControllerType : DialogController, new()
            {
                // Generic all-instances variant: the Type array fixes the generic argument and the
                // null target covers every object.
                ShimRuntime.SetGenericShimPublicInstance((System.Delegate)shim, typeof(MessageObject), (object)null, "CreateMessage", new System.Type[] {
                            typeof(DialogControllerType)}, typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters), typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType));
            }
            
            /// <summary>
            /// Delegate carries the receiver explicitly, unlike the per-instance property of the
            /// same name above.
            /// </summary>
            static public FakesDelegates.Action<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType> CreateMessageShowViewParametersXafApplicationMessageType
            {
                [ShimMethod("CreateMessage", 20)]
                set
                {
                    // Parameter types match the non-generic three-argument CreateMessage.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "CreateMessage", typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters),
                            typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType));
                }
            }
            
            /// <summary>
            /// Four-argument overload with a trailing DialogController, for every MessageObject.
            /// </summary>
            static public FakesDelegates.Action<MessageObject, DevExpress.ExpressApp.ShowViewParameters, DevExpress.ExpressApp.XafApplication, MessageType, DevExpress.ExpressApp.SystemModule.DialogController> CreateMessageShowViewParametersXafApplicationMessageTypeDialogController
            {
                [ShimMethod("CreateMessage", 20)]
                set
                {
                    // DialogController must be last in the type list to match the delegate's
                    // order.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "CreateMessage", typeof(void), typeof(DevExpress.ExpressApp.ShowViewParameters),
                            typeof(DevExpress.ExpressApp.XafApplication), typeof(MessageType), typeof(DevExpress.ExpressApp.SystemModule.DialogController));
                }
            }
            
            /// <summary>
            /// The delegate receives the object and the MessageType and returns the string.
            /// </summary>
            static public FakesDelegates.Func<MessageObject, Fentania.Utils.MessageType, string> GetDetailViewIdMessageType
            {
                [ShimMethod("GetDetailViewId", 20)]
                set
                {
                    // typeof(string) is the return type; MessageType is the only parameter type.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "GetDetailViewId", typeof(string), typeof(MessageType));
                }
            }
            
            /// <summary>
            /// All-instances Text getter; the delegate gets the object whose Text is read.
            /// </summary>
            static public FakesDelegates.Func<MessageObject, string> TextGet
            {
                [ShimMethod("get_Text", 20)]
                set
                {
                    // No parameter types after the return type, matching the parameterless getter.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "get_Text", typeof(string));
                }
            }
            
            /// <summary>
            /// All-instances Text setter; the delegate gets the object and the new value.
            /// </summary>
            static public FakesDelegates.Action<MessageObject, string> TextSetString
            {
                [ShimMethod("set_Text", 20)]
                set
                {
                    // typeof(void) then typeof(string) selects set_Text with its value parameter.
                    ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(MessageObject), (object)null, "set_Text", typeof(void), typeof(string));
                }
            }
        }
    }
}
