using System;
using System.Runtime.ExceptionServices;
namespace NorroRex.ManagedWrappers
{
    public abstract partial class NativeObjectBase : IDisposable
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
            // yhi.
            if (m_pNativeClass != null && m_hasOwnership)
            {
                yhi();
            }
            if (m_spNativeClass != null)
            {
                yhi();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                Cleanup();
            else
                yhi();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class csVector : NativeObjectBase
    {
        unsafe public csVector(global::csVector* ptr, bool hasOwnership) : base(ptr, hasOwnership)
        {

        }

        /// <summary>
        /// Reads a double from the first eight bytes at Instance.
        /// </summary>
        unsafe public double X { get { return *(double*)Instance; } }

    }

    public abstract partial class NativeMatrixBase : IDisposable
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
            // yhk.
            if (m_pNativeClass != null && m_hasOwnership)
            {
                yhk();
            }
            if (m_spNativeClass != null)
            {
                yhk();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
                Cleanup();
            else
                yhk();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class csMatrix : NativeMatrixBase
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
