/*
 * Stores event handlers by string key, combining several handlers under one key into a single
 * multicast delegate. Add, Remove and the lookup in Raise lock the dictionary. Raise invokes the
 * delegate outside the lock through DynamicInvoke, passing sender and e, so every stored handler
 * must accept those two parameters.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;

namespace Fentania
{
    public sealed class EventSet {
        private readonly Dictionary<string, Delegate> _events = new Dictionary<string, Delegate>();
        public void Add(string eventKey, Delegate handler) {
            System.Threading.Monitor.Enter(_events);
            Delegate d;
            // On a missing key d stays null, and Delegate.Combine(null, handler) yields the
            // handler alone.
            _events.TryGetValue(eventKey, out d);
            _events[eventKey] = Delegate.Combine(d, handler);
            System.Threading.Monitor.Exit(_events);
        }
        public void Remove(string eventKey, Delegate handler) {
            System.Threading.Monitor.Enter(_events);
            Delegate d;
            if(_events.TryGetValue(eventKey, out d)) {
                d = Delegate.Remove(d, handler);
                if(d != null) {
                    _events[eventKey] = d;
                }
                else {
                    // A key whose last handler is removed is dropped rather than kept with a null
                    // value, so Raise finds nothing for it.
                    _events.Remove(eventKey);
                }
            }
            System.Threading.Monitor.Exit(_events);
        }
        public void Raise(string eventKey, object sender, EventArgs e) {
            System.Threading.Monitor.Enter(_events);
            Delegate d;
            _events.TryGetValue(eventKey, out d);
            System.Threading.Monitor.Exit(_events);
            if(d != null) {
                d.DynamicInvoke(new Object[] { sender, e });
            }
        }
    }
}
