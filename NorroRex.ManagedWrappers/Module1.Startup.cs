using System;
using System.Diagnostics;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security;
using System.Threading;
using CrtImplementationDetails;
unsafe partial class Module1
{
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException) {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason > 1u;
    }

    [SecuritySafeCritical]
    internal static int LockForExit(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunNativeCleanup()
    {
        // && binds tighter than ||, so this reads as (yau() && !plu) || (yav() && !pma &&
        // startup state is default).
        return yau() && !plu || yav() && !pma && __scrt_current_native_startup_state == default(__scrt_native_startup_state);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlagSet()
    {
        return s_initializedFlag;
    }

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
        s_nativeProgress = default(CrtImplementationDetails.Progress);
    }

    internal static void ResetVtableProgress()
    {
        s_vtableProgress = default(CrtImplementationDetails.Progress);
    }

    internal static void ResetPerAppDomainProgress()
    {
        s_perAppDomainProgress = default(CrtImplementationDetails.Progress);
    }

    internal static void ResetPerProcessProgress()
    {
        s_perProcessProgress = default(CrtImplementationDetails.Progress);
    }

    [SecuritySafeCritical]
    internal static void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* _Module)
    {
        // The message is stored before InitializeDefaultDomainCore runs. If
        // InitializeDefaultDomainCore throws, InitializeModule reports this text through
        // GetFailureMessage.
        SetFailureMessage((gcroot*)_Module, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomainCore();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* _Module)
    {
        // This message replaces the previous one, so a failure while registering the handler
        // is reported with this text.
        SetFailureMessage((gcroot*)_Module, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(OnProcessExit));
    }

    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal static int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        // plu is cleared only after _exit_callback returns. If the callback throws, the flag
        // stays set.
        plu = false;
        // _cexit runs only while s_needsCexit is set. Clearing s_needsCexit afterwards keeps a
        // repeated call from running it a second time.
        if (s_needsCexit)
        {
            _cexit();
            __scrt_current_native_startup_state = default(__scrt_native_startup_state);
            s_needsCexit = false;
        }
        pma = false;
        // Always returns 0, whatever state was reset.
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnProcessExit(object sender, EventArgs args)
    {
        // Runs at most once per reset. Only the first caller sees s_processExitHandled change from
        // 0 to 1, and ResetProcessExitHandled sets it back to 0. s_processInitialized must also be
        // nonzero.
        if (s_processInitialized != 0 && Interlocked.Exchange(ref s_processExitHandled, 1) == 0)
        {
            // s_moduleReferenceCount counts loads. Only the call that brings it to zero runs
            // UninitializePerProcess, after the app exit callback.
            bool destroy = Interlocked.Decrement(ref s_moduleReferenceCount) == 0;
            RunAppExitCallbacks();
            if (destroy)
            {
                UninitializePerProcess();
            }
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void UninitializeModule(CrtImplementationDetails.LanguageSupport* _Module, Exception innerException)
    {
        // An exception from this cleanup is wrapped together with the original load exception,
        // so neither is lost. The untyped catch also covers throws that are not Exception
        // objects.
        try {
            bool destroy = Interlocked.Decrement(ref s_moduleReferenceCount) == 0;
            RunAppExitCallbacks();
            if (destroy)
            {
                UninitializePerProcess();
            }
        }
        catch (Exception e) {
            ThrowNestedModuleLoadException(innerException, e);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [SecurityCritical]
    internal static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* _Module)
    {
        AllocateFailureMessage((gcroot*)_Module);
        return _Module;
    }

    [SecurityCritical]
    internal static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* _Module)
    {
        FreeFailureMessage((gcroot*)_Module);
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static void InitializeModule(CrtImplementationDetails.LanguageSupport* _Module)
    {
        bool needsManagedUninit = false;
        // The increment and the flag are set inside a finally block of an empty try. A thread abort
        // therefore cannot land between them, and the failure path decrements
        // s_moduleReferenceCount exactly when it was incremented.
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetFailureMessage((gcroot*)_Module, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try {} finally {
                Interlocked.Increment(ref s_moduleReferenceCount);
                needsManagedUninit = true;
            }
            InitializeModuleCore(_Module);
        } catch(Exception e) {
            // Undoes the increment only if it happened. A failure in the first
            // SetFailureMessage call leaves s_moduleReferenceCount untouched.
            if (needsManagedUninit) {
                UninitializeModule(_Module, e);
            }
            // The error text is whatever the last SetFailureMessage call stored, so it names
            // the step that failed.
            ThrowModuleLoadException(GetFailureMessage((gcroot*)_Module), e);
        } catch {
            if (needsManagedUninit) {
                UninitializeModule(_Module, null);
            }
            ThrowModuleLoadException(GetFailureMessage((gcroot*)_Module), null);
        }
    }

    [SecuritySafeCritical]
    internal static string GetFailureMessage(gcroot* _Module)
    {
        // The first eight bytes of the module record hold a GCHandle as an IntPtr.
        // AllocateFailureMessage must have run first, and FreeFailureMessage must not have run yet.
        GCHandle gch = GCHandle.FromIntPtr(new IntPtr(*(long*)_Module));
        return (string)gch.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static gcroot* SetFailureMessage(gcroot* _Module, string t)
    {
        GCHandle gch = GCHandle.FromIntPtr(new IntPtr(*(long*)_Module));
        gch.Target = t;
        return _Module;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeFailureMessage(gcroot* _Module)
    {
        GCHandle gch = GCHandle.FromIntPtr(new IntPtr(*(long*)_Module));
        // The slot is zeroed after freeing, so a later FromIntPtr on this record receives zero
        // rather than a freed handle.
        gch.Free();
        *(long*)_Module = 0L;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static gcroot* AllocateFailureMessage(gcroot* _Module)
    {
        // The handle starts with a null target. SetFailureMessage fills it in later.
        IntPtr node = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(long*)_Module = (long)node;
        return _Module;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        // count is widened to ulong, and a negative count becomes a very large value, so callers
        // must pass count >= 0. The ctor and copy-ctor helpers below widen count the same way.
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ValueType GetUninitializedStateHandle()
    {
        // A null s_uninitializedStateHandle yields null rather than a boxed handle.
        if (s_uninitializedStateHandle != null)
        {
            IntPtr sentinel = new IntPtr(s_uninitializedStateHandle);
            return (ValueType)GCHandle.FromIntPtr(sentinel);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void SetUninitializedStateHandle(object value)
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

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AddUninitializedStateReference()
    {
        // The first entry creates the lock object and resets s_uninitializedStateRefCount to 0
        // before counting, so the count starts at 1.
        if (!IsUninitializedStateCreated())
        {
            SetUninitializedStateHandle(new object());
            s_uninitializedStateRefCount = 0;
        }
        s_uninitializedStateRefCount = s_uninitializedStateRefCount + 1;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseUninitializedStateReference()
    {
        // DestroyUninitializedState runs when s_uninitializedStateRefCount returns to 0. Every
        // AddUninitializedStateReference must be paired with one
        // ReleaseUninitializedStateReference, or DestroyUninitializedState runs early or never.
        s_uninitializedStateRefCount = s_uninitializedStateRefCount - 1;
        if (s_uninitializedStateRefCount == 0)
        {
            DestroyUninitializedState();
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterUninitializedStateLock()
    {
        // Requires GetUninitializedStateObject() to be non-null. LockUninitializedState and
        // UnlockUninitializedState check IsUninitializedStateCreated first.
        Monitor.Enter(GetUninitializedStateObject());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitUninitializedStateLock()
    {
        Monitor.Exit(GetUninitializedStateObject());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LockUninitializedState()
    {
        bool entered = false;
        if (IsUninitializedStateCreated())
        {
            EnterUninitializedStateLock();
            entered = true;
        }
        return entered;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UnlockUninitializedState()
    {
        bool exited = false;
        if (IsUninitializedStateCreated())
        {
            ExitUninitializedStateLock();
            exited = true;
        }
        return exited;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeHelper()
    {
        // The entry is counted even when the returned value is false. ReleaseHelper must still
        // balance it.
        AddUninitializedStateReference();
        return IsUninitializedStateCreated();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseHelper()
    {
        ReleaseUninitializedStateReference();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static int _initatexit_m()
    {
        int _InitResult = 0;
        if (InitializeHelper())
        {
            // 256 bytes hold 32 eight-byte entries, which matches __exit_list_size_m = 32. The
            // pointer is stored only in encoded form.
            IntPtr sentinel = Marshal.AllocHGlobal(256);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(sentinel.ToPointer());
            // Begin and end start equal, so the exit list begins empty.
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32ul;
            _InitResult = 1;
        }

        return _InitResult;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static int _initatexit_app_domain()
    {
        if (InitializeHelper())
        {
            IntPtr sentinel = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(sentinel.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }

        // Returns 1 even when no lock object exists and nothing was allocated, unlike
        // _initatexit_m.
        return 1;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
    {
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void __ehvec_copy_ctor(void* dst, void* src, ulong size, int count, delegate*<void*, void*, void> constructor, delegate*<void*, void> destructor)
    {
        __ehvec_copy_ctor(dst, src, size, (ulong)count, constructor, destructor);
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // CrtImplementationDetails.ThisModule is used only to reach the module that contains this
        // code, which is where method tokens are resolved.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // methodToken carries a metadata token, not a callable address. It is narrowed to int and
        // resolved in this module before its function pointer is taken.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
