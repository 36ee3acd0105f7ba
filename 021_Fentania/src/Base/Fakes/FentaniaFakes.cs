using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Fentania.Base;
using Fentania.Base.Fakes;

namespace Fentania.Base.Fakes
{
    /// <summary>Fake implementation of <see cref="T:Fentania.Base.INameSupportList`1" />.</summary>
    [DebuggerDisplay("Stub of INameSupportList`1")]
    [DebuggerNonUserCode]
    [StubClass(typeof(INameSupportList<>))]
    public class StubINameSupportList<T> : StubBase<INameSupportList<T>>, INameSupportList<T>, System.Collections.Generic.IList<T>, System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : INameSupport
    {
        /// <summary>Sets the stub of ICollection&lt;T&gt;.Add(T item)</summary>
        public FakesDelegates.Action<T> AddT0;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.Clear()</summary>
        public FakesDelegates.Action Clear;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.Contains(T item)</summary>
        public FakesDelegates.Func<T, bool> ContainsT0;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.CopyTo(T[] array, int arrayIndex)</summary>
        public FakesDelegates.Action<T[], int> CopyToT0ArrayInt32;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.Count.get()</summary>
        public FakesDelegates.Func<int> CountGet;
        /// <summary>Sets the stub of IEnumerable&lt;T&gt;.GetEnumerator()</summary>
        public FakesDelegates.Func<IEnumerator<T>> GetEnumerator;
        /// <summary>Sets the stub of IEnumerable.GetEnumerator()</summary>
        public FakesDelegates.Func<IEnumerator> GetEnumerator01;
        /// <summary>Sets the stub of IList&lt;T&gt;.IndexOf(T item)</summary>
        public FakesDelegates.Func<T, int> IndexOfT0;
        /// <summary>Sets the stub of IList&lt;T&gt;.Insert(int index, T item)</summary>
        public FakesDelegates.Action<int, T> InsertInt32T0;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.IsReadOnly.get()</summary>
        public FakesDelegates.Func<bool> IsReadOnlyGet;
        /// <summary>Sets the stub of IList&lt;T&gt;.Item.get(int index)</summary>
        public FakesDelegates.Func<int, T> ItemGetInt32;
        /// <summary>Sets the stub of IList&lt;T&gt;.Item.set(int index, T value)</summary>
        public FakesDelegates.Action<int, T> ItemSetInt32T0;
        /// <summary>Sets the stub of IList&lt;T&gt;.RemoveAt(int index)</summary>
        public FakesDelegates.Action<int> RemoveAtInt32;
        /// <summary>Sets the stub of ICollection&lt;T&gt;.Remove(T item)</summary>
        public FakesDelegates.Func<T, bool> RemoveT0;

        /// <summary>Initializes a new instance</summary>
        public StubINameSupportList()
        {
        }

        /// <summary>Gets a value indicating the number of elements contained in the list.</summary>
        /// <returns>The count of elements actually contained in the list.</returns>
        int ICollection<T>.Count
        {
            get
            {
                // Every member follows the same order: notify the observer, then try the test's
                // handler, then fall back to the default behaviour. The observer therefore records
                // the call even when the handler or the default behaviour throws.
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // A property has no method group to wrap, so the getter is bound by name
                    // through the runtime. The true argument selects the getter, and "Count" must
                    // match the interface property name exactly.
                    FakesDelegates.Func<int> func1 = (FakesDelegates.Func<int>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<int>), this, typeof(ICollection<T>), "Count", true, typeof(int));
                    observer.Enter(typeof(ICollection<T>), (Delegate)func1);
                }
                // The field is copied to a local before the null check. A handler cleared between
                // the check and the call cannot cause a null invocation.
                FakesDelegates.Func<int> func2 = this.CountGet;
                if (func2 != null)
                    return func2();
                // The member string identifies the call to the default behaviour. It must name the
                // interface accessor exactly, including the open generic form `1<!0>, or the
                // behaviour cannot tell which member was asked for.
                return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, int>(this, "System.Collections.Generic.ICollection`1<!0>.get_Count");
            }
        }

        /// <summary>Gets a value indicating whether the list is read-only.</summary>
        /// <returns>true if the list is read-only.</returns>
        bool ICollection<T>.IsReadOnly
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    FakesDelegates.Func<bool> func1 = (FakesDelegates.Func<bool>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<bool>), this, typeof(ICollection<T>), "IsReadOnly", true, typeof(bool));
                    observer.Enter(typeof(ICollection<T>), (Delegate)func1);
                }
                FakesDelegates.Func<bool> func2 = this.IsReadOnlyGet;
                if (func2 != null)
                    return func2();
                return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, bool>(this, "System.Collections.Generic.ICollection`1<!0>.get_IsReadOnly");
            }
        }

        /// <summary>Gets the element at the given index.</summary>
        /// <param name="index">Index of the element.</param>
        /// <returns>The element at the given index.</returns>
        T IList<T>.this[int index]
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // An indexer is bound with BindIndexer rather than BindProperty. Its index
                    // parameter type is passed last, and the getter flag is true.
                    FakesDelegates.Func<int, T> func1 = (FakesDelegates.Func<int, T>)StubRuntime.BindIndexer(typeof(FakesDelegates.Func<int, T>), this, typeof(IList<T>), "Item", true, typeof(T), typeof(int));
                    // The index is boxed so the observer receives it as an argument of the
                    // recorded call.
                    observer.Enter(typeof(IList<T>), (Delegate)func1, (object)index);
                }
                FakesDelegates.Func<int, T> func2 = this.ItemGetInt32;
                if (func2 != null)
                    return func2(index);
                // This is reached only when ItemGetInt32 is null. The default behaviour decides
                // the returned element; the index is not passed to it.
                return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, T>(this, "System.Collections.Generic.IList`1<!0>.get_Item");
            }
            set
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // The false flag selects the setter of the indexer. The types passed are still
                    // the element type and the int index, the same as for the getter.
                    FakesDelegates.Action<int, T> action1 = (FakesDelegates.Action<int, T>)StubRuntime.BindIndexer(typeof(FakesDelegates.Action<int, T>), this, typeof(IList<T>), "Item", false, typeof(T), typeof(int));
                    // Arguments go to the observer in the order index, then value, matching the
                    // Action<int, T> signature of ItemSetInt32T0.
                    observer.Enter(typeof(IList<T>), (Delegate)action1, (object)index, (object)value);
                }
                FakesDelegates.Action<int, T> action2 = this.ItemSetInt32T0;
                if (action2 != null)
                    action2(index, value);
                else
                    ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.IList`1<!0>.set_Item");
            }
        }

        /// <summary>Adds an item to the list.</summary>
        /// <param name="item">Item to be added to the list.</param>
        void ICollection<T>.Add(T item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                // A method can be wrapped directly as a delegate. The cast to ICollection<T> is
                // needed because the member is implemented explicitly and is not visible on the
                // class itself.
                FakesDelegates.Action<T> action1 = new FakesDelegates.Action<T>(((ICollection<T>)this).Add);
                // The item is boxed for the observer. For a value-type T the observer sees a copy,
                // not the caller's variable.
                observer.Enter(typeof(ICollection<T>), (Delegate)action1, (object)item);
            }
            FakesDelegates.Action<T> action2 = this.AddT0;
            if (action2 != null)
                action2(item);
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.ICollection`1<!0>.Add");
        }

        /// <summary>Clears the contents of the list.</summary>
        void ICollection<T>.Clear()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                // The cast to ICollection<T> is required here. Without it the name Clear would
                // resolve to the public delegate field, and the observer would be handed the
                // test's handler (or null) instead of this interface member.
                FakesDelegates.Action action1 = new FakesDelegates.Action(((ICollection<T>)this).Clear);
                observer.Enter(typeof(ICollection<T>), (Delegate)action1);
            }
            // This reads the public field named Clear, not the interface method. The field and the
            // explicit ICollection<T>.Clear share a name, so the method is only reachable through
            // the cast a few lines above.
            FakesDelegates.Action action2 = this.Clear;
            if (action2 != null)
                action2();
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.ICollection`1<!0>.Clear");
        }

        /// <summary>Indicates whether a given item is in the list.</summary>
        /// <param name="item">Item to look for in the list.</param>
        /// <returns>true if the item is in the list.</returns>
        bool ICollection<T>.Contains(T item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Func<T, bool> func1 = new FakesDelegates.Func<T, bool>(((ICollection<T>)this).Contains);
                observer.Enter(typeof(ICollection<T>), (Delegate)func1, (object)item);
            }
            FakesDelegates.Func<T, bool> func2 = this.ContainsT0;
            if (func2 != null)
                return func2(item);
            // With no handler set, the result comes from the default behaviour, not from any
            // stored contents. This stub keeps no items, so Add followed by Contains does not
            // return true by itself.
            return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, bool>(this, "System.Collections.Generic.ICollection`1<!0>.Contains");
        }

        /// <summary>Copies the entire list to a compatible one-dimensional array, starting at the specified index of the target array.</summary>
        /// <param name="array">The one-dimensional array that is the destination of the elements copied from list. The array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Action<T[], int> action1 = new FakesDelegates.Action<T[], int>(((ICollection<T>)this).CopyTo);
                // The array reference and the start index are both reported. Whether anything is
                // written into the array depends wholly on CopyToT0ArrayInt32 or the default
                // behaviour.
                observer.Enter(typeof(ICollection<T>), (Delegate)action1, (object)array, (object)arrayIndex);
            }
            FakesDelegates.Action<T[], int> action2 = this.CopyToT0ArrayInt32;
            if (action2 != null)
                action2(array, arrayIndex);
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.ICollection`1<!0>.CopyTo");
        }

        /// <summary>Removes the given item from the list.</summary>
        /// <param name="item">The item to be removed.</param>
        /// <returns>true if the item was in the list and removed successfully.</returns>
        bool ICollection<T>.Remove(T item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Func<T, bool> func1 = new FakesDelegates.Func<T, bool>(((ICollection<T>)this).Remove);
                observer.Enter(typeof(ICollection<T>), (Delegate)func1, (object)item);
            }
            FakesDelegates.Func<T, bool> func2 = this.RemoveT0;
            if (func2 != null)
                return func2(item);
            // The bool result comes only from RemoveT0 or the default behaviour. No prior Add is
            // consulted.
            return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, bool>(this, "System.Collections.Generic.ICollection`1<!0>.Remove");
        }

        /// <summary>Returns an enumerator that iterates through the list.</summary>
        /// <returns>An IEnumerator for the list.</returns>
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                // The cast to IEnumerable<T> picks the generic interface method over the
                // same-named field. It also keeps this delegate apart from the non-generic
                // IEnumerable.GetEnumerator.
                FakesDelegates.Func<IEnumerator<T>> func1 = new FakesDelegates.Func<IEnumerator<T>>(((IEnumerable<T>)this).GetEnumerator);
                observer.Enter(typeof(IEnumerable<T>), (Delegate)func1);
            }
            // This reads the public field GetEnumerator, which shares its name with the explicit
            // interface method. The generic and non-generic enumerators use separate fields
            // (GetEnumerator and GetEnumerator01), so setting one never answers calls to the
            // other.
            FakesDelegates.Func<IEnumerator<T>> func2 = this.GetEnumerator;
            if (func2 != null)
                return func2();
            // When unset, the enumerator comes from the default behaviour, so it is whatever that
            // behaviour supplies for IEnumerator<T>.
            return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, IEnumerator<T>>(this, "System.Collections.Generic.IEnumerable`1<!0>.GetEnumerator");
        }

        /// <summary>Returns the index of a given item in the list.</summary>
        /// <param name="item">The item whose index is returned.</param>
        /// <returns>Index of the item.</returns>
        int IList<T>.IndexOf(T item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Func<T, int> func1 = new FakesDelegates.Func<T, int>(((IList<T>)this).IndexOf);
                observer.Enter(typeof(IList<T>), (Delegate)func1, (object)item);
            }
            FakesDelegates.Func<T, int> func2 = this.IndexOfT0;
            if (func2 != null)
                return func2(item);
            // IndexOf has no built-in search. A test that needs a real position, or -1, must set
            // IndexOfT0.
            return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, int>(this, "System.Collections.Generic.IList`1<!0>.IndexOf");
        }

        /// <summary>Inserts an item to the list at the specified index.</summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the list.</param>
        void IList<T>.Insert(int index, T item)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Action<int, T> action1 = new FakesDelegates.Action<int, T>(((IList<T>)this).Insert);
                // The observer receives index before item, in the same order as InsertInt32T0
                // takes them.
                observer.Enter(typeof(IList<T>), (Delegate)action1, (object)index, (object)item);
            }
            FakesDelegates.Action<int, T> action2 = this.InsertInt32T0;
            if (action2 != null)
                action2(index, item);
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.IList`1<!0>.Insert");
        }

        /// <summary>Removes the item at the given index.</summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        void IList<T>.RemoveAt(int index)
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                FakesDelegates.Action<int> action1 = new FakesDelegates.Action<int>(((IList<T>)this).RemoveAt);
                // The index is passed through unchecked. Range checks, if any, belong to
                // RemoveAtInt32 or the default behaviour.
                observer.Enter(typeof(IList<T>), (Delegate)action1, (object)index);
            }
            FakesDelegates.Action<int> action2 = this.RemoveAtInt32;
            if (action2 != null)
                action2(index);
            else
                ((IStub)this).InstanceBehavior.VoidResult<StubINameSupportList<T>>(this, "System.Collections.Generic.IList`1<!0>.RemoveAt");
        }

        /// <summary>Returns an enumerator that iterates through the list.</summary>
        /// <returns>An IEnumerator for the list.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
            if (instanceObserver != null)
            {
                IStubObserver observer = instanceObserver;
                // The cast to the non-generic IEnumerable matters. Binding to
                // IEnumerable<T>.GetEnumerator instead would report the wrong member to the
                // observer.
                FakesDelegates.Func<IEnumerator> func1 = new FakesDelegates.Func<IEnumerator>(((IEnumerable)this).GetEnumerator);
                observer.Enter(typeof(IEnumerable), (Delegate)func1);
            }
            // Only GetEnumerator01 answers the non-generic call. A test that sets only
            // GetEnumerator still falls through to the default behaviour when code enumerates
            // through IEnumerable, for example with foreach over an untyped reference.
            FakesDelegates.Func<IEnumerator> func2 = this.GetEnumerator01;
            if (func2 != null)
                return func2();
            return ((IStub)this).InstanceBehavior.Result<StubINameSupportList<T>, IEnumerator>(this, "System.Collections.IEnumerable.GetEnumerator");
        }
    }

    /// <summary>Fake implementation of <see cref="T:Fentania.Base.INumberSupport" />.</summary>
    [DebuggerDisplay("Stub of INumberSupport")]
    [DebuggerNonUserCode]
    [StubClass(typeof(INumberSupport))]
    public class StubINumberSupport : StubBase<INumberSupport>, INumberSupport
    {
        /// <summary>Sets the stub of INumberSupport.Number.get()</summary>
        public FakesDelegates.Func<string> NumberGet;

        /// <summary>Initializes a new instance</summary>
        public StubINumberSupport()
        {
        }

        /// <summary>Gets the Number of the Object.</summary>
        /// <returns>String indicating the current number.</returns>
        string INumberSupport.Number
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // Number is a string. When NumberGet is unset, the default behaviour decides
                    // whether callers see null or some other value.
                    FakesDelegates.Func<string> func1 = (FakesDelegates.Func<string>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(INumberSupport), "Number", true, typeof(string));
                    observer.Enter(typeof(INumberSupport), (Delegate)func1);
                }
                FakesDelegates.Func<string> func2 = this.NumberGet;
                if (func2 != null)
                    return func2();
                return ((IStub)this).InstanceBehavior.Result<StubINumberSupport, string>(this, "Fentania.Base.INumberSupport.get_Number");
            }
        }
    }

    /// <summary>Fake implementation of <see cref="T:Fentania.Base.IOwnerSupport" />.</summary>
    [DebuggerDisplay("Stub of IOwnerSupport")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IOwnerSupport))]
    public class StubIOwnerSupport : StubBase<IOwnerSupport>, IOwnerSupport
    {
        /// <summary>Sets the stub of IOwnerSupport.Owner.get()</summary>
        public FakesDelegates.Func<object> OwnerGet;

        /// <summary>Initializes a new instance</summary>
        public StubIOwnerSupport()
        {
        }

        /// <summary>Gets the Owner.</summary>
        /// <returns>Value of Owner looked up.</returns>
        object IOwnerSupport.Owner
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // The declared type is object, so the binding passes typeof(object) as the
                    // property type. The owner a test supplies is returned as-is.
                    FakesDelegates.Func<object> func1 = (FakesDelegates.Func<object>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<object>), this, typeof(IOwnerSupport), "Owner", true, typeof(object));
                    observer.Enter(typeof(IOwnerSupport), (Delegate)func1);
                }
                FakesDelegates.Func<object> func2 = this.OwnerGet;
                if (func2 != null)
                    return func2();
                return ((IStub)this).InstanceBehavior.Result<StubIOwnerSupport, object>(this, "Fentania.Base.IOwnerSupport.get_Owner");
            }
        }
    }

    /// <summary>Fake implementation of <see cref="T:Fentania.Base.IOwnerTypeSupport" />.</summary>
    [DebuggerDisplay("Stub of IOwnerTypeSupport")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IOwnerTypeSupport))]
    public class StubIOwnerTypeSupport : StubBase<IOwnerTypeSupport>, IOwnerTypeSupport
    {
        /// <summary>Sets the stub of IOwnerTypeSupport.OwnerType.get()</summary>
        public FakesDelegates.Func<Type> OwnerTypeGet;

        /// <summary>Initializes a new instance</summary>
        public StubIOwnerTypeSupport()
        {
        }

        /// <summary>Gets the OwnerType.</summary>
        /// <returns>Value of OwnerType looked up.</returns>
        Type IOwnerTypeSupport.OwnerType
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // OwnerType returns a Type instance. Any type a test returns through
                    // OwnerTypeGet is accepted with no check against Owner.
                    FakesDelegates.Func<Type> func1 = (FakesDelegates.Func<Type>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<Type>), this, typeof(IOwnerTypeSupport), "OwnerType", true, typeof(Type));
                    observer.Enter(typeof(IOwnerTypeSupport), (Delegate)func1);
                }
                FakesDelegates.Func<Type> func2 = this.OwnerTypeGet;
                if (func2 != null)
                    return func2();
                return ((IStub)this).InstanceBehavior.Result<StubIOwnerTypeSupport, Type>(this, "Fentania.Base.IOwnerTypeSupport.get_OwnerType");
            }
        }
    }

    /// <summary>Fake implementation of <see cref="T:Fentania.Base.IPeriodDateSupport" />.</summary>
    [DebuggerDisplay("Stub of IPeriodDateSupport")]
    [DebuggerNonUserCode]
    [StubClass(typeof(IPeriodDateSupport))]
    public class StubIPeriodDateSupport : StubBase<IPeriodDateSupport>, IPeriodDateSupport
    {
        /// <summary>Sets the stub of IPeriodDateSupport.EndDate.get()</summary>
        public FakesDelegates.Func<DateTime> EndDateGet;
        /// <summary>Sets the stub of IPeriodDateSupport.StartDate.get()</summary>
        public FakesDelegates.Func<DateTime> StartDateGet;

        /// <summary>Initializes a new instance</summary>
        public StubIPeriodDateSupport()
        {
        }

        /// <summary>Gets the EndDate.</summary>
        /// <returns>Value of EndDate looked up.</returns>
        DateTime IPeriodDateSupport.EndDate
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // EndDate and StartDate are independent fields. No ordering between the two
                    // dates is enforced, so a test can return an end earlier than the start.
                    FakesDelegates.Func<DateTime> func1 = (FakesDelegates.Func<DateTime>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<DateTime>), this, typeof(IPeriodDateSupport), "EndDate", true, typeof(DateTime));
                    observer.Enter(typeof(IPeriodDateSupport), (Delegate)func1);
                }
                FakesDelegates.Func<DateTime> func2 = this.EndDateGet;
                if (func2 != null)
                    return func2();
                // DateTime is a value type. If the default behaviour yields its default, callers
                // see DateTime.MinValue rather than null.
                return ((IStub)this).InstanceBehavior.Result<StubIPeriodDateSupport, DateTime>(this, "Fentania.Base.IPeriodDateSupport.get_EndDate");
            }
        }

        /// <summary>Gets the StartDate.</summary>
        /// <returns>Value of StartDate looked up.</returns>
        DateTime IPeriodDateSupport.StartDate
        {
            get
            {
                IStubObserver instanceObserver = ((IStubObservable)this).InstanceObserver;
                if (instanceObserver != null)
                {
                    IStubObserver observer = instanceObserver;
                    // StartDate is bound and observed separately from EndDate. Each read is
                    // reported as its own call, so reading both dates records two entries.
                    FakesDelegates.Func<DateTime> func1 = (FakesDelegates.Func<DateTime>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<DateTime>), this, typeof(IPeriodDateSupport), "StartDate", true, typeof(DateTime));
                    observer.Enter(typeof(IPeriodDateSupport), (Delegate)func1);
                }
                FakesDelegates.Func<DateTime> func2 = this.StartDateGet;
                if (func2 != null)
                    return func2();
                return ((IStub)this).InstanceBehavior.Result<StubIPeriodDateSupport, DateTime>(this, "Fentania.Base.IPeriodDateSupport.get_StartDate");
            }
        }
    }
}
