/*
 * Declares the static storage and native entry points that managed code here calls. The fields
 * have fixed addresses and hold a character pointer, a csStringData pointer, twelve ATTREXE
 * pointers, flags, a count and function-pointer slots. The extern methods have native bodies and
 * cover csString buffers, comparisons, typed arrays and calls named for module initialization and
 * uninitialization. Static fields start zeroed in .NET, so until something assigns them the
 * pointers read null, the flags false and the numbers 0.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static's own storage at one address for as long as it
    /// exists, so native code can keep a pointer to the field. The memory the field points at is
    /// separate and is not affected by the attribute.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe char* _csafxPchNil;

    [FixedAddressValueType]
    internal static unsafe csStringData* _csafxDataNil;

    /// <summary>
    /// Typed as the shared ATTREXE base. Each of the twelve *EXE kinds begins with an ATTREXE and
    /// is 16 bytes, so a pointer cast is enough to store the address of any kind here.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_INT;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_FLOAT;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_DOUBLE;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_ENUM;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_BOOL;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_STRING;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_DWORD;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_FLOATARR;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_DOUBLEARR;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_INTARR;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_BYTEBLOCK;

    [FixedAddressValueType]
    internal static unsafe ATTREXE* A_ENUMARR;

    [FixedAddressValueType]
    internal static bool s_initializedFlag;

    [FixedAddressValueType]
    internal static bool hqy;

    [FixedAddressValueType]
    internal static bool s_needsCexit;

    [FixedAddressValueType]
    internal static bool hre;

    [FixedAddressValueType]
    internal static int s_moduleReferenceCount;

    /// <summary>
    /// Points at a slot that holds a C# function pointer with no parameters and no result.
    /// Dereferencing it while it is still null fails. Stepping it by one moves by one function
    /// pointer, which is 8 bytes in a 64-bit process.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_m;

    /// <summary>
    /// Unsigned 64-bit, so it cannot go negative. Subtracting past 0 in unchecked code wraps to
    /// 18446744073709551615.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_m;

    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// Starts as uninitialized, the enum's only member with value 0, because statics begin zeroed.
    /// </summary>
    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// Every extern below carries the same three attributes. Unmanaged marks the body as native
    /// code that the runtime calls directly. PreserveSig keeps the declared signature, so results
    /// return as written instead of becoming exceptions. SuppressUnmanagedCodeSecurity skips the
    /// permission stack walk on each call into unmanaged code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringAllocBuffer(
        csString* str,
        ulong length);

    /// <summary>
    /// Takes the csString by address, so the callee can replace the character pointer held in the
    /// caller's struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringCopyBeforeWrite(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringDestroy(
        csString* str);

    /// <summary>
    /// length is unsigned 64-bit, so check a negative int before casting it: unchecked, -1 becomes
    /// 18446744073709551615. source points at 16-bit C# chars.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringAssignCopy(
        csString* str,
        ulong length,
        char* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringConcatInPlace(
        csString* str,
        ulong length,
        char* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeStringGetBuffer(
        csString* str,
        ulong minLength);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringReleaseBuffer(
        csString* str,
        ulong newLength);

    /// <summary>
    /// A char argument binds to this overload and a char* argument to the next one. The int result
    /// comes back exactly as the native code returns it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int NativeStringFind(
        csString* str,
        char ch,
        ulong start);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int NativeStringFind(
        csString* str,
        char* sub,
        ulong start);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int NativeCompareNoCase(
        char* first,
        char* second);

    /// <summary>
    /// Returns void*, which C# cannot dereference, so cast it to the element pointer type before
    /// indexing. The three array calls below have the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeNewFloatArray(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeNewDoubleArray(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeNewIntArray(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeNewEnumArray(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool iel();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool iem();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeDefaultDomainCore();

    /// <summary>
    /// The LanguageSupport goes by address, so the callee can read or write its gcroot in the
    /// caller's own storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeModuleCore(
        CrtImplementationDetails.LanguageSupport* module);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void UninitializePerProcess();

    /// <summary>
    /// Accepts any managed reference as object; a value type passed here is boxed first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StoreUninitializedStateHandle(
        object handle);

    /// <summary>
    /// The result is typed object, so callers must cast it, and a cast to the wrong type throws
    /// InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern object GetUninitializedStateObject();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyUninitializedState();
}
