/*
 * Collects native entry points and small managed helpers for a reference-shared wide string, typed
 * attribute descriptors, geometry math and module startup and shutdown. The string helpers measure
 * a char* with lstrlenW, treating null as length zero, and pass that length to native copy, append
 * and search routines. The case and reverse operations call NativeStringCopyBeforeWrite first, so
 * they change only this string's own buffer. The descriptor helpers read or write one value slot
 * through pData; for the array and byte block kinds that slot holds a native array address or
 * zero. Module lifetime code shares a reference count, a per-stage failure message kept in a
 * GCHandle, and exit callback lists whose start pointers are stored encoded.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address for the life of the
    /// process. OnProcessExit sets this one to 1 with Interlocked.Exchange, so only the first
    /// caller that passes its check runs the exit work. ResetProcessExitHandled puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_processExitHandled;

    /// <summary>
    /// The Progress fields start at, and are returned to, Progress.uninitialized by the matching
    /// Reset* methods near the end of the class.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_vtableProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perProcessProgress;

    /// <summary>
    /// OnProcessExit does nothing while this is 0. ResetProcessInitialized sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_processInitialized;

    [FixedAddressValueType]
    internal static bool s_isDefaultDomain;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_nativeProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress s_perAppDomainProgress;

    /// <summary>
    /// End pointer of the app-domain exit list. _initatexit_app_domain sets it equal to the begin
    /// pointer, which is the state of a list that holds no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value for the lock object used by the uninitialized-state helpers. A null value
    /// means that object does not exist, and GetUninitializedStateHandle then returns null.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* s_uninitializedStateHandle;

    /// <summary>
    /// Counts InitializeHelper calls not yet matched by ReleaseHelper. It is set to 0 when the lock
    /// object is first created, and falling back to 0 destroys that state.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_uninitializedStateRefCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries. It is set to 32 because the list gets a
    /// 256-byte block and each function pointer slot takes 8 bytes (256 / 8 = 32).
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored as the value EncodePointer returned. It has to go
    /// through DecodePointer before it can be dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer within the same process. The ReliabilityContract promises the call
    /// neither fails nor corrupts state, so it can run inside constrained regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(
        void* _Ptr);

    /// <summary>
    /// Produces the encoded form that _initatexit_m and _initatexit_app_domain store in the exit
    /// list begin pointers.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(
        void* _Ptr);

    /// <summary>
    /// The declarations marked MethodImplOptions.Unmanaged are implemented in native code.
    /// PreserveSig passes their native return value through unchanged, without turning an HRESULT
    /// into an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double abs(
        double value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeMemory(
        void* memory);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(
        ulong size);

    /// <summary>
    /// Raises a native exception from an object and its throw description. Control does not return
    /// to the caller through the normal path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(
        void* exceptionObject,
        _s__ThrowInfo* throwInfo);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte WriteStringBytes(
        csString* str,
        byte* buffer);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int isspace(
        int c);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int isalnum(
        int c);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte ReadStringBytes(
        csString* str,
        byte* buffer);

    /// <summary>
    /// Compares at most count wide characters, ignoring case. It returns a negative, zero or
    /// positive value in the same way wcscmp does.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsnicmp(
        char* first,
        char* second,
        ulong count);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int iswdigit(
        ushort c);

    /// <summary>
    /// Parses a double from str and writes through end the position where parsing stopped, so
    /// callers can tell whether any characters were used.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double wcstod(
        char* str,
        char** end);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    internal static extern unsafe char GetCharAt(
        csString* str,
        ulong index);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLocaleInfoW(
        uint locale,
        uint type,
        char* data,
        int length);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int iswspace(
        ushort c);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetLength(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetChars(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsrchr(
        char* str,
        [MarshalAs(UnmanagedType.U2)] char c);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcscspn(
        char* str,
        char* control);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcsspn(
        char* str,
        char* control);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsstr(
        char* str,
        char* subStr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(
        void* destination,
        void* source,
        ulong count);

    /// <summary>
    /// Returns the number of wide characters written, or 0 on failure. The multi-byte string
    /// constructor below calls it with code page 0 (the system ANSI code page) and no flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(
        uint codePage,
        uint flags,
        sbyte* multiByte,
        int multiByteLength,
        char* wideChar,
        int wideCharLength);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(
        uint codePage,
        uint flags,
        char* wideChar,
        int wideCharLength,
        sbyte* multiByte,
        int multiByteLength,
        sbyte* defaultChar,
        int* usedDefaultChar);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _wcsrev(
        char* str);

    /// <summary>
    /// The _s variants take the buffer size in characters, including the terminator. That is why
    /// StringMakeLower and StringMakeUpper add 1 to the length.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcslwr_s(
        char* str,
        ulong size);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsupr_s(
        char* str,
        ulong size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetBufferLength(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcspbrk(
        char* str,
        char* control);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcschr(
        char* str,
        [MarshalAs(UnmanagedType.U2)] char c);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenA(
        sbyte* str);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetDataChars(
        csStringData* data);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csStringData* GetStringData(
        csString* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenW(
        char* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _isnan(
        double value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CyAssign(
        std.cy* self,
        double* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CyRelease(
        std.cy* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cy* CyCopy(
        std.cy* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* CvElementAt(
        std.cv* array,
        ulong index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong CvCount(
        std.cv* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CvAppend(
        std.cv* array,
        float* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CvRelease(
        std.cv* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.cv* CvCopy(
        std.cv* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CwCount(
        cw* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CwSetSize(
        cw* array,
        long size,
        long growBy);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CwRelease(
        cw* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* CwElementAt(
        cw* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* CwElementAtConst(
        cw* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cz* CzCopy(
        cz* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CzCount(
        cz* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CzSetSize(
        cz* array,
        long size,
        long growBy);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CzRelease(
        cz* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CzAdd(
        cz* array,
        int value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* CzElementAt(
        cz* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* CzElementAtConst(
        cz* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CzClear(
        cz* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CxCount(
        cx* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CxSetSize(
        cx* array,
        long size,
        long growBy);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CxRelease(
        cx* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* CxElementAt(
        cx* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* CxElementAtConst(
        cx* array,
        long index);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long ByteBlockSize(
        cu* block);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ByteBlockRead(
        cu* block,
        int count,
        int* read);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ByteBlockWrite(
        cu* block,
        int data,
        int count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ByteBlockClear(
        cu* block);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* ByteBlockPosition(
        cu* block);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ByteBlockGetNext(
        cu* block,
        __POSITION** position,
        int* offset,
        int* count);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttrListAdd(
        ct* list,
        int key,
        void* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* AttrListHeadPosition(
        ct* list);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttrListGetNext(
        ct* list,
        __POSITION** position,
        int* key,
        void** value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ENUMARREXE* ConstructEnumArrExe(
        ENUMARREXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BYTEBLOCKEXE* ConstructByteBlockExe(
        BYTEBLOCKEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe INTARREXE* ConstructIntArrExe(
        INTARREXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DOUBLEARREXE* ConstructDoubleArrExe(
        DOUBLEARREXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FLOATARREXE* ConstructFloatArrExe(
        FLOATARREXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DWORDEXE* ConstructDwordExe(
        DWORDEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe STRINGEXE* ConstructStringExe(
        STRINGEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe BOOLEXE* ConstructBoolExe(
        BOOLEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ENUMEXE* ConstructEnumExe(
        ENUMEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DOUBLEEXE* ConstructDoubleExe(
        DOUBLEEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FLOATEXE* ConstructFloatExe(
        FLOATEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe INTEXE* ConstructIntExe(
        INTEXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(
        ulong size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyDatabaseArray(
        DATABASEARRAY* array);

    /// <summary>
    /// Parses a long integer in the given radix and reports through end where parsing stopped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wcstol(
        char* str,
        char** end,
        int radix);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseDatabaseArray(
        DATABASEARRAY* array);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* ExceptionAssign(
        std.exception* self,
        std.exception* other);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExceptionDestroy(
        std.exception* self);

    /// <summary>
    /// Sized delete takes the byte count that was allocated. DestroyDescriptorTable passes 16 for
    /// each descriptor object, and DeleteFa passes 64.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(
        void* memory,
        ulong size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bad_alloc* ConstructBadAlloc(
        std.bad_alloc* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetProcessHeap();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapAlloc(
        void* heap,
        uint flags,
        ulong size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AttrExeCreate(
        ATTREXE* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttrExeGetNext(
        ATTREXE* self,
        void* position,
        void* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsicmp(
        char* first,
        char* second);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringAssignTo(
        csString* str,
        double* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringAssignTo(
        csString* str,
        float* value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StringAssignTo(
        csString* str,
        int* value);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(
        void* memory);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wmkdir(
        char* path);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _wcsdup(
        char* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wtoi(
        char* str);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* NativeStrchr(
        sbyte* str,
        int c);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double pow(
        double value,
        int exponent);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructEy(
        std.ey* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyFb(
        std.fb* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _wsetlocale(
        int category,
        char* locale);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorLength(
        csVector* vector);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool VectorEquals(
        csVector* first,
        csVector* second,
        double tolerance);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cu* ByteBlockCreate(
        cu* block,
        long size);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ByteBlockSeek(
        cu* block,
        int position);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ByteBlockDispose(
        cu* block);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorOrthogonal(
        double* result,
        double* source);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorScale(
        csVector* vector,
        double factor);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double RoundTo(
        double value,
        int digits);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(
        void* frameInfo,
        int frameState);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(
        void* exceptionPointers);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(
        void* exceptionPointers,
        void* frameInfo);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(
        void* exceptionPointers,
        void* type,
        int adjustments,
        void* buildObject);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructAutoSetLocale(
        cAutoSetLocale* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cAutoSetLocale* CopyAutoSetLocale(
        cAutoSetLocale* self);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(
        _iobuf* stream);

    /// <summary>
    /// Returns the number of complete items read, which can be fewer than count at the end of the
    /// file or on an error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong fread(
        void* buffer,
        ulong size,
        ulong count,
        _iobuf* stream);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ftell(
        _iobuf* stream);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fseek(
        _iobuf* stream,
        int offset,
        int origin);

    /// <summary>
    /// Returns zero on success and writes the opened stream through stream. The mode string follows
    /// fopen conventions.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wfopen_s(
        _iobuf** stream,
        char* fileName,
        char* mode);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool StringSaveToFile(
        csString* str,
        char* fileName);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool StringLoadFromFile(
        csString* str,
        char* fileName);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructExceptionPtr(
        std.exception_ptr* self);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception_ptr* AssignExceptionPtr(
        std.exception_ptr* self,
        std.exception_ptr* other);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(
        uint milliseconds);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(
        _EXCEPTION_POINTERS* exceptionPointers);

    /// <summary>
    /// Walks a singly linked chain through each block's plexmem field and frees every block. The
    /// next link is read before FreeMemory runs, because the block cannot be read once it is freed.
    /// A null head returns at once, and the loop stops after the block whose link is null, so the
    /// chain must end in null. Example: A→B→null frees A, then B, then stops.
    /// </summary>
    internal static unsafe void FreePlexChain(
        csPlex* plex)
    {
        csPlex* next;
        if (plex == null)
        {
            return;
        }
        do
        {
            next = plex->plexmem;
            FreeMemory(plex);
            plex = next;
        } while (next != null);
    }

    /// <summary>
    /// Points the string at the shared empty buffer _csafxPchNil instead of allocating, so a new
    /// string owns no memory until something is assigned to it.
    /// </summary>
    internal static unsafe csString* StringInit(
        csString* self)
    {
        self->m_pchData = _csafxPchNil;
        return self;
    }

    /// <summary>
    /// Replaces the buffer pointer with the shared empty buffer without freeing the old data. Call
    /// it only when that data has already been released or is owned elsewhere.
    /// </summary>
    internal static unsafe void StringReset(
        csString* self)
    {
        self->m_pchData = _csafxPchNil;
    }

    /// <summary>
    /// Returns 0 for null instead of passing null to lstrlenW. Otherwise it returns the count of
    /// characters before the terminator; for example, L"abc" gives 3.
    /// </summary>
    internal static unsafe int SafeStringLength(
        char* lpsz)
    {
        int result;
        if (lpsz == null)
        {
            result = 0;
        }
        else
        {
            result = lstrlenW(lpsz);
        }
        return result;
    }

    internal static unsafe void StringAllocBuffer(
        csString* self,
        ulong nLen)
    {
        NativeStringAllocBuffer(self, nLen);
    }

    internal static unsafe void FreeStringData(
        csStringData* pData)
    {
        FreeMemory(pData);
    }

    /// <summary>
    /// Measures lpsz, counting null as length 0, and has NativeStringAssignCopy copy that many
    /// characters into self. It returns self so that assignments can be chained. Assigning null
    /// passes a length of 0.
    /// </summary>
    internal static unsafe csString* StringAssign(
        csString* self,
        char* lpsz)
    {
        int length;
        if (lpsz == null)
        {
            length = 0;
        }
        else
        {
            length = lstrlenW(lpsz);
        }
        NativeStringAssignCopy(self, (ulong)length, lpsz);
        return self;
    }

    /// <summary>
    /// Appends lpsz in place. A null lpsz is passed to the native routine with length 0, and
    /// nothing is returned.
    /// </summary>
    internal static unsafe void StringConcatInPlace(
        csString* self,
        char* lpsz)
    {
        int length;
        if (lpsz == null)
        {
            length = 0;
        }
        else
        {
            length = lstrlenW(lpsz);
        }
        NativeStringConcatInPlace(self, (ulong)length, lpsz);
    }

    /// <summary>
    /// Same as StringConcatInPlace, but returns self so calls can be chained.
    /// </summary>
    internal static unsafe csString* StringAppend(
        csString* self,
        char* lpsz)
    {
        int length;
        if (lpsz == null)
        {
            length = 0;
        }
        else
        {
            length = lstrlenW(lpsz);
        }
        NativeStringConcatInPlace(self, (ulong)length, lpsz);
        return self;
    }

    /// <summary>
    /// Gets a writable buffer with no minimum length (0), then writes -1 into the first int of the
    /// string's data header as a lock marker. Pair each call with StringUnlockBuffer, which writes
    /// 1 back.
    /// </summary>
    internal static unsafe char* StringLockBuffer(
        csString* self)
    {
        char* buffer = NativeStringGetBuffer(self, 0ul);
        *(int*)GetStringData(self) = -1;
        return buffer;
    }

    internal static unsafe void StringUnlockBuffer(
        csString* self)
    {
        // Skips the shared empty data _csafxDataNil so that this common header is never written
        // to. For any other data, the first int is set back to 1.
        if (GetStringData(self) != _csafxDataNil)
        {
            *(int*)GetStringData(self) = 1;
        }
    }

    internal static unsafe int StringFind(
        csString* self,
        [MarshalAs(UnmanagedType.U2)] char ch)
    {
        // Searches from index 0 and returns whatever NativeStringFind reports: an index, or its
        // not-found value.
        return NativeStringFind(self, ch, 0ul);
    }

    internal static unsafe void StringMakeUpper(
        csString* self)
    {
        // Copying before the write means that, when the data is shared with other strings, only
        // this string's copy becomes upper case.
        NativeStringCopyBeforeWrite(self);
        // The size counts the terminator, so a 5-character string passes 6.
        ulong size = GetBufferLength(self) + 1ul;
        _wcsupr_s(self->m_pchData, size);
    }

    internal static unsafe void StringMakeLower(
        csString* self)
    {
        // Same copy-before-write step as StringMakeUpper, so that shared data stays unchanged for
        // the other strings that use it.
        NativeStringCopyBeforeWrite(self);
        ulong size = GetBufferLength(self) + 1ul;
        _wcslwr_s(self->m_pchData, size);
    }

    internal static unsafe void StringReverse(
        csString* self)
    {
        // Reverses only this string's own copy. _wcsrev works up to the terminator.
        NativeStringCopyBeforeWrite(self);
        _wcsrev(self->m_pchData);
    }

    /// <summary>
    /// Builds a wide string from nLength bytes of multi-byte text in the system ANSI code page.
    /// Because the length is explicit, lpch does not need a terminator. A length of 0 keeps the
    /// shared empty buffer and allocates nothing.
    /// </summary>
    internal static unsafe csString* StringInit(
        csString* self,
        sbyte* lpch,
        int nLength)
    {
        self->m_pchData = _csafxPchNil;
        if (nLength != 0)
        {
            // Reserves nLength characters before conversion, and the converter then writes
            // straight into m_pchData.
            NativeStringAllocBuffer(self, (ulong)nLength);
            // The output capacity is nLength + 1, which leaves room for the terminator after
            // nLength characters.
            int converted = MultiByteToWideChar(0u, 0u, lpch, nLength, self->m_pchData,
                                                nLength + 1);
            int newLength;
            if (converted < 0)
            {
                newLength = -1;
            }
            else
            {
                newLength = converted;
            }
            // Sets the string's length to the count MultiByteToWideChar reported. For example, 4
            // ASCII bytes convert to 4 characters, so the final length is 4.
            NativeStringReleaseBuffer(self, (ulong)newLength);
        }
        return self;
    }

    internal static unsafe int StringFind(
        csString* self,
        char* lpszSub)
    {
        // Substring search from index 0, returning the native routine's result.
        return NativeStringFind(self, lpszSub, 0ul);
    }

    /// <summary>
    /// Counts the occurrences of p_cSpecial by reading one character at a time. The do-while sits
    /// inside a length check, so an empty string returns 0 without calling GetCharAt. Example:
    /// "a,b,c" with ',' returns 2.
    /// </summary>
    internal static unsafe int StringCountChar(
        csString* self,
        [MarshalAs(UnmanagedType.U2)] char p_cSpecial)
    {
        ulong index;
        int count = 0;
        index = 0ul;
        if (0ul < GetLength(self))
        {
            do
            {
                if (GetCharAt(self, index) == p_cSpecial)
                {
                    count = count + 1;
                }
                index = index + 1ul;
            } while (index < GetLength(self));
        }
        return count;
    }

    internal static unsafe int StringCompareNoCase(
        csString* self,
        char* lpsz)
    {
        // Takes the characters from the string's data block and returns whatever
        // NativeCompareNoCase gives for them and lpsz.
        return NativeCompareNoCase(GetDataChars(GetStringData(self)), lpsz);
    }

    /// <summary>
    /// Takes untyped pointers, so it can be used where a comparison callback with void* arguments
    /// is expected. Each argument must point at a csString, and the result has the sign of a
    /// case-insensitive comparison of first against second.
    /// </summary>
    internal static unsafe int CompareStringsNoCase(
        void* first,
        void* second)
    {
        char* secondChars = GetDataChars(GetStringData((csString*)second));
        return NativeCompareNoCase(GetDataChars(GetStringData((csString*)first)), secondChars);
    }

    /// <summary>
    /// These wcs and strchr wrappers forward their arguments unchanged to the Native-prefixed
    /// routines and return their pointers as is.
    /// </summary>
    internal static unsafe char* wcsrchr(
        char* _String,
        [MarshalAs(UnmanagedType.U2)] char _C)
    {
        return NativeWcsrchr(_String, _C);
    }

    internal static unsafe char* wcsstr(
        char* _String,
        char* _SubStr)
    {
        return NativeWcsstr(_String, _SubStr);
    }

    internal static unsafe char* wcspbrk(
        char* _String,
        char* _Control)
    {
        return NativeWcspbrk(_String, _Control);
    }

    internal static unsafe char* wcschr(
        char* _String,
        [MarshalAs(UnmanagedType.U2)] char _C)
    {
        return NativeWcschr(_String, _C);
    }

    /// <summary>
    /// Byte estimate computed as (items + 6) * 4. For example, 10 items give 64 and 0 items give
    /// 24. The ulong arithmetic wraps without an error for very large counts.
    /// </summary>
    internal static ulong ByteBlockOverhead(
        ulong nItemNum)
    {
        return (nItemNum + 6ul) * 4ul;
    }

    /// <summary>
    /// Uses 8-byte units and 3 extra slots: (items + 3) * 8. For example, 10 items give 104 and 0
    /// items give 24.
    /// </summary>
    internal static ulong DoubleArrOverhead(
        ulong nItemNum)
    {
        return (nItemNum + 3ul) * 8ul;
    }

    /// <summary>
    /// Same formula as ByteBlockOverhead: 10 items give 64.
    /// </summary>
    internal static ulong EnumArrOverhead(
        ulong nItemNum)
    {
        return (nItemNum + 6ul) * 4ul;
    }

    /// <summary>
    /// Same formula as ByteBlockOverhead: 10 items give 64.
    /// </summary>
    internal static ulong IntArrOverhead(
        ulong nItemNum)
    {
        return (nItemNum + 6ul) * 4ul;
    }

    /// <summary>
    /// Same formula as ByteBlockOverhead: 10 items give 64.
    /// </summary>
    internal static ulong FloatArrOverhead(
        ulong nItemNum)
    {
        return (nItemNum + 6ul) * 4ul;
    }

    internal static unsafe void IntExeValueToString(
        INTEXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
        StringAssign(pStr, (char*)(ushort)(*(int*)pData));
    }

    /// <summary>
    /// Reports a single element regardless of pData. The float, double, string and byte block
    /// versions below also return 1.
    /// </summary>
    internal static unsafe long IntExeGetDataSize(
        INTEXE* self,
        void* pData)
    {
        return 1L;
    }

    /// <summary>
    /// Compares n with the int stored at pData exactly, with no tolerance, unlike the float and
    /// double versions. The 0/1 result is narrowed to a byte before the test, so the method returns
    /// true only for equal values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntExeEquals(
        INTEXE* self,
        int n,
        void* pData)
    {
        int equal;
        if (n == *(int*)pData)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return (byte)equal != 0;
    }

    /// <summary>
    /// Sets *nCount to 1 and returns pData itself as the int array. Callers get a one-element view
    /// of the stored value without a copy, so writes through the result change the attribute.
    /// </summary>
    internal static unsafe int* IntExeGetDataPointer(
        INTEXE* self,
        long* nCount,
        void* pData)
    {
        *nCount = 1L;
        return (int*)pData;
    }

    /// <summary>
    /// Same as IntExeGetDataPointer: count 1, with pData returned as the default value.
    /// </summary>
    internal static unsafe int* IntExeGetDefaultValue(
        INTEXE* self,
        long* nCount,
        void* pData)
    {
        *nCount = 1L;
        return (int*)pData;
    }

    /// <summary>
    /// Stores n over the single int at pData.
    /// </summary>
    internal static unsafe void IntExeSetData(
        INTEXE* self,
        int n,
        ulong inx,
        void* pData)
    {
        *(int*)pData = n;
    }

    /// <summary>
    /// Reads the single int stored at pData.
    /// </summary>
    internal static unsafe int IntExeGetData(
        INTEXE* self,
        ulong inx,
        void* pData)
    {
        return *(int*)pData;
    }

    /// <summary>
    /// Treats the values as equal when p1's value lies within 0.0001 of p2's, bounds included. The
    /// arithmetic runs in double because the constant is a double. Example: 1.00005f against 1.0f
    /// gives true, and 1.0002f against 1.0f gives false. A NaN on either side makes both
    /// comparisons false, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FloatExeEquals(
        FLOATEXE* self,
        void* p1,
        void* p2)
    {
        int equal;
        float expected;
        float actual;
        expected = *(float*)p2;
        actual = *(float*)p1;
        if ((expected - 0.0001 <= actual) && (actual <= expected + 0.0001))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return (byte)equal != 0;
    }

    internal static unsafe void FloatExeValueToString(
        FLOATEXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
    }

    internal static unsafe long FloatExeGetDataSize(
        FLOATEXE* self,
        void* pData)
    {
        return 1L;
    }

    /// <summary>
    /// Same tolerance rule as FloatExeEquals, using doubles. Example: 2.00009 against 2.0 gives
    /// true, and 2.0002 against 2.0 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DoubleExeEquals(
        DOUBLEEXE* self,
        void* p1,
        void* p2)
    {
        int equal;
        double expected;
        double actual;
        expected = *(double*)p2;
        actual = *(double*)p1;
        if ((expected - 0.0001 <= actual) && (actual <= expected + 0.0001))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return (byte)equal != 0;
    }

    internal static unsafe void DoubleExeValueToString(
        DOUBLEEXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
    }

    internal static unsafe long DoubleExeGetDataSize(
        DOUBLEEXE* self,
        void* pData)
    {
        return 1L;
    }

    /// <summary>
    /// Reads the slot as a 64-bit pointer to a wide string and copies that string into pStr. A zero
    /// slot becomes a null pointer, which StringAssign turns into an empty string.
    /// </summary>
    internal static unsafe void StringExeValueToString(
        STRINGEXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
        StringAssign(pStr, (char*)*(long*)pData);
    }

    internal static unsafe long StringExeGetDataSize(
        STRINGEXE* self,
        void* pData)
    {
        return 1L;
    }

    internal static unsafe void FloatArrExeStringToValue(
        FLOATARREXE* self,
        char* str,
        void* pData)
    {
    }

    /// <summary>
    /// Clears the 8-byte slot to 0, meaning no array is attached. FloatArrExeDestruct and
    /// FloatArrExeRetrieve both skip a zero slot.
    /// </summary>
    internal static unsafe void FloatArrExeSetDefault(
        FLOATARREXE* self,
        char* strDefault,
        void* pData)
    {
        *(long*)pData = 0L;
    }

    /// <summary>
    /// Each element of a float array is described by the shared scalar descriptor A_FLOAT.
    /// </summary>
    internal static unsafe ATTREXE* FloatArrExeElementType(
        FLOATARREXE* self)
    {
        return A_FLOAT;
    }

    /// <summary>
    /// Creates a native float array sized for nItem entries. nItem must not be negative, because
    /// the ulong cast would turn -1 into 18446744073709551615.
    /// </summary>
    internal static unsafe void* FloatArrExeItem(
        FLOATARREXE* self,
        long nItem)
    {
        return NativeNewFloatArray((ulong)nItem);
    }

    /// <summary>
    /// Destroys the array whose address is stored in the slot, if there is one. The address is left
    /// in place, so the slot must not be read as an array again afterwards.
    /// </summary>
    internal static unsafe void FloatArrExeDestruct(
        FLOATARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            DestroyDatabaseArray((DATABASEARRAY*)array);
        }
    }

    /// <summary>
    /// Releases the array and zeroes the slot. A second call then finds 0 and does nothing.
    /// </summary>
    internal static unsafe void FloatArrExeRetrieve(
        FLOATARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            ReleaseDatabaseArray((DATABASEARRAY*)array);
            *(long*)pData = 0L;
        }
    }

    internal static unsafe void DoubleArrExeStringToValue(
        DOUBLEARREXE* self,
        char* str,
        void* pData)
    {
    }

    /// <summary>
    /// Same as FloatArrExeSetDefault: a zero slot means no double array is attached.
    /// </summary>
    internal static unsafe void DoubleArrExeSetDefault(
        DOUBLEARREXE* self,
        char* strDefault,
        void* pData)
    {
        *(long*)pData = 0L;
    }

    /// <summary>
    /// Double arrays use the shared scalar descriptor A_DOUBLE for their elements.
    /// </summary>
    internal static unsafe ATTREXE* DoubleArrExeElementType(
        DOUBLEARREXE* self)
    {
        return A_DOUBLE;
    }

    /// <summary>
    /// Same rule as FloatArrExeItem: nItem must not be negative before the ulong cast.
    /// </summary>
    internal static unsafe void* DoubleArrExeItem(
        DOUBLEARREXE* self,
        long nItem)
    {
        return NativeNewDoubleArray((ulong)nItem);
    }

    /// <summary>
    /// Destroys the array but keeps its address in the slot; DoubleArrExeRetrieve is the variant
    /// that also clears it.
    /// </summary>
    internal static unsafe void DoubleArrExeDestruct(
        DOUBLEARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            DestroyDatabaseArray((DATABASEARRAY*)array);
        }
    }

    /// <summary>
    /// Releases the array and zeroes the slot, so repeated calls do nothing.
    /// </summary>
    internal static unsafe void DoubleArrExeRetrieve(
        DOUBLEARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            ReleaseDatabaseArray((DATABASEARRAY*)array);
            *(long*)pData = 0L;
        }
    }

    internal static unsafe void IntArrExeValueToString(
        INTARREXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
    }

    internal static unsafe void IntArrExeStringToValue(
        INTARREXE* self,
        char* str,
        void* pData)
    {
    }

    /// <summary>
    /// A zero slot means no int array is attached.
    /// </summary>
    internal static unsafe void IntArrExeSetDefault(
        INTARREXE* self,
        char* strDefault,
        void* pData)
    {
        *(long*)pData = 0L;
    }

    /// <summary>
    /// Int arrays use the shared scalar descriptor A_INT for their elements.
    /// </summary>
    internal static unsafe ATTREXE* IntArrExeElementType(
        INTARREXE* self)
    {
        return A_INT;
    }

    /// <summary>
    /// nItem must not be negative, because the ulong cast would make it a huge size.
    /// </summary>
    internal static unsafe void* IntArrExeItem(
        INTARREXE* self,
        long nItem)
    {
        return NativeNewIntArray((ulong)nItem);
    }

    /// <summary>
    /// Destroys the array and leaves the address in the slot.
    /// </summary>
    internal static unsafe void IntArrExeDestruct(
        INTARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            DestroyDatabaseArray((DATABASEARRAY*)array);
        }
    }

    /// <summary>
    /// Releases the array and zeroes the slot, so a second call does nothing.
    /// </summary>
    internal static unsafe void IntArrExeRetrieve(
        INTARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            ReleaseDatabaseArray((DATABASEARRAY*)array);
            *(long*)pData = 0L;
        }
    }

    internal static unsafe void ByteBlockExeValueToString(
        BYTEBLOCKEXE* self,
        void* pData,
        csString* pStr,
        int iVal)
    {
    }

    internal static unsafe void ByteBlockExeStringToValue(
        BYTEBLOCKEXE* self,
        char* str,
        void* pData)
    {
    }

    /// <summary>
    /// A zero slot means no byte block is attached; ByteBlockExeGetData then returns null.
    /// </summary>
    internal static unsafe void ByteBlockExeSetDefault(
        BYTEBLOCKEXE* self,
        char* strDefault,
        void* pData)
    {
        *(long*)pData = 0L;
    }

    internal static unsafe long ByteBlockExeGetDataSize(
        BYTEBLOCKEXE* self,
        void* pData)
    {
        return 1L;
    }

    /// <summary>
    /// For a filled slot, returns the address 24 bytes past the start of the object stored there.
    /// For an empty slot, returns null.
    /// </summary>
    internal static unsafe void* ByteBlockExeGetData(
        BYTEBLOCKEXE* self,
        void* pData)
    {
        ulong block = (ulong)*(long*)pData;
        if (block != 0ul)
        {
            return (void*)(block + 24ul);
        }
        return null;
    }

    /// <summary>
    /// Destroys the block and leaves its address in the slot.
    /// </summary>
    internal static unsafe void ByteBlockExeDestruct(
        BYTEBLOCKEXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            DestroyDatabaseArray((DATABASEARRAY*)array);
        }
    }

    /// <summary>
    /// Releases the block and zeroes the slot, so later calls to GetData return null.
    /// </summary>
    internal static unsafe void ByteBlockExeRetrieve(
        BYTEBLOCKEXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            ReleaseDatabaseArray((DATABASEARRAY*)array);
            *(long*)pData = 0L;
        }
    }

    /// <summary>
    /// A zero slot means no enum array is attached.
    /// </summary>
    internal static unsafe void EnumArrExeSetDefault(
        ENUMARREXE* self,
        char* strDefault,
        void* pData)
    {
        *(long*)pData = 0L;
    }

    /// <summary>
    /// Enum arrays reuse the int descriptor A_INT for their elements, so each element is handled as
    /// an int.
    /// </summary>
    internal static unsafe ATTREXE* EnumArrExeElementType(
        ENUMARREXE* self)
    {
        return A_INT;
    }

    /// <summary>
    /// nItem must not be negative, because the ulong cast would make it a huge size.
    /// </summary>
    internal static unsafe void* EnumArrExeItem(
        ENUMARREXE* self,
        long nItem)
    {
        return NativeNewEnumArray((ulong)nItem);
    }

    /// <summary>
    /// Destroys the array and leaves the address in the slot.
    /// </summary>
    internal static unsafe void EnumArrExeDestruct(
        ENUMARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            DestroyDatabaseArray((DATABASEARRAY*)array);
        }
    }

    /// <summary>
    /// Releases the array and zeroes the slot, so a second call does nothing.
    /// </summary>
    internal static unsafe void EnumArrExeRetrieve(
        ENUMARREXE* self,
        void* pData)
    {
        ulong array = (ulong)*(long*)pData;
        if (array != 0ul)
        {
            ReleaseDatabaseArray((DATABASEARRAY*)array);
            *(long*)pData = 0L;
        }
    }

    /// <summary>
    /// Frees all twelve shared descriptor objects, passing 16 as the size of each. The A_* pointers
    /// are not cleared, so no descriptor may be used after this runs, and it must run at most once.
    /// </summary>
    internal static unsafe void DestroyDescriptorTable(
        cDescriptorTableInitializer* self)
    {
        delete(A_INT, 16ul);
        delete(A_FLOAT, 16ul);
        delete(A_DOUBLE, 16ul);
        delete(A_ENUM, 16ul);
        delete(A_BOOL, 16ul);
        delete(A_STRING, 16ul);
        delete(A_DWORD, 16ul);
        delete(A_FLOATARR, 16ul);
        delete(A_DOUBLEARR, 16ul);
        delete(A_INTARR, 16ul);
        delete(A_BYTEBLOCK, 16ul);
        delete(A_ENUMARR, 16ul);
    }

    /// <summary>
    /// Placement form: it allocates nothing and returns _Where, so a constructor can run on memory
    /// the caller already owns. _Size plays no part in the result.
    /// </summary>
    internal static unsafe void* @new(
        ulong _Size,
        void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Clips one axis of a ray against the slab [pmin, pmax] and narrows the running entry and exit
    /// distances *tmin and *tmax. It returns false when that interval no longer overlaps the slab.
    /// Example: pos 0, dir 2, slab 1..5 and tmin 0, tmax 10 give tNear 0.5 and tFar 2.5, which
    /// narrow the interval to [0.5, 2.5] and return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RayCubeAxisIntersect(
        double pos,
        double dir,
        double pmin,
        double pmax,
        double* tmin,
        double* tmax)
    {
        double tFar;
        double tNear;
        int inside;
        double absDir;
        if (dir < 0d)
        {
            absDir = -dir;
        }
        else
        {
            absDir = dir;
        }
        // For a direction under 0.00001 the ray is treated as parallel to the slab, which avoids
        // dividing by almost zero. The ray hits only if pos lies strictly between the bounds, and
        // *tmin and *tmax stay unchanged.
        if (absDir < 0.00001)
        {
            if (pos > pmin && pos < pmax)
            {
                inside = 1;
            }
            else
            {
                inside = 0;
            }
            return (byte)inside != 0;
        }
        tNear = (pmin - pos) / dir;
        tFar = (pmax - pos) / dir;
        // A negative dir makes pmin the far side, so the two distances are swapped to keep tNear ≤
        // tFar.
        if (tNear > tFar)
        {
            double swap = tNear;
            tNear = tFar;
            tFar = swap;
        }
        // The slab is rejected if it starts after the current exit or ends before the current
        // entry. Otherwise the interval shrinks to the overlap: entry moves only forward and exit
        // only backward.
        if (!(tNear > *tmax))
        {
            double currentMin = *tmin;
            if (!(tFar < currentMin))
            {
                if (tNear > currentMin)
                {
                    *tmin = tNear;
                }
                if (tFar < *tmax)
                {
                    *tmax = tFar;
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reduces an angle into [0, 360) by subtracting whole turns. The int cast truncates toward
    /// zero, so negative inputs stay negative and 360 is added afterwards. Examples: 725 gives 5,
    /// -30 gives 330, and 360 gives 0. The quotient p_f / 360 must fit in int for the reduction to
    /// hold.
    /// </summary>
    internal static float NormalizeDeg(
        float p_f)
    {
        float result;
        double value = p_f;
        // The arithmetic is done in double and narrowed to float only at the end.
        result = (float)(value - (float)((int)(value / 360d) * 360));
        if (result >= 0f)
        {
            return result;
        }
        return result + 360f;
    }

    /// <summary>
    /// Double version of the same reduction. For example, -450 truncates to -1 turn, giving -90,
    /// which becomes 270.
    /// </summary>
    internal static double NormalizeDeg(
        double p_f)
    {
        double result = p_f - (int)(p_f / 360d) * 360;
        if (result >= 0d)
        {
            return result;
        }
        return result + 360d;
    }

    internal static unsafe sbyte* strchr(
        sbyte* _String,
        int _Ch)
    {
        return NativeStrchr(_String, _Ch);
    }

    /// <summary>
    /// Each of these constructors runs ConstructEy on the same address and does nothing else.
    /// </summary>
    internal static unsafe void ConstructEs(
        std.es* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe void ConstructEt(
        std.et* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe void ConstructEu(
        std.eu* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe void ConstructEv(
        std.ev* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe void ConstructEw(
        std.ew* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe void ConstructEx(
        std.ex* self)
    {
        ConstructEy((std.ey*)self);
    }

    internal static unsafe sbyte* GetLastErrorA(
        uint nLanguage)
    {
        return null;
    }

    internal static unsafe char* GetLastErrorW(
        uint nLanguage)
    {
        return null;
    }

    /// <summary>
    /// Runs the destructor through DestroyFb, then frees the 64-byte object only when bit 0 of
    /// flags is set. Flags 0 destroys without freeing; flags 1 destroys and frees. The pointer is
    /// returned either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteFa(
        std.fa* self,
        uint flags)
    {
        DestroyFb((std.fb*)self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 64ul);
        }
        return self;
    }

    /// <summary>
    /// Destroys without freeing, the same as DeleteFa with flags 0.
    /// </summary>
    internal static unsafe void DestroyFa(
        std.fa* self)
    {
        DestroyFb((std.fb*)self);
    }

    internal static unsafe void ConstructExporter(
        CDXFExporter* self)
    {
    }

    /// <summary>
    /// Replaces each of the characters \ &lt; &gt; / ? " : ; * | , = ` with an underscore and keeps
    /// all other characters. Example: "a/b:c" becomes "a_b_c". A null p_strName throws
    /// NullReferenceException on the first Replace call.
    /// </summary>
    internal static unsafe string FilterName(
        CDXFExporter* self,
        string p_strName)
    {
        string name = p_strName.Replace('\\', '_');
        name = name.Replace('<', '_');
        name = name.Replace('>', '_');
        name = name.Replace('/', '_');
        name = name.Replace('?', '_');
        name = name.Replace('"', '_');
        name = name.Replace(':', '_');
        name = name.Replace(';', '_');
        name = name.Replace('*', '_');
        name = name.Replace('|', '_');
        name = name.Replace(',', '_');
        name = name.Replace('=', '_');
        return name.Replace('`', '_');
    }

    /// <summary>
    /// Destroys the object through the csString destructor, so its string data must start at the
    /// object's address.
    /// </summary>
    internal static unsafe void DestroyFileStr(
        CFileStr* self)
    {
        NativeStringDestroy((csString*)self);
    }

    /// <summary>
    /// The first 8 bytes of a char_buffer hold the buffer address. This method hands that address
    /// to the caller and zeroes the field, which moves ownership: the caller must free the memory,
    /// and the buffer object no longer refers to it.
    /// </summary>
    internal static unsafe sbyte* DetachBuffer(
        msclr.interop.details.char_buffer* self)
    {
        long buffer = *(long*)self;
        *(long*)self = 0L;
        return (sbyte*)buffer;
    }

    /// <summary>
    /// Returns the stored address without changing ownership.
    /// </summary>
    internal static unsafe sbyte* GetBuffer(
        msclr.interop.details.char_buffer* self)
    {
        return (sbyte*)*(long*)self;
    }

    /// <summary>
    /// Frees the stored address but does not zero the field, so the buffer must not be freed or
    /// read again afterwards.
    /// </summary>
    internal static unsafe void FreeBuffer(
        msclr.interop.details.char_buffer* self)
    {
        FreeMemory((void*)*(long*)self);
    }

    /// <summary>
    /// Allocates _size bytes and stores the address in the first 8 bytes. An existing address is
    /// overwritten without being freed.
    /// </summary>
    internal static unsafe msclr.interop.details.char_buffer* AllocateBuffer(
        msclr.interop.details.char_buffer* self,
        ulong _size)
    {
        *(long*)self = (long)AllocateMemory(_size);
        return self;
    }

    /// <summary>
    /// Used when cleanup after a failed load fails as well. It keeps the first error as
    /// innerException and the cleanup error as nestedException.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(
        Exception innerException,
        Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException(
            "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n",
            innerException,
            nestedException);
    }

    internal static void ThrowModuleLoadException(
        string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(
        string errorMessage,
        Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer list; InitializeUninitializer uses it to hook
    /// OnProcessExit.
    /// </summary>
    internal static void RegisterModuleUninitializer(
        EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // True only when the stored reason value is above 1.
        return __scrt_native_dllmain_reason > 1u;
    }

    [SecuritySafeCritical]
    internal static unsafe int LockForExit(
        void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunNativeCleanup()
    {
        // True in either of two cases: iel() holds while hqy is false, or iem() holds while hre is
        // false and the native startup state is uninitialized. RunExitCallbacks clears both hqy
        // and hre.
        return iel() && !hqy
            || iem() && !hre && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlagSet()
    {
        return s_initializedFlag;
    }

    /// <summary>
    /// These Reset methods each put one startup field back to its starting value: 0, false or
    /// Progress.uninitialized.
    /// </summary>
    internal static void ResetProcessInitialized()
    {
        s_processInitialized = 0;
    }

    internal static void ResetProcessExitHandled()
    {
        s_processExitHandled = 0;
    }

    internal static void ResetDefaultDomain()
    {
        s_isDefaultDomain = false;
    }

    internal static void ResetNativeProgress()
    {
        s_nativeProgress = CrtImplementationDetails.Progress.uninitialized;
    }

    internal static void ResetVtableProgress()
    {
        s_vtableProgress = CrtImplementationDetails.Progress.uninitialized;
    }

    internal static void ResetPerAppDomainProgress()
    {
        s_perAppDomainProgress = CrtImplementationDetails.Progress.uninitialized;
    }

    internal static void ResetPerProcessProgress()
    {
        s_perProcessProgress = CrtImplementationDetails.Progress.uninitialized;
    }

    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultDomain(
        CrtImplementationDetails.LanguageSupport* self)
    {
        // The message is set before the work starts, so if InitializeDefaultDomainCore throws,
        // InitializeModule's handler reports this stage's text.
        SetFailureMessage((gcroot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomainCore();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(
        CrtImplementationDetails.LanguageSupport* self)
    {
        // Sets the stage message, then registers OnProcessExit so that the exit work runs when the
        // uninitializer fires.
        SetFailureMessage((gcroot*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(OnProcessExit));
    }

    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears hqy. It calls _cexit only if s_needsCexit is set, then
    /// marks native startup as uninitialized and clears the flag, so _cexit runs at most once.
    /// Finally it clears hre and returns 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunExitCallbacks(
        void* cookie)
    {
        _exit_callback();
        hqy = false;
        if (s_needsCexit)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            s_needsCexit = false;
        }
        hre = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnProcessExit(
        object sender,
        EventArgs eventArgs)
    {
        // Continues only if the process was initialized and this is the first exit call. The
        // decrement then tells whether this module held the last reference. App exit callbacks
        // always run in that case, and per-process cleanup runs only for the last reference.
        if (s_processInitialized != 0 && Interlocked.Exchange(ref s_processExitHandled, 1) == 0)
        {
            bool wasLastRemainingReference = Interlocked.Decrement(ref s_moduleReferenceCount) == 0;
            RunAppExitCallbacks();
            if (wasLastRemainingReference)
            {
                UninitializePerProcess();
            }
        }
    }

    /// <summary>
    /// Undoes the reference taken by InitializeModule after a failure: it decrements the shared
    /// count, runs the app exit callbacks, and does per-process cleanup if the count reaches 0. Any
    /// error during this cleanup is rethrown as a nested exception that keeps innerException, the
    /// original failure.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void UninitializeModule(
        CrtImplementationDetails.LanguageSupport* self,
        Exception innerException)
    {
        try
        {
            bool wasLastRemainingReference = Interlocked.Decrement(ref s_moduleReferenceCount) == 0;
            RunAppExitCallbacks();
            if (wasLastRemainingReference)
            {
                UninitializePerProcess();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle that holds the failure message. DestroyLanguageSupport must free it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(
        CrtImplementationDetails.LanguageSupport* self)
    {
        AllocateFailureMessage((gcroot*)self);
        return self;
    }

    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(
        CrtImplementationDetails.LanguageSupport* self)
    {
        FreeFailureMessage((gcroot*)self);
    }

    /// <summary>
    /// Counts a reference, runs InitializeModuleCore, and on any failure undoes the reference, then
    /// throws ModuleLoadException carrying the failure message of the last stage that was reached.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void InitializeModule(
        CrtImplementationDetails.LanguageSupport* self)
    {
        bool referenceAdded = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetFailureMessage((gcroot*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag sit in a finally block inside a constrained region, so
            // both happen together. The catch handlers therefore call UninitializeModule only when
            // the count was actually raised.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref s_moduleReferenceCount);
                referenceAdded = true;
            }
            InitializeModuleCore(self);
        }
        catch (Exception ex)
        {
            if (referenceAdded)
            {
                UninitializeModule(self, ex);
            }
            // GetFailureMessage returns whichever stage text was set last; a failure inside
            // InitializeDefaultDomain, for example, reports that stage's message.
            ThrowModuleLoadException(GetFailureMessage((gcroot*)self), ex);
        }
        catch
        {
            if (referenceAdded)
            {
                UninitializeModule(self, null);
            }
            ThrowModuleLoadException(GetFailureMessage((gcroot*)self), null);
        }
    }

    /// <summary>
    /// The gcroot holds a GCHandle as a 64-bit value. The target is read back and cast to string,
    /// so only strings may be stored through SetFailureMessage.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetFailureMessage(
        gcroot* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place. AllocateFailureMessage must have run first, so that
    /// the handle value is valid.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot* SetFailureMessage(
        gcroot* self,
        string message)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = message;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the stored value. Any later Get or Set on this gcroot would use
    /// a zero handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeFailureMessage(
        gcroot* self)
    {
        IntPtr handlePointer = new IntPtr(*(long*)self);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Creates a handle whose target is null and stores its value. The message stays null until
    /// SetFailureMessage is called.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe gcroot* AllocateFailureMessage(
        gcroot* self)
    {
        IntPtr handlePointer = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = handlePointer.ToInt64();
        return self;
    }

    /// <summary>
    /// Returns the stored GCHandle boxed as a ValueType, or null when no lock object has been
    /// created.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetUninitializedStateHandle()
    {
        if (s_uninitializedStateHandle != null)
        {
            IntPtr handlePointer = new IntPtr(s_uninitializedStateHandle);
            return GCHandle.FromIntPtr(handlePointer);
        }
        return null;
    }

    /// <summary>
    /// Clears the stored handle before storing the new one, so the old handle value is not kept.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void SetUninitializedStateHandle(
        object value)
    {
        s_uninitializedStateHandle = null;
        StoreUninitializedStateHandle(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsUninitializedStateCreated()
    {
        return GetUninitializedStateObject() != null;
    }

    /// <summary>
    /// Creates the lock object on first use and starts its count at 0, then increments it. After
    /// the first call the count is 1.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AddUninitializedStateReference()
    {
        if (!IsUninitializedStateCreated())
        {
            SetUninitializedStateHandle(new object());
            s_uninitializedStateRefCount = 0;
        }
        s_uninitializedStateRefCount = s_uninitializedStateRefCount + 1;
    }

    /// <summary>
    /// Decrementing to 0 destroys the lock object. Each call must match an earlier
    /// AddUninitializedStateReference, or the count goes negative.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseUninitializedStateReference()
    {
        s_uninitializedStateRefCount = s_uninitializedStateRefCount - 1;
        if (s_uninitializedStateRefCount == 0)
        {
            DestroyUninitializedState();
        }
    }

    /// <summary>
    /// Monitor.Enter on the shared lock object, which must exist before this is called.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterUninitializedStateLock()
    {
        Monitor.Enter(GetUninitializedStateObject());
    }

    /// <summary>
    /// Must be called by the thread that entered the lock, as Monitor.Exit requires.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitUninitializedStateLock()
    {
        Monitor.Exit(GetUninitializedStateObject());
    }

    /// <summary>
    /// Enters the lock only if the lock object exists. It returns whether the lock was taken, so
    /// the caller knows whether to unlock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LockUninitializedState()
    {
        bool locked = false;
        if (IsUninitializedStateCreated())
        {
            EnterUninitializedStateLock();
            locked = true;
        }
        return locked;
    }

    /// <summary>
    /// Exits only if the lock object exists and reports whether it did. It must pair with a
    /// LockUninitializedState call that returned true.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UnlockUninitializedState()
    {
        bool unlocked = false;
        if (IsUninitializedStateCreated())
        {
            ExitUninitializedStateLock();
            unlocked = true;
        }
        return unlocked;
    }

    /// <summary>
    /// Adds one reference to the lock object and returns whether it now exists. In the shown code
    /// that is always true after the add.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeHelper()
    {
        AddUninitializedStateReference();
        return IsUninitializedStateCreated();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseHelper()
    {
        ReleaseUninitializedStateReference();
    }

    /// <summary>
    /// Allocates 256 bytes of unmanaged memory for the exit list and stores its start as an encoded
    /// pointer. An end equal to the start means the list is empty, and the capacity is 32 slots of
    /// 8 bytes. Returns 1 on success and 0 if the helper reports no lock object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (InitializeHelper())
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32ul;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m for the app-domain list, but it returns 1 in every case,
    /// including when the helper reports no lock object.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (InitializeHelper())
        {
            IntPtr memory = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    /// <summary>
    /// Looks up the module that holds the ThisModule type, which ResolveMethodPointer uses to
    /// resolve method tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the incoming pointer value as a metadata method token. The token is narrowed to int,
    /// resolved against this module, and the method's native entry address is returned as a
    /// callable pointer.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(
        delegate*<void*> methodToken)
    {
        IntPtr functionPointer;
        RuntimeMethodHandle methodHandle;
        ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
