/*
 * Declares native C++ types by size alone, so managed code can hold and pass them through
 * pointers. Each named field stands for the first 8 bytes, and the Size 1 types carry no readable
 * data.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// The string's one field points at its characters; its csStringData sits just before them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct csString
{
    /// <summary>
    /// The 8 bytes are a private long, so other code reaches them only by casting a csString* to
    /// another pointer type.
    /// </summary>
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct csStringData
{
    long data;
}

/// <summary>
/// A block of a chain: its first field links to the next.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct csPlex
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct csVector
{
    long data;
}

/// <summary>
/// One long names 8 of the 128 bytes; the rest have no managed field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct csMatrix
{
    long data;
}

/// <summary>
/// FloatArray through cIfcSection have no fields and Size 1, so they serve only as pointer targets.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FloatArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CurveArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct PlateArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MaterialArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SectionArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct BeamArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cIfcBeam
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cIfcCurve
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cIfcMaterial
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cIfcPlate
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cIfcSection
{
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
