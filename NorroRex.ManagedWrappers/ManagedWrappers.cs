using System;
using System.Runtime.ExceptionServices;
namespace NorroRex.ManagedWrappers
{
    public abstract class NativeObjectBase : IDisposable
    {
        unsafe global::std.ei* m_spNativeClass;

        unsafe global::csVector* m_pNativeClass;

        /// <summary>
        /// When false, the native object belongs to another owner and Cleanup leaves m_pNativeClass
        /// alone.
        /// </summary>
        bool m_hasOwnership;

        unsafe protected NativeObjectBase(global::csVector* unmanagedClass, bool hasOwnership)
        {
            m_spNativeClass = null;
            m_pNativeClass = unmanagedClass;
            m_hasOwnership = hasOwnership;
        }

        private unsafe void Cleanup()
        {
            // Borrowed pointers are never released here. Only an owned, non-null pointer reaches
            // Release.
            if (m_pNativeClass != null && m_hasOwnership)
            {
                Release();
            }
            if (m_spNativeClass != null)
            {
                Release();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Cleanup();
            else
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The native vector that the wrapper holds: the shared holder's object where there is
        /// one, else m_pNativeClass.
        /// </summary>
        protected unsafe global::csVector* Instance
        {
            get { return m_spNativeClass != null ? Module1.SmartPointerGet(m_spNativeClass) : m_pNativeClass; }
        }

        /// <summary>
        /// Releases what the wrapper owns and clears both fields, so a second call does nothing.
        /// An owned vector is freed with the sized delete of its 24 bytes; a borrowed one and the
        /// shared holder, which belongs to whoever shares it, are only let go.
        /// </summary>
        private unsafe void Release()
        {
            if (m_pNativeClass != null && m_hasOwnership)
                Module1.ygz(m_pNativeClass, 24);
            m_pNativeClass = null;
            m_spNativeClass = null;
        }
    }

    public class csVector : NativeObjectBase
    {
        unsafe public csVector(global::csVector* ptr, bool hasOwnership) : base(ptr, hasOwnership)
        {

        }

        /// <summary>
        /// Reads a double from the first eight bytes at Instance.
        /// </summary>
        unsafe public double X { get { return *(double*)Instance; } }

    }

    public abstract class NativeMatrixBase : IDisposable
    {
        unsafe global::std.el* m_spNativeClass;

        unsafe global::csMatrix* m_pNativeClass;

        bool m_hasOwnership;

        unsafe protected NativeMatrixBase(global::csMatrix* unmanagedClass, bool hasOwnership)
        {
            m_spNativeClass = null;
            m_pNativeClass = unmanagedClass;
            m_hasOwnership = hasOwnership;
        }

        private unsafe void Cleanup()
        {
            // Same ownership rule as NativeObjectBase: a non-owned matrix pointer is not passed to
            // Release.
            if (m_pNativeClass != null && m_hasOwnership)
            {
                Release();
            }
            if (m_spNativeClass != null)
            {
                Release();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Cleanup();
            else
                Release();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The native matrix that the wrapper holds: the shared holder's object, held in its first
        /// field, where there is one, else m_pNativeClass.
        /// </summary>
        protected unsafe global::csMatrix* Instance
        {
            get { return m_spNativeClass != null ? *(global::csMatrix**)m_spNativeClass : m_pNativeClass; }
        }

        /// <summary>
        /// As NativeObjectBase.Release, for the 128-byte matrix.
        /// </summary>
        private unsafe void Release()
        {
            if (m_pNativeClass != null && m_hasOwnership)
                Module1.ygz(m_pNativeClass, 128);
            m_pNativeClass = null;
            m_spNativeClass = null;
        }
    }

    public class csMatrix : NativeMatrixBase
    {
        unsafe public csMatrix(global::csMatrix* ptr, bool hasOwnership) : base(ptr, hasOwnership)
        {

        }

        /// <summary>
        /// The returned wrapper does not own the pointer, so disposing it leaves the matrix's
        /// memory in place. It must not be used after this csMatrix releases its native object.
        /// </summary>
        unsafe public csVector X{ get{ return new csVector((global::csVector*)Instance, false); } }

    }
}
