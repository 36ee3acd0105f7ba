/*
 * Lets tests replace members of XPWeakManyToManyAliasList<T> with delegates through the Microsoft
 * Fakes shim runtime, which only takes effect inside an active ShimsContext. The instance-level
 * properties register a delegate for the single object held in Instance; each first uses Uncurrify
 * to turn a delegate without a receiver into the receiver-taking form the runtime stores. The
 * static AllInstances properties register receiver-taking delegates with a null instance, so they
 * target the type as a whole. The Bind overloads link the wrapped object to a target
 * implementation of one interface. Behavior, BehaveAsCurrent and BehaveAsNotImplemented choose how
 * members without a delegate behave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using DevExpress.Data;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Generators;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Microsoft.QualityTools.Testing.Fakes;
using Fentania.MiscData;

namespace Fentania.DC.Fakes
{
    /// <summary>
    /// Shim-Klasse für <see cref="T:XPWeakManyToManyAliasList`1" />.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von XPWeakManyToManyAliasList`1")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(XPWeakManyToManyAliasList<>))]
    public class ShimXPWeakManyToManyAliasList<T> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Typ.
        /// </summary>
        public ShimXPWeakManyToManyAliasList()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Typs, um ein bestimmtes Objekt auszublenden.
        /// </summary>
        /// <param name="instance">Die Instanz, auszublenden.</param>
        public ShimXPWeakManyToManyAliasList(global::Fentania.MiscData.XPWeakManyToManyAliasList<T> instance)
            : base(instance)
        {
        }

        /// <summary>
        /// Verhält sich wie von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Typen festgelegt. Dies ist der Standardverhalten.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes through the static Behavior setter below, so the choice is attached to the
            // closed type XPWeakManyToManyAliasList<T> for this particular T. A test that uses the
            // list with two element types has to call this once per closed shim type.
            global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Verhält sich als ob keine Shims für <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Typ angewendet sind.
        /// Alle Methoden sind Aufruf ausgeführt. Dies ist selten das erwünschte Verhalten.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Uses the same static setter as BehaveAsCurrent. Whichever of the two runs last
            // overwrites the behavior the other attached for this closed type.
            global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Dient zum Einfügen des Shim-Strategieverhaltens.
        /// Nur für den internen Gebrauch gedacht.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only, so a test cannot read back which behavior is attached;
            // it has to track that itself if it needs to restore it.
            set
            {
                // The value is passed on unchanged, with no null check here, together with the
                // closed runtime type, so each generic instantiation keeps its own behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), value);
            }
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.IList2<T> target)
        {
            // The null check runs before the runtime is touched, so a missing target fails here in
            // Bind with the parameter name instead of at some later call on the list.
            if (target == null)
            {
                // The string must stay equal to the parameter name so the exception reports the
                // right argument.
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments are the shimmed class, this shim class and the interface
            // IList2<T>; the interface argument is what tells the runtime which interface's
            // members on the wrapped object are to be served by target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.IList2<T>>(this, target);
            // Returning this lets a test chain bindings, for example
            // shim.Bind(sessionProvider).Bind(dictionaryProvider), with each call adding one
            // interface.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.IDataLayerProvider target)
        {
            // Same check-then-bind pattern as the IList2<T> overload, here for IDataLayerProvider.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Only the interface type argument differs from the other overloads, so which overload
            // the compiler picks decides which members are linked to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.IDataLayerProvider>(this, target);
            // Returns the same shim object, so chaining works across every overload.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.IObjectLayerProvider target)
        {
            // Null is rejected before binding, as in every other Bind overload.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IObjectLayerProvider. A target that implements both this and ISessionProvider
            // matches two overloads of equal rank, so the compiler reports an ambiguous call
            // unless the argument is cast to the interface wanted.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.IObjectLayerProvider>(this, target);
            // Chaining with a second Bind is the way to link one object under two interfaces.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.ISessionProvider target)
        {
            // The guard is the same as in the other overloads: ArgumentNullException with
            // "target".
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds ISessionProvider; the shim, not the target, is the first argument, so the link
            // is stored for the object this shim wraps.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.ISessionProvider>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider target)
        {
            // Null target fails here before any runtime call.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IXPClassInfoAndSessionProvider. This is a separate overload from
            // IXPClassInfoProvider and ISessionProvider, so binding it does not by itself pick one
            // of those overloads.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.IXPClassInfoAndSessionProvider>(this, target);
            // Returns this, so later Bind calls apply to the same wrapped object.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.IXPClassInfoProvider target)
        {
            // Same null guard as the other overloads.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IXPClassInfoProvider; the interface type argument is the only thing that
            // changes from the neighbouring overloads.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.IXPClassInfoProvider>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Helpers.IXPUnloadableAssociationList target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IXPUnloadableAssociationList.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Helpers.IXPUnloadableAssociationList>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider target)
        {
            // The null guard matches every other overload.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IXPDictionaryProvider for the wrapped object.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::DevExpress.Xpo.Metadata.Helpers.IXPDictionaryProvider>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.Specialized.INotifyCollectionChanged target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds INotifyCollectionChanged, so the target's implementation of that interface is
            // tied to the wrapped list.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.Specialized.INotifyCollectionChanged>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.ICollection target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the non-generic ICollection. That is a separate interface from ICollection<T>,
            // and each has its own overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.ICollection>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.IEnumerable target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the non-generic IEnumerable; the generic IEnumerable<T> has its own overload
            // below.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.IEnumerable>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.IList target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the non-generic IList. Passing a List<T> straight in is ambiguous between this
            // overload and Bind(IList<T>), because neither interface converts to the other; cast
            // the argument to pick one.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.IList>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.Generic.ICollection<T> target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds ICollection<T>. For an argument that implements IList<T>, the overload below
            // is the more specific match and wins over this one.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.Generic.ICollection<T>>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.Generic.IEnumerable<T> target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IEnumerable<T>, the generic interface whose GetEnumerator can also be shimmed
            // one member at a time further down.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.Generic.IEnumerable<T>>(this, target);
            // Returns this for chaining.
            return this;
        }

        /// <summary>
        /// Erstellt Shim von <see cref="T:ShimXPWeakManyToManyAliasList`1" />-Klasse für Instanz.
        /// </summary>
        /// <param name="target">Ziele öffentliches Interface, mit<see cref="T:ShimXPWeakManyToManyAliasList`1" /> für einfachen Gebrauch wird gebunden.</param>
        public global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T> Bind(global::System.Collections.Generic.IList<T> target)
        {
            // Null target is rejected before binding.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds IList<T>, the most derived of the generic collection interfaces listed here.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::Fentania.DC.Fakes.ShimXPWeakManyToManyAliasList<T>, global::System.Collections.Generic.IList<T>>(this, target);
            // Returns this; this is the last Bind overload.
            return this;
        }

        /// <summary>
        /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.#ctor(System.Object,DevExpress.ExpressApp.DC.MemberInfo)" />.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::System.Object, global::DevExpress.ExpressApp.DC.IMemberInfo> ConstructorObjectIMemberInfo
        {
            // This is the only static property outside AllInstances: a constructor has no existing
            // object to pick, so the delegate receives the newly created list as its first
            // argument, followed by the object and IMemberInfo values passed to the constructor.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                // The instance is null and no Uncurrify is needed, because the delegate already
                // takes the receiver. The Type array (object, then IMemberInfo) selects the
                // constructor overload by its exact parameter order, and typeof(void) is the
                // return type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, ".ctor", typeof(void), new global::System.Type[]
                {
            typeof(object), 
            typeof(global::DevExpress.ExpressApp.DC.IMemberInfo)                });
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="P:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Count" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> CountSystemCollectionsGenericICollectionTget
        {
            // Replaces Count for the wrapped object only. The member name is spelled as an
            // explicit ICollection<T> implementation, which C# compiles as a private method, so
            // the non-public setter is used and the replacement is reached only through an
            // ICollection<T> reference.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.get_Count", 36)]
            set
            {
                // Uncurrify turns the Func<int> without a receiver into one that takes the list,
                // the form the runtime stores. No parameter-type array is passed because a getter
                // takes no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.get_Count", typeof(int));
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="P:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#IsReadOnly" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnlySystemCollectionsGenericICollectionTget
        {
            // Replaces the explicit ICollection<T>.IsReadOnly getter for this object. For example,
            // after setting it to () => true, ((ICollection<T>)list).IsReadOnly yields true for
            // the wrapped list only.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.get_IsReadOnly", 36)]
            set
            {
                // Same adaptation as for Count: Uncurrify supplies the receiver slot, Instance
                // narrows the registration to the wrapped object, and typeof(bool) is the return
                // type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, bool>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.get_IsReadOnly", typeof(bool));
            }
        }

        /// <summary>
        /// Implementation für <see cref="P:XPWeakManyToManyAliasList`1.Item(System.Int32)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, T> ItemGetInt32
        {
            // The indexer getter is public, so this pairs the public attribute value with
            // SetShimPublicInstance, unlike the explicit interface members around it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
            set
            {
                // The single typeof(int) in the array picks the indexer that takes one int, and
                // typeof(T) is the closed element type it returns.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "get_Item", typeof(T), new global::System.Type[]
                {
            typeof(int)                });
            }
        }

        /// <summary>
        /// Implementation für <see cref="P:XPWeakManyToManyAliasList`1.Item(System.Int32)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, T> ItemSetInt32T0
        {
            // Replaces the indexer setter. The delegate receives the index and then the value, in
            // the same order as the setter signature.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Item", 20)]
            set
            {
                // The array (int, then T) must match that order exactly, or the runtime will not
                // find the setter; the return type is void.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "set_Item", typeof(void), new global::System.Type[]
                {
            typeof(int), 
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Add(`0)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T> SystemCollectionsGenericICollectionTAddT0
        {
            // Replaces the explicit ICollection<T>.Add. Calls on a variable typed as the class
            // itself do not reach it; the list has to be used as ICollection<T>, as data-binding
            // and generic helpers do.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Add", 36)]
            set
            {
                // The parameter array lists only T, the item being added; the receiver is added by
                // Uncurrify.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.Add", typeof(void), new global::System.Type[]
                {
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Clear" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SystemCollectionsGenericICollectionTClear
        {
            // Replaces the explicit ICollection<T>.Clear for the wrapped object.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Clear", 36)]
            set
            {
                // No type array is passed, because Clear takes no parameters and returns void.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.Clear", typeof(void));
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Contains(`0)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, bool> SystemCollectionsGenericICollectionTContainsT0
        {
            // Replaces the explicit ICollection<T>.Contains. The delegate gets the item to look
            // for and returns the answer directly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Contains", 36)]
            set
            {
                // The return type is bool and the single parameter type is T; both must match for
                // the runtime to locate the member.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, bool>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.Contains", typeof(bool), new global::System.Type[]
                {
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#CopyTo(`0[],System.Int32)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<T[], int> SystemCollectionsGenericICollectionTCopyToT0ArrayInt32
        {
            // Replaces the explicit ICollection<T>.CopyTo. The delegate receives the destination
            // array and the start index, for example (arr, 2) to fill from the third slot.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.CopyTo", 36)]
            set
            {
                // The parameter types are listed as T[] then int, mirroring the interface
                // signature.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T[], int>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.CopyTo", typeof(void), new global::System.Type[]
                {
            typeof(T[]), 
            typeof(int)                });
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Remove(`0)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, bool> SystemCollectionsGenericICollectionTRemoveT0
        {
            // Replaces the explicit ICollection<T>.Remove. The delegate returns the bool that
            // callers read as whether an item was removed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Remove", 36)]
            set
            {
                // Same registration shape as Contains; only the member name differs.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, bool>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.ICollection<T>.Remove", typeof(bool), new global::System.Type[]
                {
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IEnumerable{T}#GetEnumerator" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerator<T>> SystemCollectionsGenericIEnumerableTGetEnumerator
        {
            // Replaces the explicit generic GetEnumerator, which code sees whenever it enumerates
            // the list through IEnumerable<T>, as LINQ operators do.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IEnumerable<T>.GetEnumerator", 36)]
            set
            {
                // The return type is the closed IEnumerator<T>. No parameter array is passed
                // because GetEnumerator takes no arguments.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::System.Collections.Generic.IEnumerator<T>>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.IEnumerable<T>.GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<T>));
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#IndexOf(`0)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, int> SystemCollectionsGenericIListTIndexOfT0
        {
            // Replaces the explicit IList<T>.IndexOf. The delegate maps an item to the int
            // position that callers receive.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.IndexOf", 36)]
            set
            {
                // The return type is int and the single parameter type is T.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, int>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.IList<T>.IndexOf", typeof(int), new global::System.Type[]
                {
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#Insert(System.Int32,`0)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, T> SystemCollectionsGenericIListTInsertInt32T0
        {
            // Replaces the explicit IList<T>.Insert; the delegate receives the position first and
            // then the item.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.Insert", 36)]
            set
            {
                // The parameter array (int, then T) follows that order; void return.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.IList<T>.Insert", typeof(void), new global::System.Type[]
                {
            typeof(int), 
            typeof(T)                });
            }
        }

        /// <summary>
        /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#RemoveAt(System.Int32)" />.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> SystemCollectionsGenericIListTRemoveAtInt32
        {
            // Replaces the explicit IList<T>.RemoveAt, which takes only the index.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.RemoveAt", 36)]
            set
            {
                // The single int parameter type selects the member; this is the last
                // instance-level registration.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int>(), typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), Instance, "System.Collections.Generic.IList<T>.RemoveAt", typeof(void), new global::System.Type[]
                {
            typeof(int)                });
            }
        }

        /// <summary>
        /// Um Shim-Instanzen aller Instanzen festzulegen.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Implementation für leerer Gatte von <see cref="P:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Count" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int> CountSystemCollectionsGenericICollectionTget
            {
                // In this nested class, every delegate takes the list as its first argument, so
                // one delegate can serve any object of the closed type and tell them apart. For
                // example, (l) => 0 makes every list report zero through ICollection<T>.Count.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.get_Count", 36)]
                set
                {
                    // The delegate is passed without Uncurrify because it already has the receiver
                    // slot, and null in place of Instance makes the registration apply to the type
                    // rather than one object.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.get_Count", typeof(int));
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="P:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#IsReadOnly" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, bool> IsReadOnlySystemCollectionsGenericICollectionTget
            {
                // Type-wide replacement for the explicit ICollection<T>.IsReadOnly getter.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.get_IsReadOnly", 36)]
                set
                {
                    // Same registration as for Count, with typeof(bool) as the return type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.get_IsReadOnly", typeof(bool));
                }
            }

            /// <summary>
            /// Implementation für <see cref="P:XPWeakManyToManyAliasList`1.Item(System.Int32)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T> ItemGetInt32
            {
                // Type-wide replacement for the public indexer getter, which is why the public
                // setter is used here.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Item", 20)]
                set
                {
                    // The receiver is the delegate's first parameter; the array still lists only
                    // the indexer's own int parameter, not the receiver.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "get_Item", typeof(T), new global::System.Type[]
                    {
                typeof(int)                    });
                }
            }

            /// <summary>
            /// Implementation für <see cref="P:XPWeakManyToManyAliasList`1.Item(System.Int32)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T> ItemSetInt32T0
            {
                // Type-wide replacement for the indexer setter. The delegate receives the list,
                // the index and the value, in that order.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Item", 20)]
                set
                {
                    // The parameter array stays (int, then T); the receiver is not part of it.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "set_Item", typeof(void), new global::System.Type[]
                    {
                typeof(int), 
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Add(`0)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T> SystemCollectionsGenericICollectionTAddT0
            {
                // Type-wide replacement for the explicit ICollection<T>.Add.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Add", 36)]
                set
                {
                    // The delegate takes the list and then the item; the array lists only T.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.Add", typeof(void), new global::System.Type[]
                    {
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Clear" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>> SystemCollectionsGenericICollectionTClear
            {
                // Type-wide replacement for the explicit ICollection<T>.Clear. The delegate gets
                // only the list.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Clear", 36)]
                set
                {
                    // No type array is passed because Clear has no parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.Clear", typeof(void));
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Contains(`0)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, bool> SystemCollectionsGenericICollectionTContainsT0
            {
                // Type-wide replacement for the explicit ICollection<T>.Contains.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Contains", 36)]
                set
                {
                    // The return type is bool and the parameter type is T, the same as the
                    // instance-level registration.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.Contains", typeof(bool), new global::System.Type[]
                    {
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#CopyTo(`0[],System.Int32)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T[], int> SystemCollectionsGenericICollectionTCopyToT0ArrayInt32
            {
                // Type-wide replacement for the explicit ICollection<T>.CopyTo. The delegate gets
                // the list, the destination array and the start index.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.CopyTo", 36)]
                set
                {
                    // The parameter types are T[] then int, matching the interface signature.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.CopyTo", typeof(void), new global::System.Type[]
                    {
                typeof(T[]), 
                typeof(int)                    });
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#ICollection{T}#Remove(`0)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, bool> SystemCollectionsGenericICollectionTRemoveT0
            {
                // Type-wide replacement for the explicit ICollection<T>.Remove, returning whether
                // removal happened.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.ICollection<T>.Remove", 36)]
                set
                {
                    // Same shape as Contains; only the member name differs.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.ICollection<T>.Remove", typeof(bool), new global::System.Type[]
                    {
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IEnumerable{T}#GetEnumerator" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, global::System.Collections.Generic.IEnumerator<T>> SystemCollectionsGenericIEnumerableTGetEnumerator
            {
                // Type-wide replacement for the explicit generic GetEnumerator. The delegate
                // chooses what every enumeration through IEnumerable<T> yields for the list it
                // receives.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IEnumerable<T>.GetEnumerator", 36)]
                set
                {
                    // No parameter array is passed; the return type is the closed IEnumerator<T>.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.IEnumerable<T>.GetEnumerator", typeof(global::System.Collections.Generic.IEnumerator<T>));
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#IndexOf(`0)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, T, int> SystemCollectionsGenericIListTIndexOfT0
            {
                // Type-wide replacement for the explicit IList<T>.IndexOf.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.IndexOf", 36)]
                set
                {
                    // The return type is int and the parameter type is T.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.IList<T>.IndexOf", typeof(int), new global::System.Type[]
                    {
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#Insert(System.Int32,`0)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int, T> SystemCollectionsGenericIListTInsertInt32T0
            {
                // Type-wide replacement for the explicit IList<T>.Insert. The delegate receives
                // the list, the position and the item.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.Insert", 36)]
                set
                {
                    // The parameter array is (int, then T), mirroring the interface.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.IList<T>.Insert", typeof(void), new global::System.Type[]
                    {
                typeof(int), 
                typeof(T)                    });
                }
            }

            /// <summary>
            /// Implementation für leerer Gatte von <see cref="M:XPWeakManyToManyAliasList`1.System#Collections#Generic#IList{T}#RemoveAt(System.Int32)" />.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.MiscData.XPWeakManyToManyAliasList<T>, int> SystemCollectionsGenericIListTRemoveAtInt32
            {
                // Type-wide replacement for the explicit IList<T>.RemoveAt; the delegate receives
                // the list and the index.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("System.Collections.Generic.IList<T>.RemoveAt", 36)]
                set
                {
                    // The single int parameter type selects the member, with a null instance so
                    // the registration covers the whole closed type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.MiscData.XPWeakManyToManyAliasList<T>), null, "System.Collections.Generic.IList<T>.RemoveAt", typeof(void), new global::System.Type[]
                    {
                typeof(int)                    });
                }
            }
        }
    }
}
