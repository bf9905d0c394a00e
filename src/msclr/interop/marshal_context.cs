/*
 * Keeps the objects a caller adds to _clean_up_list. On disposal it walks the list in insertion
 * order and calls Dispose on each entry that implements IDisposable, skipping the others. The list
 * itself is not cleared.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class marshal_context : IDisposable
    {
        // This is the clean up list.
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void context_clean_up()
        {
            foreach (object obj in _clean_up_list)
            {
                // If the object implements IDisposable,
                // just release it.

                IDisposable dis = obj as IDisposable;

                if (dis != null)
                {
                    dis.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the disposing path cleans up; a false argument leaves every entry undisposed.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                context_clean_up();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
