namespace NorroRex.ManagedWrappers
{
    public abstract partial class NativeObjectBase
    {
        /// <summary>
        /// The native vector that the wrapper holds: the shared holder's object where there is
        /// one, else m_pNativeClass.
        /// </summary>
        protected unsafe global::csVector* Instance
        {
            get { return m_spNativeClass != null ? Module1.vfk(m_spNativeClass) : m_pNativeClass; }
        }

        /// <summary>
        /// Releases what the wrapper owns and clears both fields, so a second call does nothing.
        /// An owned vector is freed with the sized delete of its 24 bytes; a borrowed one and the
        /// shared holder, which belongs to whoever shares it, are only let go.
        /// </summary>
        private unsafe void yhi()
        {
            if (m_pNativeClass != null && m_hasOwnership)
                Module1.ygz(m_pNativeClass, 24);
            m_pNativeClass = null;
            m_spNativeClass = null;
        }
    }

    public abstract partial class NativeMatrixBase
    {
        /// <summary>
        /// The native matrix that the wrapper holds: the shared holder's object, held in its first
        /// field, where there is one, else m_pNativeClass.
        /// </summary>
        protected unsafe global::csMatrix* Instance
        {
            get { return m_spNativeClass != null ? *(global::csMatrix**)m_spNativeClass : m_pNativeClass; }
        }

        /// <summary>
        /// As NativeObjectBase.yhi, for the 128-byte matrix.
        /// </summary>
        private unsafe void yhk()
        {
            if (m_pNativeClass != null && m_hasOwnership)
                Module1.ygz(m_pNativeClass, 128);
            m_pNativeClass = null;
            m_spNativeClass = null;
        }
    }
}
