/*
 * Declares fixed-address statics and native entry points for csString buffers, searches and
 * comparison, plus DoImport and DoExport. Each of those two takes a character pointer and an
 * untyped pointer and reports a bool. The whole class is marked unsafe, so no member needs its own
 * unsafe modifier.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    [FixedAddressValueType]
    internal static char* _csafxPchNil;

    [FixedAddressValueType]
    internal static csStringData* _csafxDataNil;

    /// <summary>
    /// p0 is the string by address, so the callee can change the character pointer the caller
    /// holds. p1 is unsigned, so an unchecked cast of a negative int gives a huge length.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStringAllocBuffer(csString* p0, ulong p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStringCopyBeforeWrite(csString* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStringAssignCopy(csString* p0, ulong p1, char* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStringConcatInPlace(csString* p0, ulong p1, char* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* NativeStringGetBuffer(csString* p0, ulong p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void NativeStringReleaseBuffer(csString* p0, ulong p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeStringFind(csString* p0, char p1, ulong p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeStringFind(csString* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int NativeStringCompare(char* p0, char* p1);

    /// <summary>
    /// MarshalAs U1 reads the result as one byte: 0 is false and any other value is true.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DoImport(char* p0, void* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DoExport(char* p0, void* p1);
}
