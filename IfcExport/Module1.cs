/*
 * Gathers the static helpers the IFC export code calls: extern entry points into native string,
 * array, vector, matrix and memory routines, C runtime and Win32 functions, and small managed
 * wrappers over them. The csString helpers work on a struct whose first pointer-sized word is the
 * character buffer. Empty strings point that word at the shared _csafxPchNil buffer, and the
 * helpers call NativeStringCopyBeforeWrite or NativeStringAllocBuffer before they change
 * characters. The geometry helpers clip a ray against one axis of a box, reduce angles by whole
 * turns of 360 degrees, and copy xbim points and directions into csVector. SetBuilding creates a
 * site and placements in an xbim model and links them into the project, and a row of 'as'-cast
 * tests sorts IFC profiles, curves, solids and building elements by type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Xbim.Ifc2x3.Extensions;

internal unsafe partial class Module1
{
    /// <summary>
    /// None of the externs below has a managed body. MethodImplOptions.Unmanaged marks each one as
    /// a native method, and SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void OperatorDelete(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void* OperatorNew(ulong p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern byte StringEqualsBytes(csString* p0, byte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int isspace(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int isalnum(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern byte StringEqualsBytesNoCase(csString* p0, byte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int _wcsnicmp(char* p0, char* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern double wcstod(char* p0, char** p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void StringToInt(csString* p0, int* p1);

    /// <summary>
    /// The bool result is marshalled as one byte (U1), not a four-byte BOOL. VectorIsNull and
    /// VectorIsEqual use the same single-byte return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool StringEquals(csString* p0, char* p1);

    /// <summary>
    /// The char result is marshalled as an unsigned 16-bit value (U2), so exactly one wide
    /// character crosses the boundary.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    internal static extern char StringGetAt(csString* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int GetLocaleInfoW(uint p0, uint p1, char* p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int iswspace(ushort p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern double pow(double p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern double abs(double p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int iswdigit(ushort p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ulong StringGetLength(csString* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern char* StringGetBuffer(csString* p0);

    /// <summary>
    /// The search character is marshalled as U2, so it is passed as one 16-bit wide character.
    /// NativeWcsChr does the same.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsRChr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcscspn(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong wcsspn(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsStr(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _wcsrev(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcslwr_s(char* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wcsupr_s(char* p0, ulong p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong StringGetDataLength(csString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsPBrk(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* NativeWcsChr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenA(sbyte* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* StringDataChars(csStringData* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csStringData* StringGetData(csString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenW(char* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool VectorIsNull(csVector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern int _isnan(double p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorLength(csVector* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixReset(csMatrix* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorAdd(csVector* p0, csVector* p1, csVector* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorNormalize(csVector* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorAssign(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixAssign(csMatrix* p0, csMatrix* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixRotateX(csMatrix* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csMatrix* MatrixInit(csMatrix* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixRotateY(csMatrix* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorSubtract(csVector* p0, csVector* p1, csVector* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorDot(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorMultiply(csVector* p0, csVector* p1, double p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorDivide(csVector* p0, csVector* p1, double p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorLengthSquared(csVector* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorSet(csVector* p0, double p1, double p2, double p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorAddInPlace(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorMeasure(csVector* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorInit(csVector* p0, double p1, double p2, double p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorCross(csVector* p0, csVector* p1, csVector* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorNegate(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorScale(csVector* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorCopyFrom(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorDistance(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorInit(csVector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wmkdir(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _wcsdup(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _wtoi(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* NativeStrChr(sbyte* p0, int p1);

    /// <summary>
    /// Several natives come as overloads told apart by their argument lists: FloatArrayInit,
    /// CurveArrayInit and PlateArrayInit each have a one-pointer and a two-pointer form, and
    /// VectorInit and MatrixInit have three forms each.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FloatArray* FloatArrayInit(FloatArray* p0, FloatArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FloatArray* FloatArrayInit(FloatArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FloatArrayDestroy(FloatArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long FloatArrayAdd(FloatArray* p0, float p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* FloatArrayElementAt(FloatArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FloatArrayRemoveAll(FloatArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe FloatArray* FloatArrayAssign(FloatArray* p0, FloatArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CurveArray* CurveArrayInit(CurveArray* p0, CurveArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CurveArray* CurveArrayInit(CurveArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CurveArrayGetUpperBound(CurveArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CurveArrayGetSize(CurveArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CurveArrayDestroy(CurveArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcCurve* CurveArrayGetAt(CurveArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long CurveArrayAdd(CurveArray* p0, cIfcCurve* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcCurve* CurveArrayElementAt(CurveArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CurveArrayRemoveAll(CurveArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CurveArray* CurveArrayAssign(CurveArray* p0, CurveArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe PlateArray* PlateArrayInit(PlateArray* p0, PlateArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe PlateArray* PlateArrayInit(PlateArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long PlateArrayGetUpperBound(PlateArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PlateArrayGetSize(PlateArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcPlate* PlateArrayGetAt(PlateArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long PlateArrayAdd(PlateArray* p0, cIfcPlate* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PlateArrayRemoveAll(PlateArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe PlateArray* PlateArrayAssign(PlateArray* p0, PlateArray* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MaterialArrayGetSize(MaterialArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcMaterial* MaterialArrayGetAt(MaterialArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long MaterialArrayAdd(MaterialArray* p0, cIfcMaterial* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SectionArrayGetSize(SectionArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcSection* SectionArrayGetAt(SectionArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long SectionArrayAdd(SectionArray* p0, cIfcSection* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long BeamArrayGetUpperBound(BeamArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BeamArrayGetSize(BeamArray* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe cIfcBeam* BeamArrayGetAt(BeamArray* p0, long p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long BeamArrayAdd(BeamArray* p0, cIfcBeam* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csMatrix* MatrixInit(csMatrix* p0, csVector* p1, csVector* p2, csVector* p3, csVector* p4);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorAngleBetween(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixMultiply(csMatrix* p0, csMatrix* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorProject(csVector* p0, csVector* p1, csVector* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixRotateZ(csMatrix* p0, double p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixSetAxes(csMatrix* p0, csVector* p1, csVector* p2, csVector* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool VectorIsEqual(csVector* p0, csVector* p1, double p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorRotateAround(csVector* p0, csVector* p1, double p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorGetComponent(csVector* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VectorInvert(csVector* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csMatrix* MatrixCopyFrom(csMatrix* p0, csMatrix* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern float asin(float p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern float sqrt(float p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern float atan(float p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* VectorInit(csVector* p0, csVector* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csMatrix* MatrixInit(csMatrix* p0, csMatrix* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MatrixGetAxes(csMatrix* p0, csVector* p1, csVector* p2, csVector* p3);

    /// <summary>
    /// GetProcessHeap returns the process's default heap handle. HeapAlloc takes a heap handle,
    /// allocation flags and a byte count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetProcessHeap();

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, ulong p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Walks a singly linked chain of blocks and frees each one with OperatorDelete. The first
    /// pointer-sized word of each block holds the next block. A null first pointer frees nothing.
    /// </summary>
    internal static unsafe void FreeDataChain(csPlex* first)
    {
        csPlex* block = first;
        if (first != null)
        {
            csPlex* next;
            do
            {
                // The link to the next block is read before the current block is freed, because
                // the block's memory must not be read after OperatorDelete.
                next = *(csPlex**)block;
                OperatorDelete(block);
                block = next;
            }
            while (next != null);
        }
    }

    /// <summary>
    /// Makes the string empty by pointing its buffer word at the shared _csafxPchNil buffer, so
    /// nothing is allocated. Returns self so the call can sit inside an initialising expression.
    /// </summary>
    internal static unsafe csString* StringInit(csString* self)
    {
        *(char**)self = _csafxPchNil;
        return self;
    }

    /// <summary>
    /// Same empty initialisation as StringInit, but it returns nothing.
    /// </summary>
    internal static unsafe void StringInitNil(csString* self)
    {
        *(char**)self = _csafxPchNil;
    }

    /// <summary>
    /// Returns 0 for null instead of passing null to lstrlenW. Otherwise it returns the count of
    /// wide characters before the terminator.
    /// </summary>
    internal static unsafe int SafeStrlen(char* lpsz)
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
        return length;
    }

    /// <summary>
    /// Delegates to NativeStringAllocBuffer with the requested length nLen, ahead of any write to
    /// the characters.
    /// </summary>
    internal static unsafe void StringAllocBeforeWrite(csString* self, ulong nLen)
    {
        NativeStringAllocBuffer(self, nLen);
    }

    /// <summary>
    /// Releases the whole data block in one OperatorDelete call.
    /// </summary>
    internal static unsafe void FreeStringData(csStringData* pData)
    {
        OperatorDelete(pData);
    }

    /// <summary>
    /// Copies lpsz into self through NativeStringAssignCopy. A null lpsz is passed with length 0,
    /// so lstrlenW never receives null. Returns self so calls can be chained.
    /// </summary>
    internal static unsafe csString* StringAssign(csString* self, char* lpsz)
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
    /// Appends lpsz in place under the same rule that null counts as length 0. Unlike StringAppend
    /// it returns nothing.
    /// </summary>
    internal static unsafe void StringConcatInPlace(csString* self, char* lpsz)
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
    /// Does the same append as StringConcatInPlace but returns self, so appends can be nested, e.g.
    /// StringAppend(StringAppend(s, a), b).
    /// </summary>
    internal static unsafe csString* StringAppend(csString* self, char* lpsz)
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
    /// Fetches the writable buffer with a minimum length of 0, then writes -1 into the first int of
    /// the string's data block. StringUnlockBuffer later writes 1 back into that same field.
    /// </summary>
    internal static unsafe char* StringLockBuffer(csString* self)
    {
        char* buffer = NativeStringGetBuffer(self, 0ul);
        *(int*)StringGetData(self) = -1;
        return buffer;
    }

    internal static unsafe void StringUnlockBuffer(csString* self)
    {
        // The shared _csafxDataNil block is skipped, so the empty string's shared data is never
        // written.
        if (StringGetData(self) != _csafxDataNil)
        {
            *(int*)StringGetData(self) = 1;
        }
    }

    /// <summary>
    /// Searches from index 0 for the character ch and returns NativeStringFind's int result.
    /// </summary>
    internal static unsafe int StringFind(csString* self, [MarshalAs(UnmanagedType.U2)] char ch)
    {
        return NativeStringFind(self, ch, 0ul);
    }

    internal static unsafe void StringMakeUpper(csString* self)
    {
        // NativeStringCopyBeforeWrite is called first so the buffer is written only after it has
        // been readied for in-place change; the +1 below counts the terminator that _wcsupr_s
        // requires in its size.
        NativeStringCopyBeforeWrite(self);
        ulong size = StringGetDataLength(self) + 1ul;
        _wcsupr_s(*(char**)self, size);
    }

    /// <summary>
    /// Lowercase counterpart of StringMakeUpper. It makes the same copy-before-write call and uses
    /// the same size, which counts the terminator.
    /// </summary>
    internal static unsafe void StringMakeLower(csString* self)
    {
        NativeStringCopyBeforeWrite(self);
        ulong size = StringGetDataLength(self) + 1ul;
        _wcslwr_s(*(char**)self, size);
    }

    internal static unsafe void StringMakeReverse(csString* self)
    {
        // Reverse in place after preparing the buffer with NativeStringCopyBeforeWrite.
        NativeStringCopyBeforeWrite(self);
        _wcsrev(*(char**)self);
    }

    /// <summary>
    /// Builds a wide string from nLength bytes of narrow text. A length of 0 leaves the string on
    /// the shared empty buffer, with no allocation and no call to MultiByteToWideChar.
    /// </summary>
    internal static unsafe csString* StringInit(csString* self, sbyte* lpch, int nLength)
    {
        *(char**)self = _csafxPchNil;
        if (nLength != 0)
        {
            NativeStringAllocBuffer(self, (ulong)nLength);
            // Code page 0 is CP_ACP, the system ANSI code page, and no flags are set. The output
            // room is nLength + 1 characters. The result is the number of wide characters written,
            // which can be fewer than the byte count; e.g. 4 bytes holding two double-byte
            // characters convert to 2 characters.
            int converted = MultiByteToWideChar(0u, 0u, lpch, nLength, *(char**)self, nLength + 1);
            int newLength;
            if (converted < 0)
            {
                newLength = -1;
            }
            else
            {
                newLength = converted;
            }
            // Releases the buffer with the converted count, so the stored length matches the
            // characters actually produced rather than the input byte count.
            NativeStringReleaseBuffer(self, (ulong)newLength);
        }
        return self;
    }

    /// <summary>
    /// Substring search that starts at index 0 and returns NativeStringFind's result.
    /// </summary>
    internal static unsafe int StringFind(csString* self, char* lpszSub)
    {
        return NativeStringFind(self, lpszSub, 0ul);
    }

    /// <summary>
    /// Counts how often one character occurs by checking every index in turn, e.g. "a,b,c" with ','
    /// gives 2.
    /// </summary>
    internal static unsafe int StringCountChar(csString* self, [MarshalAs(UnmanagedType.U2)] char p_cSpecial)
    {
        ulong index;
        int count = 0;
        index = 0ul;
        // The body runs only for a non-empty string, so an empty one returns 0. The length is
        // fetched again through StringGetLength on each pass.
        if (0ul < StringGetLength(self))
        {
            do
            {
                if (StringGetAt(self, index) == p_cSpecial)
                {
                    count = count + 1;
                }
                index = index + 1ul;
            }
            while (index < StringGetLength(self));
        }
        return count;
    }

    /// <summary>
    /// Compares the raw character data of self with lpsz through NativeStringCompare and returns
    /// its int result unchanged.
    /// </summary>
    internal static unsafe int StringCompare(csString* self, char* lpsz)
    {
        return NativeStringCompare(StringDataChars(StringGetData(self)), lpsz);
    }

    /// <summary>
    /// Takes both operands as untyped pointers that must point to csString values, so it fits where
    /// a comparer over raw elements is wanted. Each side's character data is compared the same way
    /// as in StringCompare.
    /// </summary>
    internal static unsafe int CompareStringItems(void* first, void* second)
    {
        return NativeStringCompare(StringDataChars(StringGetData((csString*)first)), StringDataChars(StringGetData((csString*)second)));
    }

    /// <summary>
    /// Passes every argument unchanged to FormatMessageW and returns its result: the number of
    /// characters stored, or 0 on failure.
    /// </summary>
    internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId,
        char* lpBuffer, uint nSize, sbyte** Arguments)
    {
        return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
    }

    /// <summary>
    /// Returns 1 for any input without reading _Cpc, so every character is counted as one unit.
    /// </summary>
    internal static unsafe ulong _tclen(char* _Cpc)
    {
        return 1ul;
    }

    /// <summary>
    /// This wrapper and wcsstr, wcspbrk, wcschr and strchr below each forward their arguments
    /// unchanged to the matching Native function and return its pointer.
    /// </summary>
    internal static unsafe char* wcsrchr(char* _String, [MarshalAs(UnmanagedType.U2)] char _C)
    {
        return NativeWcsRChr(_String, _C);
    }

    internal static unsafe char* wcsstr(char* _String, char* _SubStr)
    {
        return NativeWcsStr(_String, _SubStr);
    }

    internal static unsafe char* wcspbrk(char* _String, char* _Control)
    {
        return NativeWcsPBrk(_String, _Control);
    }

    internal static unsafe char* wcschr(char* _String, [MarshalAs(UnmanagedType.U2)] char _C)
    {
        return NativeWcsChr(_String, _C);
    }

    /// <summary>
    /// Narrows the parameter interval from *tmin to *tmax of the ray pos + t * dir to the slab
    /// between pmin and pmax on one axis. Calling it for x, y and z with the same tmin and tmax
    /// gives the ray's overlap with an axis-aligned box. Returns false as soon as the overlap would
    /// be empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RayCubeAxisIntersect(double pos, double dir, double pmin, double pmax, double* tmin,
        double* tmax)
    {
        // A direction component smaller than 1e-05 in size is treated as parallel to the slab. The
        // result is then true only when pos lies strictly between pmin and pmax, and *tmin and
        // *tmax are left unchanged.
        if (Math.Abs(dir) < 1e-05)
        {
            return pos > pmin && pos < pmax;
        }

        // Worked example: pos 0, dir 2, pmin 1 and pmax 5 give tNear 0.5 and tFar 2.5. With *tmin
        // 0 and *tmax 10, the interval narrows to 0.5 through 2.5.
        double tNear = (pmin - pos) / dir;
        double tFar = (pmax - pos) / dir;
        // A negative dir makes tNear the larger value, e.g. pos 0, dir -1, pmin 1 and pmax 5 give
        // -1 and -5. The swap puts them in order as -5 and -1.
        if (tNear > tFar)
        {
            double swap = tNear;
            tNear = tFar;
            tFar = swap;
        }

        // When the slab's interval and the current interval do not meet, the ray misses, and *tmin
        // and *tmax are returned untouched.
        if (tNear > *tmax || tFar < *tmin)
        {
            return false;
        }

        // Only narrowing happens: across repeated calls *tmin can only grow and *tmax can only
        // shrink.
        if (tNear > *tmin)
        {
            *tmin = tNear;
        }

        if (tFar < *tmax)
        {
            *tmax = tFar;
        }

        return true;
    }

    /// <summary>
    /// Removes whole multiples of 360 from an angle in degrees. The quotient is truncated toward
    /// zero, so a negative angle keeps a negative remainder that is then raised by 360. Examples:
    /// 725 gives 5, -30 gives 330 and -720 gives 0.
    /// </summary>
    internal static float NormalizeDeg(float p_f)
    {
        float result;
        double value = p_f;
        // The arithmetic runs in double on the widened float input. The multiple of 360 is formed
        // as an int and cast to float before it is subtracted.
        result = (float)(value - (float)((int)(value / 360d) * 360));
        if (result >= 0f)
        {
            return result;
        }
        return result + 360f;
    }

    /// <summary>
    /// Double version of the same reduction, e.g. 370.5 gives 10.5 and -90 gives 270.
    /// </summary>
    internal static double NormalizeDeg(double p_f)
    {
        double result = p_f - (int)(p_f / 360d) * 360;
        if (result >= 0d)
        {
            return result;
        }
        return result + 360d;
    }

    internal static unsafe sbyte* strchr(sbyte* _String, int _Ch)
    {
        return NativeStrChr(_String, _Ch);
    }

    /// <summary>
    /// Maps the input to -1, 0 or 1. -1 stays -1. 13 and 14 give 1, because subtracting 13 and
    /// casting to uint yields 0 or 1. Any other value gives 0; e.g. 12 becomes 4294967295 as a
    /// uint, which exceeds 1.
    /// </summary>
    internal static int GetSectionType(int type)
    {
        if (type != -1)
        {
            return (uint)(type - 13) > 1u ? 0 : 1;
        }
        return -1;
    }

    /// <summary>
    /// Creates a site and gives it and the passed building the model's default owning user and
    /// application, ELEMENT composition, and a local placement at the origin. It then makes the
    /// site contain the building and adds the site to the model's project, returning true once both
    /// links are made.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SetBuilding(Xbim.IO.XbimModel model,
        Xbim.Ifc2x3.ProductExtension.IfcBuilding building)
    {
        var result = false;
        // Each model.Instances.New call creates a new entity in the model. The site placement is
        // an Axis2Placement3D at (0,0,0) with RefDirection along +X and Axis along +Z.
        var ifcSite = model.Instances.New<Xbim.Ifc2x3.ProductExtension.IfcSite>();
        ifcSite.OwnerHistory.OwningUser = model.DefaultOwningUser;
        ifcSite.OwnerHistory.OwningApplication = model.DefaultOwningApplication;
        ifcSite.CompositionType = Xbim.Ifc2x3.ProductExtension.IfcElementCompositionEnum.ELEMENT;
        ifcSite.ObjectPlacement =
            model.Instances.New<Xbim.Ifc2x3.GeometricConstraintResource.IfcLocalPlacement>();

        var ipos = model.Instances.New<Xbim.Ifc2x3.GeometryResource.IfcAxis2Placement3D>();
        ipos.SetNewLocation(0.0, 0.0, 0.0);
        ipos.RefDirection = model.Instances.New<Xbim.Ifc2x3.GeometryResource.IfcDirection>();
        ipos.RefDirection.SetXYZ(1.0, 0.0, 0.0);
        ipos.Axis = model.Instances.New<Xbim.Ifc2x3.GeometryResource.IfcDirection>();
        ipos.Axis.SetXYZ(0.0, 0.0, 1.0);

        (ifcSite.ObjectPlacement as Xbim.Ifc2x3.GeometricConstraintResource.IfcLocalPlacement)
            .RelativePlacement = ipos;

        // The building's ObjectPlacement is overwritten with a fresh local placement, so any
        // placement it held before is dropped.
        building.OwnerHistory.OwningUser = model.DefaultOwningUser;
        building.OwnerHistory.OwningApplication = model.DefaultOwningApplication;
        building.CompositionType = Xbim.Ifc2x3.ProductExtension.IfcElementCompositionEnum.ELEMENT;
        building.ObjectPlacement =
            model.Instances.New<Xbim.Ifc2x3.GeometricConstraintResource.IfcLocalPlacement>();

        var localPlacement =
            building.ObjectPlacement as Xbim.Ifc2x3.GeometricConstraintResource.IfcLocalPlacement;
        // When the fresh placement has no RelativePlacement, a new Axis2Placement3D at the origin
        // is attached. Unlike the site's placement, it is given no explicit Axis or RefDirection.
        if (localPlacement != null && (localPlacement.RelativePlacement == null))
        {
            localPlacement.RelativePlacement =
                model.Instances.New<Xbim.Ifc2x3.GeometryResource.IfcAxis2Placement3D>();
            (localPlacement.RelativePlacement as Xbim.Ifc2x3.GeometryResource.IfcAxis2Placement3D)
                .SetNewLocation(0.0, 0.0, 0.0);
        }

        if ((ifcSite!=null)&&(building!=null))
        {
            // The building is added to the site before the site is added to the project, which
            // forms the chain of project, site and building.
            ifcSite.AddBuilding(building);
            model.IfcProject.AddSite(ifcSite);
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Import here and Export below hand the extension string and the untyped data pointer to
    /// DoImport and DoExport and return their bool results as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Import(char* p_strExt, void* pData)
    {
        return DoImport(p_strExt, pData);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Export(char* p_strExt, void* pData)
    {
        return DoExport(p_strExt, pData);
    }

    /// <summary>
    /// Hands the stored pointer to the caller and clears the field, so ownership moves out. A later
    /// BufferFree then passes null instead of the released memory.
    /// </summary>
    internal static unsafe sbyte* BufferRelease(msclr.interop.details.char_buffer* self)
    {
        sbyte* buffer = *(sbyte**)self;
        *(sbyte**)self = null;
        return buffer;
    }

    /// <summary>
    /// Returns the stored pointer while the buffer keeps ownership of it.
    /// </summary>
    internal static unsafe sbyte* BufferGet(msclr.interop.details.char_buffer* self)
    {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Frees whatever pointer is stored, pairing with the OperatorNew call in BufferInit.
    /// </summary>
    internal static unsafe void BufferFree(msclr.interop.details.char_buffer* self)
    {
        OperatorDelete(*(sbyte**)self);
    }

    /// <summary>
    /// Allocates _size bytes with OperatorNew and stores the pointer in the buffer's first word.
    /// This method does not clear the bytes.
    /// </summary>
    internal static unsafe msclr.interop.details.char_buffer* BufferInit(msclr.interop.details.char_buffer* self, ulong _size)
    {
        *(void**)self = OperatorNew(_size);
        return self;
    }

    /// <summary>
    /// Copies the point's X, Y and Z into v. A null point leaves v as it was.
    /// </summary>
    internal static unsafe void SetVectorFromPoint(csVector* v, Xbim.Ifc2x3.GeometryResource.IfcCartesianPoint direction)
    {
        if (direction != null)
        {
            VectorSet(v, direction.X, direction.Y, direction.Z);
        }
    }

    /// <summary>
    /// Same copy rule as SetVectorFromPoint, applied to an IfcDirection's components.
    /// </summary>
    internal static unsafe void SetVectorFromDirection(csVector* v, Xbim.Ifc2x3.GeometryResource.IfcDirection direction)
    {
        if (direction != null)
        {
            VectorSet(v, direction.X, direction.Y, direction.Z);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAsymmetricIShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcAsymmetricIShapeProfileDef) != null;
    }

    /// <summary>
    /// The circle hollow profile is a subtype of the circle profile, so IsCircleProfile also
    /// returns true for it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCircleHollowProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcCircleHollowProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCircleProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcCircleProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcIShapeProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcLShapeProfileDef) != null;
    }

    /// <summary>
    /// The rectangle hollow profile is a subtype of the rectangle profile, so it also passes
    /// IsRectangleProfile.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRectangleHollowProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcRectangleHollowProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRectangleProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcRectangleProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcTShapeProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsUShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcUShapeProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcZShapeProfileDef) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCShapeProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcCShapeProfileDef) != null;
    }

    /// <summary>
    /// A profile with voids is a subtype of the arbitrary closed profile, so
    /// IsArbitraryClosedProfile is also true for it. Test this one first to tell them apart.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsArbitraryProfileWithVoids(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcArbitraryProfileDefWithVoids) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPolyline(Xbim.Ifc2x3.GeometryResource.IfcCurve curve)
    {
        return (curve as Xbim.Ifc2x3.GeometryResource.IfcPolyline) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCompositeCurve(Xbim.Ifc2x3.GeometryResource.IfcCurve curve)
    {
        return (curve as Xbim.Ifc2x3.GeometryResource.IfcCompositeCurve) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCircle(Xbim.Ifc2x3.GeometryResource.IfcCurve curve)
    {
        return (curve as Xbim.Ifc2x3.GeometryResource.IfcCircle) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTrimmedCurve(Xbim.Ifc2x3.GeometryResource.IfcCurve curve)
    {
        return (curve as Xbim.Ifc2x3.GeometryResource.IfcTrimmedCurve) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsArbitraryClosedProfile(Xbim.Ifc2x3.ProfileResource.IfcProfileDef profile)
    {
        return (profile as Xbim.Ifc2x3.ProfileResource.IfcArbitraryClosedProfileDef) != null;
    }

    /// <summary>
    /// Accepts any boolean operand select value. Only a boolean result, including its clipping
    /// subtype, gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBooleanResultOperand(Xbim.XbimExtensions.SelectTypes.IfcBooleanOperand operand)
    {
        return (operand as Xbim.Ifc2x3.GeometricModelResource.IfcBooleanResult) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsExtrudedAreaSolid(Xbim.Ifc2x3.GeometryResource.IfcRepresentationItem item)
    {
        return (item as Xbim.Ifc2x3.GeometricModelResource.IfcExtrudedAreaSolid) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRevolvedAreaSolid(Xbim.Ifc2x3.GeometryResource.IfcRepresentationItem item)
    {
        return (item as Xbim.Ifc2x3.GeometricModelResource.IfcRevolvedAreaSolid) != null;
    }

    /// <summary>
    /// Also true for IfcBooleanClippingResult, which is a subtype of IfcBooleanResult.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBooleanResult(Xbim.Ifc2x3.GeometryResource.IfcRepresentationItem item)
    {
        return (item as Xbim.Ifc2x3.GeometricModelResource.IfcBooleanResult) != null;
    }

    /// <summary>
    /// Column, beam, member, plate, wall and slab are sibling types, so no element passes two of
    /// these tests. Subtypes such as IfcWallStandardCase still pass the test for their parent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsColumn(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcColumn) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBeam(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcBeam) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMember(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcMember) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPlate(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcPlate) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWall(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcWall) != null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSlab(Xbim.Ifc2x3.ProductExtension.IfcBuildingElement element)
    {
        return (element as Xbim.Ifc2x3.SharedBldgElements.IfcSlab) != null;
    }

    /// <summary>
    /// Returns _Where unchanged and ignores _Size, so no memory is allocated and the storage at
    /// _Where is used as it is.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where)
    {
        return _Where;
    }
}
