using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    /// <summary>
    /// A class that represents a handle to unmanaged memory returned from a call to AllocHGlobal.
    /// </summary>
    /// <remarks>
    /// In destruction it will release the unmanaged memory referenced by the stored <c>HGLOBAL</c>.
    /// </remarks>
    internal class UnicodeStringMarshaler : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// Initializes an instance of the context handle.
        /// </summary>
        ///
        /// <param name="_to_object">
        /// Receives a pointer to the unmanaged copy of the string.
        /// </param>
        ///
        /// <remarks>
        /// This constructor copies <c>_from_object</c> to unmanaged memory
        /// and stores the pointer in <c>_to_object</c>.
        /// </remarks>
        public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
        {
            // The string is copied as UTF-16 into a global heap block, and the caller gets a
            // pointer into that block.
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        private void dispose_managed()
        {
            context_clean_up();
        }

        private void context_clean_up()
        {
            // The handle is not cleared after freeing, so calling Dispose twice frees the same
            // block twice.
            if (_ip != IntPtr.Zero)
                Marshal.FreeHGlobal(_ip);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                dispose_managed();
            else
                context_clean_up();
        }

        /// <summary>
        /// The caller's pointer stays valid only until this runs; reading through it afterwards
        /// touches freed memory.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
