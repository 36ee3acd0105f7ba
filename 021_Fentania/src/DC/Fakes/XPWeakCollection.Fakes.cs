using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Fentania.Utils;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes;
namespace Fentania.DC.Fakes
{
    /// <summary>Shim-Klasse für XPWeakCollectionHelper`1</summary>
    [ShimClass(typeof(global::Fentania.DC.XPWeakCollectionHelper<>))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von XPWeakCollectionHelper`1")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class ShimXPWeakCollectionHelper<T> : ShimBase<global::Fentania.DC.XPWeakCollectionHelper<T>>
    {
        /// <summary>Creates a new shim that is not yet bound to an instance.</summary>
        public ShimXPWeakCollectionHelper()
        {
        }

        /// <summary>Creates a new shim for the given instance.</summary>
        public ShimXPWeakCollectionHelper(global::Fentania.DC.XPWeakCollectionHelper<T> instance) : base(instance)
        {
        }

        #region Static Constructors
        
        /// <summary>Sets an optional Behavior that will be attached to every new shim. Using CurrentProxy will cause the shim runtime to forward any calls to a static type. Using NotImplemented will cause an exception to be thrown. </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Behaviour is attached to XPWeakCollectionHelper<T> for the T of this shim only.
                // Other closed types, such as the helper over another element type, keep their own
                // setting.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), value);
            }
        }

        /// <summary>Sets the static behavior of the shim to behave as if specific shims haven't been applied.</summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no detour run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the static behavior of the shim to behave as if no specific shims had been applied.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any member that has no detour throws instead of running real
            // code, so a test fails on each call it has not set up.
            Behavior = ShimBehaviors.NotImplemented;
        }
        #endregion
		
		#region Method Shims

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakCollectionHelper<T> Bind(global::Fentania.DC.ICollectionCriteriaProvider target)
        {
            // A null target is rejected before binding, so ShimRuntime.Bind is never reached with
            // null.
            if (target == null) throw new ArgumentNullException("target");
            // The interface detours apply only to the given target object. Binding the same target
            // a second time throws, as the summary says.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollectionHelper<T>, ShimXPWeakCollectionHelper<T>, global::Fentania.DC.ICollectionCriteriaProvider>(this, target);
            // Returning this lets a test chain Bind with property setters.
            return this;
        }

        /// <summary>Binds an instance shim to a underlying instance. If the type is not compatible, an exception will be thrown. If an attempt is made to bind to a instance more than once, an exception will be thrown.</summary>
        public ShimXPWeakCollectionHelper<T> Bind(global::System.IDisposable target)
        {
            // Dispose is bound through IDisposable only for this one target. Other helpers still
            // dispose normally unless AllInstances.Dispose is set.
            if (target == null) throw new ArgumentNullException("target");
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.DC.XPWeakCollectionHelper<T>, ShimXPWeakCollectionHelper<T>, global::System.IDisposable>(this, target);
            return this;
        }
		#endregion

		
		#region property Get
		
		/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.IMemberInfo> BackReferenceMemberInfoGet { 
			[ShimMethod("get_BackReferenceMemberInfo", 20)]
			set { 
            // Uncurrify turns the instance-less delegate into one that takes the helper as its
            // first argument, so the runtime can call it for the bound instance only. Passing
            // base.Instance limits the detour to that object; any other helper keeps its own
            // getter.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.ExpressApp.DC.IMemberInfo>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "get_BackReferenceMemberInfo", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[]{});             
			}
		}
		
		#endregion
		
		#region property Set
		
		/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.IMemberInfo> BackReferenceMemberInfoSetIMemberInfo { 
			[ShimMethod("set_BackReferenceMemberInfo", 36)]
			set { 
            // This setter is registered with SetShimNonPublicInstance, because the property's
            // setter is not public while its getter is. If the Public call is used here instead,
            // the member lookup by name and signature will not match.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.ExpressApp.DC.IMemberInfo>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "set_BackReferenceMemberInfo", typeof(void), new Type[]{typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)});             
			}
		}
		
		#endregion
		
		#region property Get
		
		/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Xpo.XPCollection<T>> CollectionGet { 
			[ShimMethod("get_Collection", 20)]
			set { 
            // The Collection getter returns the XPCollection<T> for this instance. A test can hand
            // back a prepared collection without loading from a session.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.Xpo.XPCollection<T>>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "get_Collection", typeof(global::DevExpress.Xpo.XPCollection<T>), new Type[]{});             
			}
		}
		
		#endregion
		
		#region property Set
		
		/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.Xpo.XPCollectionChangedEventArgs> CollectionOnCollectionChangedObjectXPCollectionChangedEventArgs { 
			[ShimMethod("CollectionOnCollectionChanged", 36)]
			set { 
            // The Type array must list object and XPCollectionChangedEventArgs in this order. The
            // runtime finds the handler by name and parameter types together, so a change in
            // either stops the detour from being found.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::System.Object,global::DevExpress.Xpo.XPCollectionChangedEventArgs>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "CollectionOnCollectionChanged", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::DevExpress.Xpo.XPCollectionChangedEventArgs)});             
			}
		}
		
		#endregion
		
		#region property Set
		
		/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.Xpo.XPCollection<T>> CollectionSetXPCollectionOfT0 { 
			[ShimMethod("set_Collection", 36)]
			set { 
            // set_Collection is not public, so it is registered as a non-public instance detour.
            // Its single parameter type is XPCollection<T> for the current T.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.Xpo.XPCollection<T>>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "set_Collection", typeof(void), new Type[]{typeof(global::DevExpress.Xpo.XPCollection<T>)});             
			}
		}
		
		#endregion

		#region ctor
		/// <summary>Access to the constructor behavior of the Construktor</summary>		
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Xpo.Session, global::System.Object, global::DevExpress.ExpressApp.DC.IMemberInfo, global::System.Boolean> ConstructorSessionObjectIMemberInfoBoolean { 		
			[ShimMethod(".ctor", 20)]
			set { 
            // The constructor detour is static and registered with a null instance, because no
            // instance exists yet when it must take effect. The delegate receives the half-built
            // helper first, then the session, owner object, member info and flag, in the order of
            // the Type array. When the detour is set, the real constructor body is replaced, so
            // any state the test needs must be set by the delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, ".ctor", typeof(void), new Type[]{typeof(global::DevExpress.Xpo.Session), typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), typeof(global::System.Boolean)});             
			}		
		}
		#endregion
		
		#region method Dispose
		
		/// <summary>Access to the Method shim Copy behavior</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose{ 
			[ShimMethod("Dispose", 20)]
			set { 
            	// Replaces Dispose on this instance only. The real cleanup does not run while the
            	// detour is set.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "Dispose", typeof(void), new Type[]{});             
			}
		}
		#endregion
		
		#region method GetCriteria
		
		/// <summary>Access to the Method shim Copy behavior</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteria{ 
			[ShimMethod("GetCriteria", 36)]
			set { 
            	// This detours only the class's own non-public GetCriteria, found by name with an
            	// empty parameter list and a CriteriaOperator return type.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{});             
			}
		}
		#endregion
		
		#region property Get
		
		/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> OwnerObjectGet { 
			[ShimMethod("get_OwnerObject", 20)]
			set { 
            // Overrides the owner object the helper reports. The return type is object, so any
            // value can be returned.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::System.Object>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "get_OwnerObject", typeof(global::System.Object), new Type[]{});             
			}
		}
		
		#endregion
		
		#region property Set
		
		/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object> OwnerObjectSetObject { 
			[ShimMethod("set_OwnerObject", 36)]
			set { 
            // The OwnerObject setter is non-public and takes one object parameter.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::System.Object>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "set_OwnerObject", typeof(void), new Type[]{typeof(global::System.Object)});             
			}
		}
		
		#endregion
		#region method Fentania.DC.ICollectionCriteriaProvider.GetCriteria
		
		/// <summary>Access to the Method shim Copy behavior</summary>
		public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.CriteriaOperator> FentaniaDCICollectionCriteriaProviderGetCriteria{ 
			[ShimMethod("Fentania.DC.ICollectionCriteriaProvider.GetCriteria", 36)]
			set { 
            	// The explicit interface implementation is a separate member under its full
            	// interface-qualified name. Shimming GetCriteria does not change calls made
            	// through ICollectionCriteriaProvider, and shimming this does not change
            	// GetCriteria. Tests that reach the helper through the interface must set this
            	// one.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value.Uncurrify<global::Fentania.DC.XPWeakCollectionHelper<T>,global::DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), base.Instance, "Fentania.DC.ICollectionCriteriaProvider.GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{});             
			}
		}
		#endregion
		
		#region All instances 
	    /// <summary>Fakesklasse, welche Unterstützung für die Methodenaufrufe auf alle Instanzen liefert.</summary>
		public static class AllInstances
        {
		
			#region property Get
			
			/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.ExpressApp.DC.IMemberInfo> BackReferenceMemberInfoGet { 
				[ShimMethod("get_BackReferenceMemberInfo", 20)]
				set { 
            	// The null instance argument registers the detour for every helper of this closed
            	// generic type. The delegate already takes the helper as its first parameter, so
            	// no Uncurrify step is needed, and the body can read the calling object from it.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "get_BackReferenceMemberInfo", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), new Type[]{});             
				}
			}
			
			#endregion
			
			#region property Set
			
			/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.ExpressApp.DC.IMemberInfo> BackReferenceMemberInfoSetIMemberInfo { 
				[ShimMethod("set_BackReferenceMemberInfo", 36)]
				set { 
            	// Every helper of this closed type routes its non-public BackReferenceMemberInfo
            	// setter to the delegate. The delegate gets the helper and the new value.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "set_BackReferenceMemberInfo", typeof(void), new Type[]{typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)});             
				}
			}
			
			#endregion
			
			#region property Get
			
			/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Xpo.XPCollection<T>> CollectionGet { 
				[ShimMethod("get_Collection", 20)]
				set { 
            	// Replaces the Collection getter for all helpers of this T at once. An instance
            	// detour set through a bound shim is a separate registration for that one object.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "get_Collection", typeof(global::DevExpress.Xpo.XPCollection<T>), new Type[]{});             
				}
			}
			
			#endregion
			
			#region property Set
			
			/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>, global::System.Object, global::DevExpress.Xpo.XPCollectionChangedEventArgs> CollectionOnCollectionChangedObjectXPCollectionChangedEventArgs { 
				[ShimMethod("CollectionOnCollectionChanged", 36)]
				set { 
            	// A delegate set here receives the helper first, then the sender and the event
            	// arguments. This mirrors the instance form with one extra leading parameter.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "CollectionOnCollectionChanged", typeof(void), new Type[]{typeof(global::System.Object), typeof(global::DevExpress.Xpo.XPCollectionChangedEventArgs)});             
				}
			}
			
			#endregion
			
			#region property Set
			
			/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Xpo.XPCollection<T>> CollectionSetXPCollectionOfT0 { 
				[ShimMethod("set_Collection", 36)]
				set { 
            	// Every helper's non-public Collection setter is routed here.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "set_Collection", typeof(void), new Type[]{typeof(global::DevExpress.Xpo.XPCollection<T>)});             
				}
			}
			
			#endregion
		
			#region method Dispose
			
			/// <summary>Access to the Method shim Copy behavior</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>> Dispose{ 
				[ShimMethod("Dispose", 20)]
				set { 
            		// Dispose is replaced for all helpers of this T, including ones created after
            		// the detour is set.
            		global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "Dispose", typeof(void), new Type[]{});             
				}
			}
			#endregion
			
			#region method GetCriteria
			
			/// <summary>Access to the Method shim Copy behavior</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Data.Filtering.CriteriaOperator> GetCriteria{ 
				[ShimMethod("GetCriteria", 36)]
				set { 
            		// This affects only the class's own GetCriteria, not the interface-qualified
            		// member.
            		global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{});             
				}
			}
			#endregion
			
			#region property Get
			
			/// <summary>Access to the Get method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollectionHelper<T>, global::System.Object> OwnerObjectGet { 
				[ShimMethod("get_OwnerObject", 20)]
				set { 
            	// The OwnerObject getter is replaced for every instance, and the delegate gets the
            	// helper as its argument.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "get_OwnerObject", typeof(global::System.Object), new Type[]{});             
				}
			}
			
			#endregion
			
			#region property Set
			
			/// <summary>Access to the Set method of the shim behavior of the Property</summary>		
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DC.XPWeakCollectionHelper<T>, global::System.Object> OwnerObjectSetObject { 
				[ShimMethod("set_OwnerObject", 36)]
				set { 
            	// Every instance's non-public OwnerObject setter goes through this delegate.
            	global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "set_OwnerObject", typeof(void), new Type[]{typeof(global::System.Object)});             
				}
			}
			
			#endregion
			#region method Fentania.DC.ICollectionCriteriaProvider.GetCriteria
			
			/// <summary>Access to the Method shim Copy behavior</summary>
			public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DC.XPWeakCollectionHelper<T>, global::DevExpress.Data.Filtering.CriteriaOperator> FentaniaDCICollectionCriteriaProviderGetCriteria{ 
				[ShimMethod("Fentania.DC.ICollectionCriteriaProvider.GetCriteria", 36)]
				set { 
            		// Calls made through ICollectionCriteriaProvider on any helper of this T are
            		// routed here. This does not affect GetCriteria.
            		global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((Delegate)value, typeof(global::Fentania.DC.XPWeakCollectionHelper<T>), null, "Fentania.DC.ICollectionCriteriaProvider.GetCriteria", typeof(global::DevExpress.Data.Filtering.CriteriaOperator), new Type[]{});             
				}
			}
			#endregion
		}
		#endregion
    }
}
