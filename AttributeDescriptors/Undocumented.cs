/*
 * Describes native C++ types to managed code by byte size, so they can be held and passed through
 * pointers. Each struct names at most one field, covering its first bytes, and many have no fields
 * at all. ModuleUninitializer is created at type initialization, subscribes to the domain-unload
 * and process-exit events, and collects handlers through AddHandler under a lock. On each event it
 * empties the list and runs the handlers it held in reverse order. Two exception types derive from
 * Exception, and the second also carries a nested exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// The string's one field points at its characters; its csStringData sits just before them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct csString
{
    /// <summary>
    /// The pointer fills all 8 bytes, so copying a csString copies only the pointer and both copies
    /// address the same characters.
    /// </summary>
    internal char* m_pchData;
}

/// <summary>
/// The long names the first 8 of 32 bytes. The other 24 bytes can be reached only through pointer
/// arithmetic on a csStringData*.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct csStringData
{
    long data;
}

/// <summary>
/// A block of a chain, linked to the next through plexmem.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal unsafe struct csPlex
{
    /// <summary>
    /// Size 8 is exactly this link, so managed code sees nothing of a block beyond the pointer to
    /// the next one.
    /// </summary>
    internal csPlex* plexmem;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct csVector
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ATTREXE
{
    /// <summary>
    /// The long names 8 of the 16 bytes, and every kind below has this same size.
    /// </summary>
    long data;
}

/// <summary>
/// An ATTREXE kind: the ATTREXE stands at its start.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct INTEXE
{
    ATTREXE @base;
}

/// <summary>
/// Every kind from here through ENUMARREXE holds one ATTREXE and is also 16 bytes. So no kind has
/// bytes past its base, and a pointer to any kind can be cast to ATTREXE*.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct FLOATEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct DOUBLEEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ENUMEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct BOOLEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct STRINGEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct DWORDEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct FLOATARREXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct DOUBLEARREXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct INTARREXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct BYTEBLOCKEXE
{
    ATTREXE @base;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ENUMARREXE
{
    ATTREXE @base;
}

/// <summary>
/// DATABASEARRAY through _s__ThrowInfo, and the std types below except fa, have no fields and Size
/// 1, the least a C# struct can occupy. Managed code can do no more with them than pass their
/// addresses.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DATABASEARRAY
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cDescriptorTableInitializer
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CDXFExporter
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cAutoSetLocale
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cu
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ct
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cw
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cx
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cz
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct __POSITION
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _iobuf
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CFileStr
{
    /// <summary>
    /// CFileStr's 8 bytes are exactly this csString, so a CFileStr* can be read as a csString* at
    /// offset 0.
    /// </summary>
    csString str;
}

/// <summary>
/// Its first 8 bytes hold a GCHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gcroot
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    long data;
}

internal enum __scrt_native_startup_state
{
    /// <summary>
    /// The only member, with value 0, which is what a zeroed field of this enum holds.
    /// </summary>
    uninitialized
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct cy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct cv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct es
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct et
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct eu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ev
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ew
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ex
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct exception
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct bad_alloc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct exception_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    internal struct fa
    {
        long data;
    }
}

namespace CrtImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
        /// <summary>
        /// The gcroot fills all 8 bytes, so LanguageSupport is that handle slot and nothing more.
        /// </summary>
        gcroot failureMessage;
    }

    internal enum Progress
    {
        uninitialized
    }

    internal class ThisModule
    {
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        /// <summary>
        /// Both constructors only pass their arguments on to Exception, and this one also keeps
        /// innerException as InnerException.
        /// </summary>
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException;

        /// <summary>
        /// innerException goes to the base as InnerException. nestedException is kept only in the
        /// public NestedException field, which any holder of the object can overwrite.
        /// </summary>
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }
    }

    /// <summary>
    /// Runs the module's clean-up handlers once, newest first, when the domain unloads or the
    /// process exits.
    /// </summary>
    internal class ModuleUninitializer
    {
        /// <summary>
        /// Built during type initialization. The constructor is private and only this initializer
        /// calls it, so this class subscribes to each event exactly once.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// Holds handlers in the order they were added. The list also serves as the lock object
        /// that AddHandler and Uninitialize share.
        /// </summary>
        private readonly System.Collections.Generic.List<EventHandler> m_handlers = new System.Collections.Generic.List<EventHandler>();

        private ModuleUninitializer()
        {
            // Both events call Uninitialize. The one that fires second finds the list empty unless
            // handlers were added in between, so each handler runs at most once.
            AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        public void AddHandler(EventHandler handler)
        {
            // List<T> does not guard against concurrent writers, so adds take the same lock as the
            // copy and clear. A null handler is accepted and throws NullReferenceException when
            // Uninitialize reaches it.
            lock (m_handlers)
                m_handlers.Add(handler);
        }

        private void Uninitialize(object sender, EventArgs e)
        {
            EventHandler[] handlers;
            lock (m_handlers)
            {
                // Copying and clearing under the lock lets the handlers run without holding it. A
                // handler that calls AddHandler puts the new handler into the emptied list, where
                // it waits for the next event.
                handlers = m_handlers.ToArray();
                m_handlers.Clear();
            }
            // Walks down from the last index: with A, B and C added in that order, i takes 2, 1
            // and 0, so C, B and A run in turn. Nothing here catches an exception, so a throwing
            // handler stops the ones before it in the array from running.
            for (int i = handlers.Length - 1; i >= 0; i--)
                handlers[i](sender, e);
        }
    }
}

namespace msclr.interop.details
{
    /// <summary>
    /// Its first 8 bytes hold the buffer's address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct char_buffer
    {
        long data;
    }
}
