/*
 * Lets tests running under Microsoft Fakes replace members of
 * ListViewCriteriaObjectCreatingController with delegates of their own. Each setter hands its
 * delegate to ShimRuntime together with the controller type, the method name, the return type and
 * the parameter types, and together these pick exactly one method to detour. A null instance
 * argument applies the detour to every controller, while Instance limits it to the controller this
 * shim object wraps. Instance setters wrap the delegate with Uncurrify so tests can write it
 * without the receiver parameter, whereas AllInstances setters take the controller as the first
 * argument and pass the delegate through unchanged. Behavior decides what members without a detour
 * do, the Bind overloads route interface members to another object, and detours only take effect
 * while a ShimsContext is open.
 */
namespace Fentania.Controllers.Fakes
{
	using System;

	/// <summary>Shim-Typ für <see cref="Fentania.Controllers.ListViewCriteriaObjectCreatingController" />.</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController))]
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::System.Diagnostics.DebuggerDisplay("Shim von ListViewCriteriaObjectCreatingController")]
	public class ShimListViewCriteriaObjectCreatingController : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController>
	{
		/// <summary>Initialisiert eine neue Instanz der Shim-Klasse, sodass Methoden und Delegaten im aktuellen Anwendungsbereich überschrieben werden können.</summary>
		public ShimListViewCriteriaObjectCreatingController() { }

		/// <summary>Initialisiert eine neue Instanz der Shim-Klasse, die sich auf den angegebenen Instanzwert bezieht, sodass Methoden und Delegaten im aktuellen Anwendungsbereich überschrieben werden können.</summary>
		public ShimListViewCriteriaObjectCreatingController(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController instance) : base(instance) { }

		/// <summary>Legt fest, dass nicht überschriebene Member die ursprüngliche Implementierung ausführen.</summary>
		public static void BehaveAsCurrent() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

		/// <summary>Legt fest, dass nicht überschriebene Member eine Ausnahme auslösen.</summary>
		public static void BehaveAsNotImplemented() { Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

		/// <summary>Legt das Shim-Verhalten für alle Member des Typs fest.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior{
			// There is only a setter, so the current behaviour cannot be read back through this
			// class, and AttachToType registers it against the controller type as a whole rather
			// than against the instance wrapped by a shim object.
			set{
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), value);
			}
		}

		/// <summary>Bindet die Member der angegebenen Schnittstelle an diesen Shim.</summary>
		public global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController Bind(global::DevExpress.ExpressApp.ISupportUpdate target){
			// A null target fails here with ArgumentNullException naming the parameter, before
			// anything is registered with ShimRuntime.
			if (target == null)
				throw new global::System.ArgumentNullException("target");
			// The three type arguments are the shimmed controller type, this shim type and the
			// interface; the members of ISupportUpdate on the wrapped controller are routed to the
			// implementation on target.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
			// Returning this lets several bindings be chained, for example shim.Bind(a).Bind(b),
			// on one shim object.
			return this;
		}

		/// <summary>Bindet die Member der angegebenen Schnittstelle an diesen Shim.</summary>
		public global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController Bind(global::System.ComponentModel.IComponent target){
			// Same null guard as the other overloads, so each Bind overload rejects a missing
			// target in the same way.
			if (target == null)
				throw new global::System.ArgumentNullException("target");
			// Routes the IComponent members of the wrapped controller to target, using the same
			// mechanism as the ISupportUpdate overload.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController, global::System.ComponentModel.IComponent>(this, target);
			return this;
		}

		/// <summary>Bindet die Member der angegebenen Schnittstelle an diesen Shim.</summary>
		public global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController Bind(global::System.IDisposable target){
			// Rejects a null target before the IDisposable binding is registered.
			if (target == null)
				throw new global::System.ArgumentNullException("target");
			// Covers the members declared by IDisposable; the non-public Dispose(bool) overload
			// has its own detour through DisposeBoolean and is not selected here.
			global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::Fentania.Controllers.Fakes.ShimListViewCriteriaObjectCreatingController, global::System.IDisposable>(this, target);
			// Chaining works the same as for the other Bind overloads.
			return this;
		}

		/// <summary>Ruft den ListViewCriteriaObjectCreatingController-Konstruktor-Shim für alle Instanzen ab oder legt ihn fest.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController> Constructor{
			// The attribute value 20 is the reflection BindingFlags sum Public (16) plus Instance
			// (4), which matches SetShimPublicInstance below; the other members use 36 for
			// NonPublic (32) plus Instance (4) and 40 for NonPublic (32) plus Static (8).
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)] set{
				// The delegate is passed with a null instance, so it runs for every controller
				// being constructed and receives the new object; the empty Type array selects the
				// parameterless constructor, and typeof(void) is the constructor's return type.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, ".ctor", typeof(void), new global::System.Type[]{});
			}
		}

		/// <summary>Ruft den Dispose(Boolean)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean{
			// Dispose(bool) is not public on the controller, hence the flags value 36 and the
			// NonPublic registration call.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose",36)] set{
				// Uncurrify adapts the Action<bool> written by the test to the form that also
				// takes the controller, and passing Instance restricts the detour to the wrapped
				// controller; the one-element Type array with bool selects this overload, so the
				// public parameterless Dispose is not affected.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, bool>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "Dispose", typeof(void), new global::System.Type[]{typeof(bool)});
			}
		}

		/// <summary>Ruft den FilterAddController_FrameAssigned(Object, EventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::System.EventArgs> FilterAddController_FrameAssignedObjectEventArgs{
			// The handler takes the usual (object, EventArgs) event signature, so the test
			// delegate receives the sender and the event arguments exactly as the handler would.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FilterAddController_FrameAssigned",36)] set{
				// With the detour in place, the handler body does not run for this instance; the
				// test delegate alone decides what happens when the event reaches the handler.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, System.EventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "FilterAddController_FrameAssigned", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
			}
		}

		/// <summary>Ruft den Frame_ViewChanging(Object, ViewChangingEventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.ExpressApp.ViewChangingEventArgs> Frame_ViewChangingObjectViewChangingEventArgs{
			// The second parameter is typed ViewChangingEventArgs, so the delegate can inspect the
			// view change that the handler would otherwise process.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Frame_ViewChanging",36)] set{
				// The Type array of object and ViewChangingEventArgs must match the handler's
				// declared parameters exactly, otherwise no method with this name and signature
				// would be found to detour.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, DevExpress.ExpressApp.ViewChangingEventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "Frame_ViewChanging", typeof(void), new global::System.Type[]{typeof(object), typeof(global::DevExpress.ExpressApp.ViewChangingEventArgs)});
			}
		}

		/// <summary>Ruft den GetGroupCriteriaOperator-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.GroupOperator> GetGroupCriteriaOperator{
			// Public instance method, flags 20; whatever the delegate returns becomes the method's
			// result, so a test can supply a fixed GroupOperator, and a delegate that returns null
			// gives callers null.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetGroupCriteriaOperator",20)] set{
				// The return type passed here is GroupOperator rather than void, because the
				// method lookup matches on both the return type and the empty parameter list.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, DevExpress.Data.Filtering.GroupOperator>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "GetGroupCriteriaOperator", typeof(global::DevExpress.Data.Filtering.GroupOperator), new global::System.Type[]{});
			}
		}

		/// <summary>Ruft den GetModelColumns-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelColumns> GetModelColumns{
			// Also public with flags 20; the Func supplies the IModelColumns result for the
			// wrapped controller, letting a test provide columns without a real model.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelColumns",20)] set{
				// Matches GetModelColumns by name, IModelColumns return type and no parameters,
				// and restricts the detour to Instance through Uncurrify.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, DevExpress.ExpressApp.Model.IModelColumns>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "GetModelColumns", typeof(global::DevExpress.ExpressApp.Model.IModelColumns), new global::System.Type[]{});
			}
		}

		/// <summary>Ruft den InitializeComponent-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent{
			// The delegate takes no arguments, so Uncurrify needs only the controller type as its
			// type argument; the instance is dropped before the test delegate is called.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent",36)] set{
				// Flags 36 and NonPublic registration, because InitializeComponent is not public
				// on the controller; void return and empty parameter list select it.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "InitializeComponent", typeof(void), new global::System.Type[]{});
			}
		}

		/// <summary>Ruft den ListViewCriteriaObjectCreatingController_Disposed(Object, EventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::System.EventArgs> ListViewCriteriaObjectCreatingController_DisposedObjectEventArgs{
			// Detours the controller's handler for its own Disposed event on this instance only,
			// with the standard (object, EventArgs) signature.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ListViewCriteriaObjectCreatingController_Disposed",36)] set{
				// Lookup by name plus the object and EventArgs parameter types, as for the other
				// event handlers in this class.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, System.EventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "ListViewCriteriaObjectCreatingController_Disposed", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
			}
		}

		/// <summary>Ruft den NewController_Activated(Object, EventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::System.EventArgs> NewController_ActivatedObjectEventArgs{
			// Replaces the non-public Activated handler on the wrapped controller; the delegate
			// receives the sender and EventArgs that the handler would.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewController_Activated",36)] set{
				// Registered per instance through Uncurrify and Instance, so other controllers
				// keep their normal Activated handling.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, System.EventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "NewController_Activated", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
			}
		}

		/// <summary>Ruft den NewController_Deactivated(Object, EventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::System.EventArgs> NewController_DeactivatedObjectEventArgs{
			// Counterpart for the Deactivated handler, with the same signature and per-instance
			// scope as NewController_ActivatedObjectEventArgs.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewController_Deactivated",36)] set{
				// Name, void return and (object, EventArgs) select the Deactivated handler among
				// the controller's non-public instance methods.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, System.EventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "NewController_Deactivated", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
			}
		}

		/// <summary>Ruft den NewObjectViewController_ObjectCreating(Object, ObjectCreatingEventArgs)-Shim für diese Instanz ab oder legt ihn fest.</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.ExpressApp.SystemModule.ObjectCreatingEventArgs> NewObjectViewController_ObjectCreatingObjectObjectCreatingEventArgs{
			// The delegate receives the ObjectCreatingEventArgs instance passed to the handler, so
			// a test can examine or change it in place of the original handler body.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewObjectViewController_ObjectCreating",36)] set{
				// The parameter types object and ObjectCreatingEventArgs must match the handler
				// exactly for the lookup to succeed.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, object, DevExpress.ExpressApp.SystemModule.ObjectCreatingEventArgs>(value), typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), Instance, "NewObjectViewController_ObjectCreating", typeof(void), new global::System.Type[]{typeof(object), typeof(global::DevExpress.ExpressApp.SystemModule.ObjectCreatingEventArgs)});
			}
		}

		/// <summary>Legt den Shim für den ersten statischen Lambda-Ausdruck in NewObjectViewController_ObjectCreating fest.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelColumn, bool> _NewObjectViewController_ObjectCreatingb__0IModelColumn{
			// Flags 40 mark a non-public static method; it takes an IModelColumn and returns bool,
			// and a detour here changes that result for every call, since a static method has no
			// instance to restrict to.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<NewObjectViewController_ObjectCreating>b__0",40)] set{
				// SetShimNonPublicStatic takes no instance argument and the delegate is passed
				// without Uncurrify, because a static method has no receiver to add or drop.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), "<NewObjectViewController_ObjectCreating>b__0", typeof(bool), new global::System.Type[]{typeof(global::DevExpress.ExpressApp.Model.IModelColumn)});
			}
		}

		/// <summary>Legt den Shim für den zweiten statischen Lambda-Ausdruck in NewObjectViewController_ObjectCreating fest.</summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelColumn, string> _NewObjectViewController_ObjectCreatingb__1IModelColumn{
			// Same static registration as the member above, but this method maps each IModelColumn
			// to a string, which the delegate returns instead.
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<NewObjectViewController_ObjectCreating>b__1",40)] set{
				// The return type typeof(string) and the single IModelColumn parameter tell this
				// method apart from the bool-returning one with the same parameter.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), "<NewObjectViewController_ObjectCreating>b__1", typeof(string), new global::System.Type[]{typeof(global::DevExpress.ExpressApp.Model.IModelColumn)});
			}
		}

		/// <summary>Stellt Shims für instanzunabhängige Member für <see cref="Fentania.Controllers.ListViewCriteriaObjectCreatingController" /> bereit.</summary>
		public static class AllInstances {
			/// <summary>Ruft den Dispose(Boolean)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, bool> DisposeBoolean{
				// The first delegate parameter receives the controller that Dispose(bool) was
				// called on, so one delegate serves every instance and can still tell them apart.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose",36)] set{
					// A null instance with no Uncurrify registers the delegate as is for all
					// controllers, unlike the per-instance DisposeBoolean above.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "Dispose", typeof(void), new global::System.Type[]{typeof(bool)});
				}
			}

			/// <summary>Ruft den FilterAddController_FrameAssigned(Object, EventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::System.EventArgs> FilterAddController_FrameAssignedObjectEventArgs{
				// Type-wide version of the FrameAssigned handler detour; the controller comes
				// first, followed by the sender and EventArgs.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FilterAddController_FrameAssigned",36)] set{
					// A null instance means no single controller is targeted, so every
					// controller's handler is replaced.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "FilterAddController_FrameAssigned", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
				}
			}

			/// <summary>Ruft den Frame_ViewChanging(Object, ViewChangingEventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::DevExpress.ExpressApp.ViewChangingEventArgs> Frame_ViewChangingObjectViewChangingEventArgs{
				// Applies to every controller; the delegate gets the controller, the sender and
				// the ViewChangingEventArgs in that order.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Frame_ViewChanging",36)] set{
					// The Type array lists only the handler's own parameters; the controller
					// argument is not part of the signature used in the lookup.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "Frame_ViewChanging", typeof(void), new global::System.Type[]{typeof(object), typeof(global::DevExpress.ExpressApp.ViewChangingEventArgs)});
				}
			}

			/// <summary>Ruft den GetGroupCriteriaOperator-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::DevExpress.Data.Filtering.GroupOperator> GetGroupCriteriaOperator{
				// The delegate maps each controller to the GroupOperator it should return, for
				// example returning a different operator for a particular instance.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetGroupCriteriaOperator",20)] set{
					// Public instance registration with a null instance, matching the flags value
					// 20 on the attribute.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "GetGroupCriteriaOperator", typeof(global::DevExpress.Data.Filtering.GroupOperator), new global::System.Type[]{});
				}
			}

			/// <summary>Ruft den GetModelColumns-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::DevExpress.ExpressApp.Model.IModelColumns> GetModelColumns{
				// Lets one delegate supply IModelColumns for any controller, keyed on the
				// controller passed as the first argument.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetModelColumns",20)] set{
					// Same lookup as the per-instance GetModelColumns, but registered for the
					// whole type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "GetModelColumns", typeof(global::DevExpress.ExpressApp.Model.IModelColumns), new global::System.Type[]{});
				}
			}

			/// <summary>Ruft den InitializeComponent-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController> InitializeComponent{
				// The only delegate parameter is the controller, since InitializeComponent takes
				// no arguments of its own.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent",36)] set{
					// A null instance makes the detour cover InitializeComponent on every
					// controller of this type.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "InitializeComponent", typeof(void), new global::System.Type[]{});
				}
			}

			/// <summary>Ruft den ListViewCriteriaObjectCreatingController_Disposed(Object, EventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::System.EventArgs> ListViewCriteriaObjectCreatingController_DisposedObjectEventArgs{
				// Type-wide detour of the controller's Disposed handler; the delegate receives the
				// controller, then the sender and EventArgs.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ListViewCriteriaObjectCreatingController_Disposed",36)] set{
					// Registered without an instance, so the handler is replaced on every
					// controller.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "ListViewCriteriaObjectCreatingController_Disposed", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
				}
			}

			/// <summary>Ruft den NewController_Activated(Object, EventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::System.EventArgs> NewController_ActivatedObjectEventArgs{
				// Replaces the Activated handler on all controllers; the first delegate argument
				// identifies which controller received the event.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewController_Activated",36)] set{
					// The (object, EventArgs) Type array again selects the handler; the leading
					// controller parameter is supplied by the runtime.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "NewController_Activated", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
				}
			}

			/// <summary>Ruft den NewController_Deactivated(Object, EventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::System.EventArgs> NewController_DeactivatedObjectEventArgs{
				// Replaces the Deactivated handler on all controllers, mirroring the Activated
				// member above.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewController_Deactivated",36)] set{
					// A null instance applies the detour type-wide, as with the other AllInstances
					// members.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "NewController_Deactivated", typeof(void), new global::System.Type[]{typeof(object), typeof(global::System.EventArgs)});
				}
			}

			/// <summary>Ruft den NewObjectViewController_ObjectCreating(Object, ObjectCreatingEventArgs)-Shim für alle Instanzen ab oder legt ihn fest.</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ListViewCriteriaObjectCreatingController, global::System.Object, global::DevExpress.ExpressApp.SystemModule.ObjectCreatingEventArgs> NewObjectViewController_ObjectCreatingObjectObjectCreatingEventArgs{
				// The delegate receives the controller, the sender and the ObjectCreatingEventArgs
				// for every controller whose handler would have run.
				[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("NewObjectViewController_ObjectCreating",36)] set{
					// Lookup by name and by the object and ObjectCreatingEventArgs parameters,
					// registered for every controller through the null instance argument.
					global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.ListViewCriteriaObjectCreatingController), null, "NewObjectViewController_ObjectCreating", typeof(void), new global::System.Type[]{typeof(object), typeof(global::DevExpress.ExpressApp.SystemModule.ObjectCreatingEventArgs)});
				}
			}
		}
	}
}
