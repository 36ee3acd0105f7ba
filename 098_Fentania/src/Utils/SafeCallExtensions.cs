using System;
using DevExpress.Persistent.Base;

namespace Fentania.Utils
{
    public static class SafeCallExtensions
    {
        /// <summary>
        /// Runs a hook of owner. An exception from it is traced with the owner's type and goes no
        /// further, so a failing hook does not break the load or save that called it.
        /// </summary>
        public static void SafeOn(this object owner, Action hook)
        {
            try
            {
                hook();
            }
            catch (Exception e)
            {
                Tracing.Tracer.LogError("{0}: {1}", owner.GetType().FullName, e);
            }
        }
    }
}
