/*
 * Wraps unmanaged memory made during string marshaling in disposable nodes that share
 * context_node_base. UnicodeStringHandle copies a managed string into HGlobal memory, gives its
 * address out through the caller's pointer slot, and frees that memory on dispose.
 * NativeBufferHandle releases its buffer through Module1.ygz on either dispose path.
 */
using System;
using System.Runtime.ExceptionServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public context_node_base()
        {
        }

        public static bool _Needs_Context = true;
    }

    internal class NativeBufferHandle : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void FreeBuffer()
        {
            Module1.ygz((void*)_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool A_0)
        {
            if (A_0)
                Module1.ygz((void*)_ptr);
            else
                FreeBuffer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class UnicodeStringHandle : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// The caller's char* gets the address of the UTF-16 copy. That address stays valid only
        /// until this handle is disposed, because the handle owns the memory.
        /// </summary>
        public unsafe UnicodeStringHandle(char** _to_object, string _from_object)
        {
            IntPtr ip = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
            _ip = ip;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void FreeString()
        {
            // A null source string gives IntPtr.Zero from StringToHGlobalUni, and that value is
            // skipped here.
            if (_ip != IntPtr.Zero) System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                FreeString();
            else
                FreeString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
