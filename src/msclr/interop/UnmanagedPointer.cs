/*
 * Holds an unmanaged pointer in _ptr and hands it to Module1.free on cleanup. The public Dispose
 * takes the disposing path and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    /// <summary>
    /// A context class for handling context nodes that represent memory allocated via <c>malloc</c>.
    /// </summary>
    internal class UnmanagedPointer : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private void dispose_managed()
        {
            context_clean_up();
        }

        private unsafe void context_clean_up()
        {
            // A null pointer means there is nothing to release, so the call is skipped.
            if (_ptr != null)
                Module1.free(_ptr);
        }

        /// <summary>
        /// Both branches end in context_clean_up, so a true or false argument releases the same
        /// pointer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                dispose_managed();
            else
                context_clean_up();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
