/*
 * Wraps a delegate so that any exception it throws is logged through the tracer and swallowed,
 * which lets callers run it without a try block.
 */
using DevExpress.Persistent.Base;
using System;

namespace Fentania.Win.Utils{
    public static class SafeActionHelper{
        public static Action SafeAction(this Action action){
            return () => {
                try{ action(); }
                catch (Exception err){ Tracing.Tracer.LogError(err); }
            };
        }
        public static Action<T> SafeAction<T>(this Action<T> action){
            return arg0 => {
                try{ action(arg0); }
                catch (Exception err){ Tracing.Tracer.LogError(err); }
            };
        }
    }
}
