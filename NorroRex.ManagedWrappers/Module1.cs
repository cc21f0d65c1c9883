/*
 * Declares the native entry points and fixed-address static state that this partial class's
 * managed code calls. Kernel functions come in through DllImport, and every other declaration uses
 * MethodImplOptions.Unmanaged, so a call jumps straight into native code with raw pointers.
 * Pointers and integers pass through unchanged, and only parameters marked with MarshalAs have
 * their width fixed for the native side. The static fields carry FixedAddressValueType, which
 * keeps each one at a single address so native code can hold pointers to it. No method here has a
 * managed body, so callers must pair each allocating or constructing call with its matching
 * release.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every field in this class carries FixedAddressValueType, so the runtime keeps each at one
    /// address for its lifetime and a native pointer taken to it stays valid; moving a field to a
    /// declaration without the attribute would let such pointers refer to memory the field no
    /// longer occupies.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_processExitHandled;

    /// <summary>
    /// s_vtableProgress, s_perProcessProgress, s_nativeProgress and s_perAppDomainProgress share
    /// the CrtImplementationDetails.Progress type; because each sits at a fixed address, a value
    /// written by managed code is the same value a native reader sees through its pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_vtableProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perProcessProgress;

    /// <summary>
    /// A 32-bit int, the width the Interlocked methods work on, so the value can be changed
    /// atomically in place at its fixed address.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_processInitialized;

    /// <summary>
    /// A managed bool occupies one byte in memory, so native code reading this field through a
    /// pointer must treat it as a single byte and not a four-byte BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool s_isDefaultDomain;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_nativeProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perAppDomainProgress;

    /// <summary>
    /// Same pointer type as __onexitbegin_app_domain, so the two can bound one run of
    /// function-pointer slots; pointer subtraction gives the count in slots, not bytes: a begin of
    /// 0x1000 and an end of 0x1018 in a 64-bit process give 3 slots of 8 bytes each.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// An untyped pointer, so the compiler checks nothing about what it refers to; its meaning is
    /// set by the code that stores into it.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* s_uninitializedStateHandle;

    /// <summary>
    /// Also a 32-bit int, so Interlocked.Increment and Interlocked.Decrement can adjust it
    /// atomically; nothing in this declaration keeps it from going below zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_uninitializedStateRefCount;

    /// <summary>
    /// A 64-bit unsigned count, so it can never be negative; decrementing it from zero in unchecked
    /// code wraps to ulong.MaxValue instead of failing.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer for the current process: a value EncodePointer produced here decodes
    /// back to the original pointer, while a pointer that was never encoded decodes to an unrelated
    /// value. The ReliabilityContract lets it be called inside constrained execution regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Mixes the pointer with a per-process secret so a stored function pointer is not held in
    /// plain form; the result means something only to DecodePointer in the same process, so an
    /// encoded value must not be saved and decoded in another process.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Returns nonzero on success and zero on failure. A handle must be closed exactly once,
    /// because the system may hand the same handle value out again after it has been closed.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "CloseHandle")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseHandle(void* hObject);

    /// <summary>
    /// Like every extern here marked MethodImplOptions.Unmanaged, its body is native code, and the
    /// critical-section pointer and both uint values cross unchanged; PreserveSig keeps the
    /// signature exactly as declared, with the int coming back as a plain return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ycq(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// ycr, ycs and yct each take a single ATL.CAtlComModule pointer, so the module object they
    /// work on must live in native memory at a stable address across all three calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* ycr(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ycs(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yct(ATL.CAtlComModule* p0);

    /// <summary>
    /// ycu, ycv and ycw are declared without PreserveSig and take a std._Locinfo pointer; ycu also
    /// takes and returns a _Cvtvec pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _Cvtvec* ycu(std._Locinfo* p0, _Cvtvec* p1);

    /// <summary>
    /// The result is a ushort pointer, 16-bit units matching wchar_t on Windows, so it can be read
    /// as UTF-16 code units.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* ycv(std._Locinfo* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ushort* ycw(std._Locinfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ycx(DATABASEARRAY* p0);

    /// <summary>
    /// Takes two pointers to 16-byte boost uuids; the U1 attribute makes the result a one-byte
    /// value matching a C++ bool rather than the four-byte Win32 BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ycy(boost.uuids.uuid* p0, boost.uuids.uuid* p1);

    /// <summary>
    /// The HINSTANCE__ pointer is a module handle, the kind GetModuleHandleW returns further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ycz(ATL.jn* p0, HINSTANCE__* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yda(ATL.jn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.jn* ydb(ATL.jn* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydc(ATL.tv* p0, int p1);

    /// <summary>
    /// The U1 return marshaling makes the result one byte, the same convention ycy uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ydd(ATL.tv* p0);

    /// <summary>
    /// yde and ydf both return a char pointer, which C# reads as 16-bit UTF-16 code units.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* yde(ATL.tv* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* ydf(ATL.tv* p0);

    /// <summary>
    /// ydg, ydh and ydi form a set on cInfoDBMoveToSubModel that five more types repeat with
    /// identical shapes (ydj–ydl, ydm–ydo, ydp–ydr, yds–ydu, ydv–ydx): an int-returning call taking
    /// UTF-16 text and a cXMLString pointer, a void call with the same inputs, and a void call
    /// taking an azv pointer plus a one-byte bool. Changing one shape means changing its native
    /// counterpart too.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ydg(cInfoDBMoveToSubModel* p0, char* p1, cXMLString* p2);

    /// <summary>
    /// Same inputs as ydg, but no result comes back, so the native side reports nothing to the
    /// caller through this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydh(cInfoDBMoveToSubModel* p0, char* p1, cXMLString* p2);

    /// <summary>
    /// The U1 attribute on p2 sends the flag as a single byte, true as 1 and false as 0, matching a
    /// C++ bool parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydi(cInfoDBMoveToSubModel* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The cCmdNewSnapShot trio repeats the ydg, ydh and ydi shapes exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ydj(cCmdNewSnapShot* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydk(cCmdNewSnapShot* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydl(cCmdNewSnapShot* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The cCmdDesign trio repeats the same three shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ydm(cCmdDesign* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydn(cCmdDesign* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydo(cCmdDesign* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The cCmdDBImportData trio repeats the same three shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ydp(cCmdDBImportData* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydq(cCmdDBImportData* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydr(cCmdDBImportData* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The cCmdDBMoveToSubModel trio repeats the same three shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int yds(cCmdDBMoveToSubModel* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydt(cCmdDBMoveToSubModel* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydu(cCmdDBMoveToSubModel* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The cCmdData trio repeats the same three shapes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ydv(cCmdData* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydw(cCmdData* p0, char* p1, cXMLString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ydx(cCmdData* p0, azv* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// t_Objs is passed by value, so its managed layout must match the native type byte for byte;
    /// any field-order or size difference would shift the cDatabase pointer and the int that follow
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cColdFormedStiffener* ydy(cColdFormedStiffener* p0, t_Objs p1, cDatabase* p2, int p3);

    /// <summary>
    /// The double pointer lets the native side read and replace the caller's csPlex pointer; both
    /// ulong values are 64-bit unsigned integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csPlex* ydz(csPlex** p0, ulong p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yea(csPlex* p0);

    /// <summary>
    /// The MSVC runtime helper behind C++ dynamic_cast takes the object, a vtable offset, source
    /// and target type descriptors, and a flag selecting a reference cast. For a pointer cast, a
    /// zero flag makes it return null when the object is not of the target type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// The sbyte pointer carries 8-bit text, unlike the 16-bit char pointers elsewhere.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yeb(sbyte* p0);

    /// <summary>
    /// yec through yel each take the builder and a pointer to one value and return a Builder
    /// pointer, so successive settings can be written as one chain. Every value, including plain
    /// ints, enums and bools, is passed by address rather than by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yec(cDPSSection.Builder* p0, int* p1);

    /// <summary>
    /// yed and yee share an identical signature, so the compiler cannot catch one being called in
    /// place of the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yed(cDPSSection.Builder* p0, csString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yee(cDPSSection.Builder* p0, csString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yef(cDPSSection.Builder* p0, t_Enums* p1);

    /// <summary>
    /// yeg repeats yec's int-pointer shape, and yeh repeats yef's t_Enums shape; as with yed and
    /// yee, a mix-up compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yeg(cDPSSection.Builder* p0, int* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yeh(cDPSSection.Builder* p0, t_Enums* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yei(cDPSSection.Builder* p0, e_SecMacroCode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yej(cDPSSection.Builder* p0, std.oa* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe cDPSSection.Builder* yek(cDPSSection.Builder* p0, std.ob* p1);

    /// <summary>
    /// bool* points at a one-byte managed bool, which has the same size as a C++ bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cDPSSection.Builder* yel(cDPSSection.Builder* p0, bool* p1);

    /// <summary>
    /// Unlike yec–yel, it returns std.oe instead of the builder, so a chain cannot continue past
    /// it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.oe* yem(cDPSSection.Builder* p0, std.oe* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.pc* yen(cSecDraftHandler* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void yeo(cDPSSection* p0, std.oc* p1);

    /// <summary>
    /// yep and yeq both end in an int after their record pointer; yeq adds an eh pointer after that
    /// int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void yep(cDPSSection* p0, t_DBSectionDesignParam_Steel* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yeq(cDPSSection* p0, t_DBSecDraft_Section* p1, int p2, eh* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ov* yer(cDPSSection* p0, std.ov* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void yes(cDPSSection* p0, t_DBSection* p1);

    /// <summary>
    /// Two one-byte bools sit at p2 and p5 with two std.od pointers between them; swapping either
    /// the two bools or the two std.od arguments still compiles, so argument order here is checked
    /// only by the native side.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.et* yet(cSecDraftHandler* p0, std.et* p1, [MarshalAs(UnmanagedType.U1)] bool p2, std.od* p3, std.od* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yeu(cSecDraftHandler* p0, std.pa* p1);

    /// <summary>
    /// yev and yeo both take a std.oc pointer; yev also takes a std.pa pointer ahead of it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yev(cDPSSection* p0, std.pa* p1, std.oc* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.pl* yew(cDPSSection* p0, std.pl* p1);

    /// <summary>
    /// yey takes an INTARRAY and an eh pointer; it sits beside the yez overloads, one of which
    /// builds an INTARRAY from an eh.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yey(INTARRAY* p0, eh* p1);

    /// <summary>
    /// Overloaded with yez(eh*) below: the argument's pointer type picks the native function, and
    /// because both return INTARRAY*, casting the argument to the other pointer type silently
    /// changes which one runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe INTARRAY* yez(INTARRAY* p0);

    /// <summary>
    /// yfa gives an ENUMARRAY from an eh pointer, and yfb takes an ENUMARRAY and an eh pointer; yfc
    /// and yfd follow the same pairing with FLOATARRAY and eg.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ENUMARRAY* yfa(eh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yfb(ENUMARRAY* p0, eh* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FLOATARRAY* yfc(eg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yfd(FLOATARRAY* p0, eg* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe INTARRAY* yez(eh* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.nv* yfe(csPoly* p0, std.nv* p1);

    /// <summary>
    /// Takes the batch and an int and returns a cCmdDBModify pointer; a null result can only be
    /// detected by the caller checking it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe cCmdDBModify* yff(cCmdDBBatch* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yfg(csPoly* p0, csMatrix* p1);

    /// <summary>
    /// Each ...Destruct entry point takes only the object pointer and returns nothing, so no
    /// failure is reported back to the caller.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void InfoExportJointsDestruct(cInfoExportJoints* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoSecEN1993_1_1Destruct(cInfoSecEN1993_1_1* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void InfoProjectTreeDestruct(cInfoProjectTree* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void InfoNewProjectCreatedDestruct(cInfoNewProjectCreated* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoThreadProgressDestruct(cInfoThreadProgress* p0);

    /// <summary>
    /// Takes two UTF-16 string pointers and an int after the list pointer; each string must stay
    /// valid for the duration of the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void yfm(cInfoImpExpList* p0, char* p1, char* p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdNewSnapShotDestruct(cCmdNewSnapShot* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBRequireObjByNameDestruct(cCmdDBRequireObjByName* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoWindAutoZoneDestruct(cInfoWindAutoZone* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBExportDataReqDestruct(cCmdDBExportDataReq* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBExportDestruct(cCmdDBExport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBGetModelDataFromFileDestruct(cCmdDBGetModelDataFromFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBImportDataDestruct(cCmdDBImportData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBImportDestruct(cCmdDBImport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBMoveToSubModelDestruct(cCmdDBMoveToSubModel* p0);

    /// <summary>
    /// yfw is overloaded: an int argument selects this version, which returns a cCmdDBAdd pointer,
    /// while a cCmdDBAdd pointer selects the void version below.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cCmdDBAdd* yfw(cCmdDBBatch* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yfw(cCmdDBBatch* p0, cCmdDBAdd* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBBatchDestruct(cCmdDBBatch* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBDeleteDestruct(cCmdDBDelete* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBModifyDestruct(cCmdDBModify* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBAttribBaseDestruct(cCmdDBAttribBase* p0);

    /// <summary>
    /// The untyped void pointer accepts any buffer, so the compiler checks nothing about what p1
    /// refers to.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void CreateAttrMap(int p0, void* p1, nf* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void CmdUICommandDestruct(cCmdUICommand* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygc(cCmdWithDataFieldBase* p0);

    /// <summary>
    /// Returns an int pointer and also takes one; whether the two refer to the same memory is
    /// decided by the native side.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* ygd(t_ObjData* p0, int* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csString* GetObjTypeNameModel(csString* p0, int p1);

    /// <summary>
    /// The double pointer lets the native side write a FLOATARRAY pointer into the caller's
    /// variable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygh(cDatabase* p0, FLOATARRAY** p1);

    /// <summary>
    /// The boost uuid is passed by value, so all 16 bytes are copied into the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe std.asj* ygi(cDatabase* p0, std.asj* p1, boost.uuids.uuid p2);

    /// <summary>
    /// Only int arguments and a one-byte bool result appear, so no unsafe context is needed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsObjHasAttr(int p0, int p1);

    /// <summary>
    /// pwa is overloaded: a csString pointer as the second argument selects this version, and a
    /// char selects the U2 version further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csString* pwa(csString* p0, csString* p1);

    /// <summary>
    /// Returns nonzero for NaN and zero for every other value, infinities included: 0.0/0.0 gives
    /// nonzero, double.PositiveInfinity gives zero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int _isnan(double p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ygk(csColor* p0, csColor* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csColor* ygl(csColor* p0, csColor* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygm(csColor* p0);

    /// <summary>
    /// Returns Gdiplus.Status, where Ok is zero; on success *p1 receives a new path that the caller
    /// owns and must release with GdipDeletePath.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe Gdiplus.Status GdipClonePath(Gdiplus.GpPath* p0, Gdiplus.GpPath** p1);

    /// <summary>
    /// Same pattern: on success *p1 holds a new string format that the caller must release with
    /// GdipDeleteStringFormat.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* p0, Gdiplus.GpStringFormat** p1);

    /// <summary>
    /// NativeStringConstruct has three overloads (char*, csString*, none) and NativeStringAssign
    /// three (char*, csString*, sbyte*); each takes the target csString first and returns a
    /// csString pointer. The second argument's C# type chooses the native function: char* for
    /// 16-bit text, sbyte* for 8-bit bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csString* NativeStringConstruct(csString* p0, char* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void RegistryDestruct(csRegistry* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LanguageDestruct(csLanguage* p0);

    /// <summary>
    /// The U1 return makes the result a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ygp(csLanguage* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygq(csLanguage* p0);

    /// <summary>
    /// Takes the map and two csString pointers and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ygr(csMapStringToString* p0, csString* p1, csString* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ygs(csString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csString* NativeStringConstruct(csString* p0, csString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe csString* NativeStringAssign(csString* p0, char* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe csString* NativeStringAssign(csString* p0, csString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe csString* NativeStringConstruct(csString* p0);

    /// <summary>
    /// Skips leading whitespace, reads an optional sign and decimal digits, and stops at the first
    /// other character; "0" and "abc" both yield 0, so a zero result alone does not show that
    /// parsing succeeded.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _wtoi64(char* p0);

    /// <summary>
    /// *p1 receives the address of the first character not used. If it equals p0, nothing parsed
    /// and the result is 0; for "2.5kg" the result is 2.5 and *p1 points at the k.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double wcstod(char* p0, char** p1);

    /// <summary>
    /// long is 32 bits on Windows, so this returns the same range as _wtoi.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wtol(char* p0);

    /// <summary>
    /// Stops at the first non-digit: " 42x" gives 42.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wtoi(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeStringDestroy(csString* p0);

    /// <summary>
    /// U2 sends the char as a two-byte unsigned value, the size of wchar_t on Windows.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csString* pwa(csString* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe csString* NativeStringAssign(csString* p0, sbyte* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygu(csString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygv(csString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ygw(csString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ygx(csString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ygy();

    /// <summary>
    /// Allocates p0 elements of p1 bytes each, zero-filled, and returns null when memory is short
    /// or p0 * p1 overflows; calloc(4, 8) yields 32 bytes. Release the block with free.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* calloc(ulong p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _Mbrtowc(char* p0, sbyte* p1, ulong p2, _Mbstatet* p3, _Cvtvec* p4);

    /// <summary>
    /// Raises a C++ exception described by the throw info and does not return to the caller.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Runs the invalid-parameter handling and does not return; the default handling ends the
    /// process.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Copies exception message data from p0 into p1; each copy must later be released once with
    /// __std_exception_destroy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// Returns the process's default heap, which HeapAlloc, HeapReAlloc, HeapSize and HeapFree can
    /// use; this heap must not be passed to HeapDestroy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetProcessHeap();

    /// <summary>
    /// Returns zero on failure, which includes any window of the class still existing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int UnregisterClassW(char* p0, HINSTANCE__* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygz(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* yha(ulong p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as the member name; the byte count is a 64-bit
    /// unsigned value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Compares by the current locale's collation order, ignoring case, and returns a negative
    /// value, zero or a positive value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int _wcsicoll(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wcscoll(char* p0, char* p1);

    /// <summary>
    /// Clears the destination first and then copies the source into it, with p0 as destination and
    /// p1 as source; the HRESULT is zero on success.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Allocates a BSTR holding p1 bytes copied from p0, left uninitialized when p0 is null, plus a
    /// terminator. SysStringByteLen on the result gives back p1, e.g. 6 for a 6-byte request, even
    /// with embedded zero bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void ygz(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Returns ulong.MaxValue when the size cannot be read, rather than zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong HeapSize(void* p0, uint p1, void* p2);

    /// <summary>
    /// On failure it returns null and leaves the original block valid, so the old pointer must be
    /// kept until a non-null result arrives.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

    /// <summary>
    /// Returns nonzero on success; after a successful free, the block must not be touched again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

    /// <summary>
    /// Returns null on failure unless the flags ask for an exception instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, ulong p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HeapDestroy(void* p0);

    /// <summary>
    /// A null name gives the handle of the running executable; the reference count is not raised,
    /// so the handle must not be freed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// The section must not be owned by any thread when deleted, and it must not be entered
    /// afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Meaningful only right after a failed call on the same thread, because later calls may
    /// overwrite the value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();

    /// <summary>
    /// Throws an MFC OLE exception carrying the given status code and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AfxThrowOleException(int p0);

    /// <summary>
    /// p1 set to 1 makes the exception noncontinuable; p2 counts the ulong arguments at p3 and must
    /// not exceed 15.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, ulong* p3);

    /// <summary>
    /// With p3 as -1 the input is treated as null-terminated and the terminator is counted; with p5
    /// as zero nothing is written and the required byte count is returned, so a common pattern is
    /// to call once to size the buffer and again to fill it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxThrowMemoryException();

    /// <summary>
    /// Passing null does nothing; only memory from calloc may be released here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    /// <summary>
    /// Returns a negative value, zero or a positive value, ignoring case.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsicmp(char* p0, char* p1);

    /// <summary>
    /// Unlike memcpy, it copies correctly even when the source and destination overlap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Runs the registered exit handlers and flushes streams without ending the process.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// The time is in milliseconds; Sleep(0) gives up the rest of the current time slice.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process at once without running normal exit handling.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Sets the stack-guard cookie; it has to run before any function protected by that cookie
    /// returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Ends the process through the C++ terminate path and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// These four helpers back thread-safe initialization of function-local statics;
    /// _Init_thread_wait blocks for at most the given milliseconds while another thread finishes an
    /// initializer, and _Init_thread_notify wakes such waiters.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void _Init_thread_wait(uint p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void _Init_thread_notify();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();
}
