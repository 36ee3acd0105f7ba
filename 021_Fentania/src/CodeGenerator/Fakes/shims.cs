/*
 * Lets tests running under Microsoft Fakes replace members of CodeGeneratorItem and
 * CodeGeneratorManager with their own delegates. Each write-only property hands its delegate to
 * ShimRuntime, keyed by target type, member name, return type and parameter types, so later calls
 * to that member run the delegate instead of the real body. Instance-level properties tie the
 * detour to the one object in Instance. The nested AllInstances classes pass null instead, so the
 * detour covers every object of the type and receives the object as its first argument. Detours
 * only take effect while a ShimsContext is open and are dropped when it is disposed.
 */
namespace Fentania.CodeGenerator.Fakes {
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Detours for CodeGeneratorItem. Nothing is stored on this class itself: every property setter
    /// registers its delegate with ShimRuntime at once, so reading a property back is impossible
    /// and assigning again replaces the earlier detour.
    /// </summary>
    [ShimClassAttribute(typeof(CodeGeneratorItem))]
    [DebuggerDisplay("Shim von CodeGeneratorItem")]
    [DebuggerNonUserCode]
    public class ShimCodeGeneratorItem : ShimBase<CodeGeneratorItem> {
        
        /// <summary>
        /// Leaves the choice of wrapped object to ShimBase; detours set through this shim reach
        /// only the object exposed as Instance.
        /// </summary>
        public ShimCodeGeneratorItem() {
        }
        
        /// <summary>
        /// Wraps an existing item. Every instance-level registration below passes this.Instance, so
        /// only calls on that object are redirected and other CodeGeneratorItem objects keep their
        /// real behaviour.
        /// </summary>
        public ShimCodeGeneratorItem(CodeGeneratorItem instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Uncurrify turns the parameterless delegate into one that takes the CodeGeneratorItem as
        /// its first argument, which is the shape ShimRuntime stores. For example,
        /// shim.AssemblyFileNameGet = () =&gt; "a.dll" makes shim.Instance.AssemblyFileName read
        /// "a.dll", while other items still run the real getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> AssemblyFileNameGet {
            // The attribute names the member this property detours. Its string and number must
            // match the name and the Public/NonPublic registration call in the setter, which here
            // is 20 with SetShimPublicInstance.
            [ShimMethodAttribute("get_AssemblyFileName", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "get_AssemblyFileName", typeof(System.String));
            }
        }
        
        /// <summary>
        /// The setter being detoured is non-public, hence SetShimNonPublicInstance and 36 in the
        /// attribute. A detour here catches writes the class makes to itself; with (v) =&gt; { }
        /// the real setter never runs for this object.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> AssemblyFileNameSetString {
            [ShimMethodAttribute("set_AssemblyFileName", 36)]
            set {
                // The Type array lists the parameter types so the runtime binds the
                // one-string-argument overload; typeof(void) is the return type.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "set_AssemblyFileName", typeof(void), new Type[] {
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// Only a getter detour exists for AssemblyFilePath in this class. A test that needs a
        /// fixed path replaces the read itself, for example () =&gt; @"C:\tmp\a.dll".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> AssemblyFilePathGet {
            [ShimMethodAttribute("get_AssemblyFilePath", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "get_AssemblyFilePath", typeof(System.String));
            }
        }
        
        /// <summary>
        /// Attaches ShimBehaviors.CurrentProxy to the whole type. Members without their own detour
        /// then follow whatever ShimBehaviors.Current is at call time, not a behaviour fixed when
        /// this runs.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// After this, any CodeGeneratorItem member with no detour of its own throws when called.
        /// That reveals members the code under test touches without the test having planned for
        /// them.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only and type-wide: the behaviour is attached to typeof(CodeGeneratorItem) and
        /// covers all its objects, not just Instance.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CodeGeneratorItem), value);
            }
        }
        
        /// <summary>
        /// Static because no object exists yet when a constructor runs, so the instance argument is
        /// null. The delegate gets the object being built plus the manager and string arguments,
        /// and runs in place of the real constructor. Any setup that constructor does is skipped
        /// unless the delegate repeats it.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, Fentania.CodeGenerator.CodeGeneratorManager, System.String> ConstructorCodeGeneratorManagerString {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, ".ctor", typeof(void), new Type[] {
                            typeof(Fentania.CodeGenerator.CodeGeneratorManager), 
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// Replaces the Id getter on this object only, for example () =&gt; "item-1" so lookups by
        /// Id see a known value.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> IdGet {
            [ShimMethodAttribute("get_Id", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "get_Id", typeof(System.String));
            }
        }
        
        /// <summary>
        /// Non-public setter of Id. Like the other Set detours, it takes the value being assigned;
        /// the instance is supplied by Uncurrify.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> IdSetString {
            [ShimMethodAttribute("set_Id", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "set_Id", typeof(void), new Type[] {
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// Lets a test hand this item a chosen manager, such as the Instance of a
        /// ShimCodeGeneratorManager, so calls through Manager reach detours configured there.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorManager> ManagerGet {
            [ShimMethodAttribute("get_Manager", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, Fentania.CodeGenerator.CodeGeneratorManager>(), typeof(CodeGeneratorItem), this.Instance, "get_Manager", typeof(Fentania.CodeGenerator.CodeGeneratorManager));
            }
        }
        
        /// <summary>
        /// Detours the non-public Manager setter. The delegate receives the manager being assigned
        /// and decides whether anything is kept.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorManager> ManagerSetCodeGeneratorManager {
            [ShimMethodAttribute("set_Manager", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorItem, Fentania.CodeGenerator.CodeGeneratorManager>(), typeof(CodeGeneratorItem), this.Instance, "set_Manager", typeof(void), new Type[] {
                            typeof(Fentania.CodeGenerator.CodeGeneratorManager)});
            }
        }
        
        /// <summary>
        /// The delegate's bool becomes the method's return value. () =&gt; true makes callers see a
        /// successful reset without the real method running.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> ResetGeneratedAssembly {
            [ShimMethodAttribute("ResetGeneratedAssembly", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.Boolean>(), typeof(CodeGeneratorItem), this.Instance, "ResetGeneratedAssembly", typeof(System.Boolean));
            }
        }
        
        /// <summary>
        /// Public void method with one string argument, registered through the public path with an
        /// explicit parameter list. A delegate such as s =&gt; saved.Add(s) records what would have
        /// been written.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> SaveSourceCodeString {
            [ShimMethodAttribute("SaveSourceCode", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "SaveSourceCode", typeof(void), new Type[] {
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// Getter detour for SourceCodeFileName on Instance only; pair it with
        /// SourceCodeFileNameSetString when a test needs both reads and writes under its control.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> SourceCodeFileNameGet {
            [ShimMethodAttribute("get_SourceCodeFileName", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "get_SourceCodeFileName", typeof(System.String));
            }
        }
        
        /// <summary>
        /// Non-public setter, so registration goes through SetShimNonPublicInstance with the single
        /// string parameter type.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> SourceCodeFileNameSetString {
            [ShimMethodAttribute("set_SourceCodeFileName", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "set_SourceCodeFileName", typeof(void), new Type[] {
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// As with AssemblyFilePath, only a read detour is offered here for SourceCodeFilePath.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> SourceCodeFilePathGet {
            [ShimMethodAttribute("get_SourceCodeFilePath", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorItem, System.String>(), typeof(CodeGeneratorItem), this.Instance, "get_SourceCodeFilePath", typeof(System.String));
            }
        }
        
        /// <summary>
        /// Type-wide counterparts of the instance properties above. Each passes null as the
        /// instance and skips Uncurrify, so every delegate must take the CodeGeneratorItem as its
        /// first parameter, for example (item) =&gt; item.Id + ".cs".
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Applies to every CodeGeneratorItem, including objects created after assignment while
            /// the context is open.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.String> AssemblyFileNameGet {
                [ShimMethodAttribute("get_AssemblyFileName", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_AssemblyFileName", typeof(System.String));
                }
            }
            
            /// <summary>
            /// The delegate receives the target item and the assigned string, in that order,
            /// matching the non-public setter's signature.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, System.String> AssemblyFileNameSetString {
                [ShimMethodAttribute("set_AssemblyFileName", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorItem), null, "set_AssemblyFileName", typeof(void), new Type[] {
                                typeof(System.String)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.String> AssemblyFilePathGet {
                [ShimMethodAttribute("get_AssemblyFilePath", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_AssemblyFilePath", typeof(System.String));
                }
            }
            
            /// <summary>
            /// A per-item answer can still be returned by branching on the item argument, since the
            /// delegate sees which object was called.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.String> IdGet {
                [ShimMethodAttribute("get_Id", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_Id", typeof(System.String));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, System.String> IdSetString {
                [ShimMethodAttribute("set_Id", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorItem), null, "set_Id", typeof(void), new Type[] {
                                typeof(System.String)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, Fentania.CodeGenerator.CodeGeneratorManager> ManagerGet {
                [ShimMethodAttribute("get_Manager", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_Manager", typeof(Fentania.CodeGenerator.CodeGeneratorManager));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, Fentania.CodeGenerator.CodeGeneratorManager> ManagerSetCodeGeneratorManager {
                [ShimMethodAttribute("set_Manager", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorItem), null, "set_Manager", typeof(void), new Type[] {
                                typeof(Fentania.CodeGenerator.CodeGeneratorManager)});
                }
            }
            
            /// <summary>
            /// The first parameter is the item whose ResetGeneratedAssembly was called; the bool
            /// returned is handed to the caller unchanged.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.Boolean> ResetGeneratedAssembly {
                [ShimMethodAttribute("ResetGeneratedAssembly", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "ResetGeneratedAssembly", typeof(System.Boolean));
                }
            }
            
            /// <summary>
            /// Two-argument Action: the item first, then the string the real SaveSourceCode would
            /// receive.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, System.String> SaveSourceCodeString {
                [ShimMethodAttribute("SaveSourceCode", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "SaveSourceCode", typeof(void), new Type[] {
                                typeof(System.String)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.String> SourceCodeFileNameGet {
                [ShimMethodAttribute("get_SourceCodeFileName", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_SourceCodeFileName", typeof(System.String));
                }
            }
            
            /// <summary>
            /// Same non-public registration as the instance variant, but with null in place of an
            /// object.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorItem, System.String> SourceCodeFileNameSetString {
                [ShimMethodAttribute("set_SourceCodeFileName", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorItem), null, "set_SourceCodeFileName", typeof(void), new Type[] {
                                typeof(System.String)});
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorItem, System.String> SourceCodeFilePathGet {
                [ShimMethodAttribute("get_SourceCodeFilePath", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorItem), null, "get_SourceCodeFilePath", typeof(System.String));
                }
            }
        }
    }
    
    /// <summary>
    /// Detours for CodeGeneratorManager, built the same way as those for CodeGeneratorItem:
    /// instance-level properties bind to Instance, and AllInstances covers the whole type.
    /// </summary>
    [ShimClassAttribute(typeof(CodeGeneratorManager))]
    [DebuggerDisplay("Shim von CodeGeneratorManager")]
    [DebuggerNonUserCode]
    public class ShimCodeGeneratorManager : ShimBase<CodeGeneratorManager> {
        
        /// <summary>
        /// Leaves the wrapped manager to ShimBase; detours set here apply only to Instance.
        /// </summary>
        public ShimCodeGeneratorManager() {
        }
        
        /// <summary>
        /// Wraps an existing manager so only calls on that object are redirected.
        /// </summary>
        public ShimCodeGeneratorManager(CodeGeneratorManager instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Lets a test return its own DevExpress XafApplication from Application for this manager
        /// only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.XafApplication> ApplicationGet {
            [ShimMethodAttribute("get_Application", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorManager, DevExpress.ExpressApp.XafApplication>(), typeof(CodeGeneratorManager), this.Instance, "get_Application", typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// The Application setter is non-public, so it is registered through
        /// SetShimNonPublicInstance with 36 in the attribute.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
            [ShimMethodAttribute("set_Application", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorManager, DevExpress.ExpressApp.XafApplication>(), typeof(CodeGeneratorManager), this.Instance, "set_Application", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Unshimmed manager members follow ShimBehaviors.Current as it stands when each call
        /// happens.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Unshimmed manager members throw once this runs, which surfaces calls a test did not
        /// expect.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Type-wide: attaches the behaviour to typeof(CodeGeneratorManager), not to a single
        /// object.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CodeGeneratorManager), value);
            }
        }
        
        /// <summary>
        /// Static, with null as the instance. The delegate gets the manager under construction and
        /// the XafApplication argument, and replaces the constructor's own work.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorManager, DevExpress.ExpressApp.XafApplication> ConstructorXafApplication {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorManager), null, ".ctor", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// Uncurrify with three type arguments keeps the string parameter after the manager. A
        /// delegate like id =&gt; fakeItem returns that item for any key, in place of whatever the
        /// real method would do.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, Fentania.CodeGenerator.CodeGeneratorItem> GetCodeGeneratorItemString {
            [ShimMethodAttribute("GetCodeGeneratorItem", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorManager, System.String, Fentania.CodeGenerator.CodeGeneratorItem>(), typeof(CodeGeneratorManager), this.Instance, "GetCodeGeneratorItem", typeof(Fentania.CodeGenerator.CodeGeneratorItem), new Type[] {
                            typeof(System.String)});
            }
        }
        
        /// <summary>
        /// The returned string becomes the folder path callers receive, letting a test point any
        /// use of it at a directory it controls.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> GetTempFolder {
            [ShimMethodAttribute("GetTempFolder", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorManager, System.String>(), typeof(CodeGeneratorManager), this.Instance, "GetTempFolder", typeof(System.String));
            }
        }
        
        /// <summary>
        /// The delegate's dictionary is returned by reference, so entries the code under test adds
        /// or removes land in the test's own dictionary.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>> ItemsGet {
            [ShimMethodAttribute("get_Items", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<CodeGeneratorManager, Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>>(), typeof(CodeGeneratorManager), this.Instance, "get_Items", typeof(Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>));
            }
        }
        
        /// <summary>
        /// Detours the non-public Items setter. The assigned dictionary reaches the delegate, which
        /// decides whether the manager keeps it.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>> ItemsSetDictionaryOfStringCodeGeneratorItem {
            [ShimMethodAttribute("set_Items", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<CodeGeneratorManager, Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>>(), typeof(CodeGeneratorManager), this.Instance, "set_Items", typeof(void), new Type[] {
                            typeof(Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>)});
            }
        }
        
        /// <summary>
        /// Type-wide counterparts for CodeGeneratorManager. Delegates take the manager first
        /// because no Uncurrify is applied before registration with a null instance.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// One delegate answers Application for every manager; branch on the manager argument
            /// to tell objects apart.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorManager, DevExpress.ExpressApp.XafApplication> ApplicationGet {
                [ShimMethodAttribute("get_Application", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorManager), null, "get_Application", typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorManager, DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
                [ShimMethodAttribute("set_Application", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorManager), null, "set_Application", typeof(void), new Type[] {
                                typeof(DevExpress.ExpressApp.XafApplication)});
                }
            }
            
            /// <summary>
            /// Three-argument Func: the manager, the lookup string, then the CodeGeneratorItem to
            /// return.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorManager, System.String, Fentania.CodeGenerator.CodeGeneratorItem> GetCodeGeneratorItemString {
                [ShimMethodAttribute("GetCodeGeneratorItem", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorManager), null, "GetCodeGeneratorItem", typeof(Fentania.CodeGenerator.CodeGeneratorItem), new Type[] {
                                typeof(System.String)});
                }
            }
            
            /// <summary>
            /// Gives every manager the same temporary folder unless the delegate branches on its
            /// manager argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorManager, System.String> GetTempFolder {
                [ShimMethodAttribute("GetTempFolder", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorManager), null, "GetTempFolder", typeof(System.String));
                }
            }
            
            /// <summary>
            /// Returning one shared dictionary makes all managers see and change the same entries.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.CodeGenerator.CodeGeneratorManager, Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>> ItemsGet {
                [ShimMethodAttribute("get_Items", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(CodeGeneratorManager), null, "get_Items", typeof(Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>));
                }
            }
            
            /// <summary>
            /// Non-public Items setter for every manager, registered with the dictionary type as
            /// its only parameter.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.CodeGenerator.CodeGeneratorManager, Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>> ItemsSetDictionaryOfStringCodeGeneratorItem {
                [ShimMethodAttribute("set_Items", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(CodeGeneratorManager), null, "set_Items", typeof(void), new Type[] {
                                typeof(Dictionary<System.String, Fentania.CodeGenerator.CodeGeneratorItem>)});
                }
            }
        }
    }
}
