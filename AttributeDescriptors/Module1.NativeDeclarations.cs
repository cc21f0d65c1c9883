using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    [FixedAddressValueType]
    internal static unsafe char* _csafxPchNil;

    [FixedAddressValueType]
    internal static unsafe csStringData* _csafxDataNil;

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
    internal static bool hqw;

    [FixedAddressValueType]
    internal static bool hqy;

    [FixedAddressValueType]
    internal static bool hrb;

    [FixedAddressValueType]
    internal static bool hre;

    [FixedAddressValueType]
    internal static int hqz;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* htb;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* htf;

    [FixedAddressValueType]
    internal static ulong htc;

    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvj(
        csString* str,
        ulong length);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvn(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvp(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvr(
        csString* str,
        ulong length,
        char* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvv(
        csString* str,
        ulong length,
        char* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* hvy(
        csString* str,
        ulong minLength);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void hvz(
        csString* str,
        ulong newLength);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int hwe(
        csString* str,
        char ch,
        ulong start);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int hwe(
        csString* str,
        char* sub,
        ulong start);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int hxq(
        char* first,
        char* second);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hyc(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hyj(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hyo(
        ulong item);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* hyy(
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
    internal static extern void iep();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ifd(
        b.LanguageSupport* module);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ifg();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ifs(
        object handle);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern object ift();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ifu();
}
