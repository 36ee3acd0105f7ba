namespace Fentania.Utils
{
    using System;
    using System.Threading;

    /// <summary>
    /// Raises events so that subscribers can set up or release per-thread value storage.
    /// </summary>
    public class ValueManagerHelper
    {
        /// <summary>
        /// Registers the specified thread for being recognized by the TypedValueManager.
        /// Required for background thread to have ValueManager working properly.
        /// </summary>
        /// <param name="thread">The thread.</param>
        public static void RegisterThread(Thread thread = null)
        {
            // The handler is copied to a local variable, so it cannot become null between the
            // check and the call.
            var registering = ThreadRegistering;
            // When no thread is given, the calling thread is passed as the sender.
            if (registering != null) registering(thread ?? Thread.CurrentThread, EventArgs.Empty);
        }

        /// <summary>
        /// Unregisters the specified thread.
        /// </summary>
        /// <param name="thread">The thread.</param>
        public static void UnregisterThread(Thread thread = null)
        {
            var unregistering = ThreadUnregistering;
            if (unregistering != null) unregistering(thread ?? Thread.CurrentThread, EventArgs.Empty);
        }

        public static event EventHandler ThreadRegistering;

        public static event EventHandler ThreadUnregistering;
    }
}
