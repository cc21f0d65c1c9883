/*
 * Static helpers here work on native objects passed in as pointers named self. They read and write
 * each object's raw memory through casts, most often its first 8-byte field. They cover HRESULT
 * conversion and raising ATL/MFC errors, handing handles and BSTRs from one owner to another, and
 * comparing and parsing wide strings through a string's buffer pointer. They also round numbers
 * and fold angles, and give many command, skin and database types copy and assign forwarders to
 * base helpers, plus deleting destructors that destroy an object and can then free it. No helper
 * keeps state of its own, except RegisterAtExit, which hands the address of psw to _atexit_m.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;
using boost.multi_index.detail;
using boost.serialization;
using boost.uuids;
using Gdiplus;
using std;

internal partial class Module1
{
	/// <summary>
	/// Placement form: the size is ignored and the caller's address comes back unchanged, so
	/// nothing is allocated and the caller must have sized _Where.
	/// </summary>
	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Turns a Win32 error code into an HRESULT. Values that are zero or negative as an int pass
	/// through, so 0 stays success and a value that is already an HRESULT is not wrapped again.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint result;
		if ((int)x <= 0)
		{
			result = x;
		}
		else
		{
			// Keeps the low 16 bits and sets the failure bit plus facility 7 (Win32). Example: x =
			// 5 gives 2147942405, which is -2147024891 as an int.
			result = (x & 65535u) | 2147942400u;
		}
		return (int)result;
	}

	internal static unsafe int AtlMultiply(uint* piResult, uint iLeft, uint iRight)
	{
		// The product is formed in 64 bits, so its true value is known before it is cut down to 32
		// bits.
		ulong product = (ulong)((long)iLeft * (long)((ulong)iRight));
		// Anything above 4294967295 would not fit, so the fixed failure code is returned and
		// *piResult is left unwritten. Example: 65536 * 65536 = 4294967296 fails, while 65535 *
		// 65537 = 4294967295 is stored and 0 is returned.
		if (product > 4294967295uL)
		{
			return -2147024362;
		}
		*(int*)piResult = (int)((uint)(ulong)product);
		return 0;
	}

	internal static unsafe void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		// Raises with no arguments: an argument count of 0 and a null argument array.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, (ulong*)0L);
	}

	internal static void AtlThrowImpl(int hr)
	{
		// Only this one code goes to AfxThrowMemoryException; every other hr goes to
		// AfxThrowOleException. Both MFC calls throw, so at most one of them runs.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static double abs(double _Xx)
	{
		return Math.Abs(_Xx);
	}

	internal static unsafe void CriticalSectionConstruct(CComCriticalSection* self)
	{
	}

	internal static unsafe int CriticalSectionInit(CComCriticalSection* self)
	{
		uint lastError;
		int result = 0;
		// A zero return from ycq counts as failure. GetLastError is read right away, before any
		// other call can overwrite the thread's last error.
		if (ycq((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
		{
			lastError = GetLastError();
			uint hresult;
			// Same conversion as HRESULT_FROM_WIN32, written inline: non-positive values pass
			// through, and others get their low 16 bits placed under facility Win32. When ycq
			// succeeds the result stays 0.
			if ((int)lastError <= 0)
			{
				hresult = lastError;
			}
			else
			{
				hresult = (lastError & 65535u) | 2147942400u;
			}
			result = (int)hresult;
		}
		return result;
	}

	internal static unsafe int CriticalSectionTerm(CComCriticalSection* self)
	{
		// Always reports success. The section must be initialized again before any further use.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return 0;
	}

	internal static unsafe char* ComBstrCopy(CComBSTR* self)
	{
		// The first field of a CComBSTR holds the BSTR pointer. A null BSTR gives a null copy, not
		// an empty string.
		if ((byte)((*(ulong*)self == 0uL) ? 1 : 0) != 0)
		{
			return (char*)0L;
		}
		if (*(ulong*)self != 0uL)
		{
			// Copies by byte length rather than up to a terminator, so embedded zero characters
			// and odd byte counts come through exactly, in a new allocation the caller must free
			// with SysFreeString.
			uint iLen = SysStringByteLen((char*)*(ulong*)self);
			return SysAllocStringByteLen((sbyte*)(void*)(*(ulong*)self), iLen);
		}
		return SysAllocStringByteLen((sbyte*)0L, 0u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ComBstrIsNull(CComBSTR* self)
	{
		// True only when the stored BSTR pointer is null. An allocated empty BSTR counts as not
		// null.
		return (byte)((*(long*)self == 0L) ? 1 : 0) != 0;
	}

	internal static unsafe int ComVariantCopy(CComVariant* self, tagVARIANT* pSrc)
	{
		// The cast treats self's own address as the VARIANT, and VariantCopy's HRESULT is passed
		// back unchanged.
		return VariantCopy((tagVARIANT*)self, pSrc);
	}

	/// <summary>
	/// Stores the manager pointer in the first 8 bytes of the nil string data. No other field is
	/// touched.
	/// </summary>
	internal static unsafe void NilStringDataSetManager(CNilStringData* self, IAtlStringMgr* pMgr)
	{
		*(long*)self = (long)(void*)pMgr;
	}

	/// <summary>
	/// Copies the single 64-bit span value and returns self, so assignments can be chained.
	/// </summary>
	[SpecialName]
	internal static unsafe CFileTimeSpan* FileTimeSpanAssign(CFileTimeSpan* self, CFileTimeSpan* span)
	{
		*(long*)self = *(long*)span;
		return self;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	[SpecialName]
	internal static unsafe CDumpContext* DumpContextAssign(CDumpContext* self, CDumpContext* dcSrc)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe CHandle* HandleAssign(CHandle* self, CHandle* h)
	{
		// The source handle is read before the source is cleared. Assigning an object to itself
		// therefore keeps its handle instead of losing it. After a normal assignment, only self
		// owns the handle, and the handle self owned before is closed.
		if (self != h && *(long*)self != 0L)
		{
			CloseHandle(*(void**)self);
		}
		void* handle = *(void**)(void*)h;
		*(long*)h = 0L;
		*(long*)self = (long)handle;
		return self;
	}

	/// <summary>
	/// Writes h as the held value. A handle already stored in self is overwritten without being
	/// passed to CloseHandle.
	/// </summary>
	internal static unsafe void HandleAttach(CHandle* self, void* h)
	{
		*(long*)self = (long)h;
	}

	/// <summary>
	/// Returns the stored handle and zeroes the field. Ownership moves to the caller, so a later
	/// HandleAssign on self no longer closes it.
	/// </summary>
	internal static unsafe void* HandleDetach(CHandle* self)
	{
		long result = *(long*)self;
		*(long*)self = 0L;
		return (void*)result;
	}

	internal static unsafe CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesConstruct(CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	internal static unsafe void RegisterAtExit()
	{
		// Registers the address of psw with _atexit_m so that it is called at exit.
		_atexit_m(&psw);
	}

	internal static unsafe IAtlStringMgr* AtlStringMgrAsInterface(CAtlStringMgr* self)
	{
		// A pointer cast with no offset, so the interface part is taken to start at the string
		// manager's own address.
		return (IAtlStringMgr*)self;
	}

	internal static void NoOperation()
	{
	}

	internal static unsafe void AtlStringMgrDestruct(CAtlStringMgr* self)
	{
	}

	internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* StringMgrStaticInitializerConstruct(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
	{
		// Construction and StringMgrStaticInitialize both call pte, so either path does the same
		// step. The object's own bytes are not written.
		pte();
		return self;
	}

	internal static unsafe void StringMgrStaticInitialize()
	{
		pte();
	}

	internal static unsafe void ExceptionPtrDestruct(exception_ptr* self)
	{
		// Hands the object to __ExceptionPtrDestroy. The exception_ptr must not be read afterwards
		// unless it is assigned again.
		__ExceptionPtrDestroy((void*)self);
	}

	[SpecialName]
	internal static unsafe exception_ptr* ExceptionPtrAssign(exception_ptr* self, exception_ptr* _Rhs)
	{
		// The copying is done by __ExceptionPtrCopy, and self is returned for chaining.
		__ExceptionPtrCopy((void*)self, (void*)_Rhs);
		return self;
	}

	internal static double pow(double _Xx, int _Yx)
	{
		// Exponent 2 is one multiplication, so pow(3.0, 2) gives 9.0 without calling Math.Pow.
		// Every other exponent, negative ones included, goes through Math.Pow.
		if (_Yx == 2)
		{
			return _Xx * _Xx;
		}
		return Math.Pow(_Xx, _Yx);
	}

	internal static long MaxLongValue()
	{
		return long.MaxValue;
	}

	internal static unsafe sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		// memmove allows the two ranges to overlap. _Count is in bytes, which equals characters
		// for sbyte, and the destination pointer comes back.
		return (sbyte*)(void*)memmove((void*)_First1, (void*)_First2, _Count);
	}

	internal static unsafe void CharTraitsAssign(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe void ContainerBase0OrphanAll(_Container_base0* self)
	{
	}

	internal static unsafe void ContainerBase0Swap(_Container_base0* self, _Container_base0* other)
	{
	}

	internal static unsafe void IteratorBase0Adopt(_Iterator_base0* self, void* parent)
	{
	}

	internal static unsafe _Container_base0* IteratorBase0GetContainer(_Iterator_base0* self)
	{
		return (_Container_base0*)0L;
	}

	[SpecialName]
	internal static unsafe _Container_base12* ContainerBase12Assign(_Container_base12* self, _Container_base12* source)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void IteratorBase12Adopt(_Iterator_base12* self, _Container_base12* _Parent)
	{
		// A null parent leaves the iterator unchanged. Otherwise the parent's first field is
		// copied into the iterator's first field.
		if (_Parent != null)
		{
			*(long*)self = *(long*)_Parent;
		}
	}

	internal static ulong GetAllocationCount(ulong _Count)
	{
		return _Count;
	}

	internal static unsafe void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal static ulong PassLength(ulong _Len)
	{
		return _Len;
	}

	/// <summary>
	/// Copies only the first 8-byte field of source into self.
	/// </summary>
	internal static unsafe csPlex* PlexAssign(csPlex* self, csPlex* source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	[SpecialName]
	internal static unsafe std.lq* LqAssign(std.lq* self, std.lq* source)
	{
		return self;
	}

	internal static unsafe void RefCountBaseDestruct(_Ref_count_base* self)
	{
	}

	internal static unsafe void* RefCountBaseGetDeleter(_Ref_count_base* self, type_info* typeInfo)
	{
		return (void*)0L;
	}

	internal static unsafe csString* StringConstructFromUInt(csString* self, uint value)
	{
		return self;
	}

	internal static unsafe void StringRelease(csString* self)
	{
		ygx(self);
		ygw(self);
	}

	internal static unsafe int StringFindIndex(csString* self, uint n)
	{
		return 0;
	}

	internal static unsafe csStringData* StringGetData(csString* self)
	{
		// The string keeps a pointer into its character buffer, and the data block is taken to
		// start 32 bytes below it. Example: a buffer pointer of 4128 gives a data pointer of 4096.
		return (csStringData*)(void*)(*(long*)self - 32L);
	}

	internal static unsafe csString* StringConstructFromBytes(csString* self, byte* psz)
	{
		// ygu runs on the raw memory first, then the byte string is assigned, so this path and
		// StringAssignBytes share one assignment routine.
		ygu(self);
		NativeStringAssign(self, (sbyte*)psz);
		return self;
	}

	internal static unsafe csString* StringAssignBytes(csString* self, byte* psz)
	{
		NativeStringAssign(self, (sbyte*)psz);
		return self;
	}

	internal static unsafe csString* StringAssignAnsiChar(csString* self, sbyte ch)
	{
		// Casting a negative sbyte to char sign-extends, so -1 becomes 65535. Values 0 to 127 keep
		// the same code.
		pwa(self, (char)ch);
		return self;
	}

	internal static unsafe char* StringGetBuffer(csString* self)
	{
		// Returns the wide-character buffer pointer held in the first field. The compare, collate
		// and parse helpers below read the text through this same field.
		return (char*)(void*)(*(long*)self);
	}

	internal static unsafe int StringCompareNoCase(csString* self, char* lpsz)
	{
		// _wcsicmp ignores case and returns a value less than, equal to or greater than zero.
		return _wcsicmp((char*)(void*)(*(long*)self), lpsz);
	}

	internal static unsafe int StringCollate(csString* self, char* lpsz)
	{
		// wcscoll orders by the current locale's collation, so the result can differ from a plain
		// code-point comparison.
		return wcscoll((char*)(void*)(*(long*)self), lpsz);
	}

	internal static unsafe int StringCollateNoCase(csString* self, char* lpsz)
	{
		// Same as StringCollate but without regard to case, through _wcsicoll.
		return _wcsicoll((char*)(void*)(*(long*)self), lpsz);
	}

	internal static unsafe void StringParse(csString* self, int* p_Val)
	{
		// _wtoi skips leading whitespace, reads an optional sign and digits, and gives 0 when no
		// digits are found. So "12ab" gives 12 and "abc" gives 0.
		ushort* lpszString = (ushort*)(void*)(*(long*)self);
		*p_Val = _wtoi((char*)lpszString);
	}

	/// <summary>
	/// The int result is stored over the uint bit for bit, so "-1" parses to 4294967295.
	/// </summary>
	internal static unsafe void StringParse(csString* self, uint* p_Val)
	{
		ushort* lpszString = (ushort*)(void*)(*(long*)self);
		*(int*)p_Val = _wtoi((char*)lpszString);
	}

	internal static unsafe void StringParseLong(csString* self, int* p_Val)
	{
		// On Windows _wtol returns a 32-bit long, so these overloads cover the same range as the
		// _wtoi ones.
		ushort* lpszString = (ushort*)(void*)(*(long*)self);
		*p_Val = _wtol((char*)lpszString);
	}

	/// <summary>
	/// Same bit-for-bit store as the uint StringParse, so "-2" gives 4294967294.
	/// </summary>
	internal static unsafe void StringParseLong(csString* self, uint* p_Val)
	{
		ushort* lpszString = (ushort*)(void*)(*(long*)self);
		*(int*)p_Val = _wtol((char*)lpszString);
	}

	internal static unsafe void StringParse(csString* self, long* p_Val)
	{
		// _wtoi64 keeps the full 64-bit range, so "5000000000" is stored intact where the 32-bit
		// parsers could not hold it.
		ushort* lpszString = (ushort*)(void*)(*(long*)self);
		*p_Val = _wtoi64((char*)lpszString);
	}

	/// <summary>
	/// Maps a value from 0 to 15 to its uppercase ASCII hex character. Values up to 9 add 48 ('0'),
	/// and larger ones add 55, so 10 gives 65 ('A') and 15 gives 70 ('F').
	/// </summary>
	internal static unsafe byte ToHexDigit(csString* self, byte* x)
	{
		byte digit = *x;
		int code;
		if (digit > 9u)
		{
			code = digit + 55;
		}
		else
		{
			code = digit + 48;
		}
		return (byte)code;
	}

	/// <summary>
	/// Reverses ToHexDigit. Codes above 57 ('9') subtract 55, so 'A' (65) gives 10 and 'F' gives
	/// 15. Only uppercase letters give 10 to 15, since 'a' (97) gives 42.
	/// </summary>
	internal static unsafe byte FromHexDigit(csString* self, byte* x)
	{
		byte digit = *x;
		int value;
		if (digit > 57u)
		{
			value = digit - 55;
		}
		else
		{
			value = digit - 48;
		}
		return (byte)value;
	}

	/// <summary>
	/// Rounds f to n decimal places, with halves going away from zero.
	/// </summary>
	internal static double Round(double f, int n)
	{
		double scale;
		int factor;
		double power;
		if (n == 2)
		{
			power = 100.0;
		}
		else
		{
			power = Math.Pow(10.0, n);
		}
		// The scale is rounded to an int, and n = 2 skips Math.Pow. A negative n gives a scale
		// below 1 that rounds to 0: n = -1 gives 0.1 + 0.5 = 0.6, which truncates to 0.
		factor = (int)checked(power + 0.5);
		// Dividing by a zero scale is never reached, because 0.0 is returned for every such n.
		if (factor <= 0)
		{
			return 0.0;
		}
		scale = factor;
		// For negative f, 0.5 is subtracted before the truncating cast to long, which mirrors the
		// positive branch. With n = 0, 2.5 gives 3 and -2.5 gives -3.
		if (!(f >= 0.0))
		{
			return checked(unchecked((long)(scale * f - 0.5)) / scale);
		}
		return checked(unchecked((long)(scale * f + 0.5)) / scale);
	}

	internal static unsafe csMapStringToString* MapStringToStringAssign(csMapStringToString* self, csMapStringToString* source)
	{
		// tui does the copying, with both pointers reinterpreted as std.gu*. self is returned for
		// chaining.
		tui((std.gu*)self, (std.gu*)source);
		return self;
	}

	internal static unsafe void LanguageAddString(csLanguage* self, uint _nID, csString* _strText)
	{
		// Forwards to pxa with a fourth argument of 0.
		pxa(self, _nID, _strText, 0);
	}

	/// <summary>
	/// The object's destruct helper always runs first. Bit 0 of flags then decides whether its
	/// 176-byte block is freed as well. With flags = 0 the memory stays with the caller, and self
	/// is returned either way.
	/// </summary>
	internal static unsafe void* LanguageDeletingDestructor(csLanguage* self, uint flags)
	{
		LanguageDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 176uL);
		}
		return (void*)self;
	}

	internal static unsafe void StringWithIdDestruct(t_StringWithID* self)
	{
		// The cast places the string at offset zero of t_StringWithID, so destroying that string
		// is the whole teardown here.
		NativeStringDestroy((csString*)self);
	}

	/// <summary>
	/// Same order as LanguageDeletingDestructor: destruct first, then free 24 bytes only when bit 0
	/// is set.
	/// </summary>
	internal static unsafe void* RegistryDeletingDestructor(csRegistry* self, uint flags)
	{
		RegistryDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 24uL);
		}
		return (void*)self;
	}

	internal static unsafe t_Standards_NA* StandardsGetNA(csStandards* self)
	{
		// A same-address cast, so the NA part is taken to begin at the start of csStandards.
		return (t_Standards_NA*)self;
	}

	internal static unsafe void StandardsAiscDestruct(csStandards.t_Standards_AISC* self)
	{
		NativeStringDestroy((csString*)self);
	}

	[SpecialName]
	internal static unsafe csStandards.t_Standards_AISC* StandardsAiscCopyConstruct(csStandards.t_Standards_AISC* self, csStandards.t_Standards_AISC* source)
	{
		// The string at offset zero is the only member copied.
		NativeStringConstruct((csString*)self, (csString*)source);
		return self;
	}

	internal static unsafe csStandards.t_Standards_AISC* StandardsAiscMoveConstruct(csStandards.t_Standards_AISC* self, csStandards.t_Standards_AISC* source)
	{
		// The move form copies through NativeStringConstruct just as the copy form does. source is
		// not cleared here.
		NativeStringConstruct((csString*)self, (csString*)source);
		return self;
	}

	internal static unsafe csStandards.t_Standards_AISC* StandardsAiscAssign(csStandards.t_Standards_AISC* self, csStandards.t_Standards_AISC* source)
	{
		NativeStringAssign((csString*)self, (csString*)source);
		return self;
	}

	internal static unsafe csStandards.t_Standards_AISC* StandardsAiscMoveAssign(csStandards.t_Standards_AISC* self, csStandards.t_Standards_AISC* source)
	{
		// Move assignment likewise copies and leaves source's string in place.
		NativeStringAssign((csString*)self, (csString*)source);
		return self;
	}

	internal static unsafe t_BeamToBeam* BeamToBeamConstruct(t_BeamToBeam* self)
	{
		// Only the string at offset zero is constructed. No other byte of the object is written
		// here.
		NativeStringConstruct((csString*)self);
		return self;
	}

	internal static unsafe void BeamToBeamDestruct(t_BeamToBeam* self)
	{
		NativeStringDestroy((csString*)self);
	}

	internal static unsafe t_GPlate* GPlateConstruct(t_GPlate* self)
	{
		// Same single-string construction as BeamToBeamConstruct, for t_GPlate.
		NativeStringConstruct((csString*)self);
		return self;
	}

	internal static unsafe void GPlateDestruct(t_GPlate* self)
	{
		NativeStringDestroy((csString*)self);
	}

	[SpecialName]
	internal static unsafe csUserConfig* UserConfigCopyConstruct(csUserConfig* self, csUserConfig* csUserConfigSrc)
	{
		// qcr receives both pointers as t_UserConfig*, so the t_UserConfig part must sit at offset
		// zero of csUserConfig.
		qcr((t_UserConfig*)self, (t_UserConfig*)csUserConfigSrc);
		return self;
	}

	internal static unsafe csUserConfig* UserConfigAssign(csUserConfig* self, csUserConfig* csUserConfigSrc)
	{
		// Assignment goes through qct instead of qcr, with the same offset-zero cast.
		qct((t_UserConfig*)self, (t_UserConfig*)csUserConfigSrc);
		return self;
	}

	internal static unsafe csDimension* DimensionAssign(csDimension* self, csDimension* src)
	{
		return self;
	}

	/// <summary>
	/// Replaces the stored native path pointer. The previous GpPath is not freed here.
	/// </summary>
	internal static unsafe void GraphicsPathSetNativePath(GraphicsPath* self, GpPath* nativePath)
	{
		*(long*)self = (long)(void*)nativePath;
	}

	[SpecialName]
	internal static unsafe csSkin.t_Header* SkinHeaderCopyConstruct(csSkin.t_Header* self, csSkin.t_Header* t_HeaderSrc)
	{
		// Each skin element's copy, assign and destroy helper forwards to the control-base helper
		// with the same address. This works only because t_ControlBase sits at offset zero of
		// every element type.
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_HeaderSrc);
		return self;
	}

	internal static unsafe void SkinHeaderDestruct(csSkin.t_Header* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_Dialog* SkinDialogCopyConstruct(csSkin.t_Dialog* self, csSkin.t_Dialog* t_DialogSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_DialogSrc);
		return self;
	}

	internal static unsafe void SkinDialogDestruct(csSkin.t_Dialog* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_DockBar* SkinDockBarCopyConstruct(csSkin.t_DockBar* self, csSkin.t_DockBar* t_DockBarSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_DockBarSrc);
		return self;
	}

	internal static unsafe void SkinDockBarDestruct(csSkin.t_DockBar* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_StatusBar* SkinStatusBarCopyConstruct(csSkin.t_StatusBar* self, csSkin.t_StatusBar* t_StatusBarSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_StatusBarSrc);
		return self;
	}

	internal static unsafe void SkinStatusBarDestruct(csSkin.t_StatusBar* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_Separator* SkinSeparatorCopyConstruct(csSkin.t_Separator* self, csSkin.t_Separator* t_SeparatorSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_SeparatorSrc);
		return self;
	}

	internal static unsafe void SkinSeparatorDestruct(csSkin.t_Separator* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_Edit* SkinEditCopyConstruct(csSkin.t_Edit* self, csSkin.t_Edit* t_EditSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_EditSrc);
		return self;
	}

	internal static unsafe void SkinEditDestruct(csSkin.t_Edit* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	[SpecialName]
	internal static unsafe csSkin.t_Button* SkinButtonCopyConstruct(csSkin.t_Button* self, csSkin.t_Button* t_ButtonSrc)
	{
		SkinControlBaseCopyConstruct((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_ButtonSrc);
		return self;
	}

	internal static unsafe void SkinButtonDestruct(csSkin.t_Button* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	/// <summary>
	/// Group box teardown is the control-base destroy and nothing more.
	/// </summary>
	internal static unsafe void SkinGroupBoxDestruct(csSkin.t_GroupBox* self)
	{
		SkinControlBaseDestruct((csSkin.t_ControlBase*)self);
	}

	internal static unsafe csSkin.t_Header* SkinHeaderAssign(csSkin.t_Header* self, csSkin.t_Header* t_HeaderSrc)
	{
		// Assignment forwards the same way and returns self for chaining.
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_HeaderSrc);
		return self;
	}

	internal static unsafe csSkin.t_Dialog* SkinDialogAssign(csSkin.t_Dialog* self, csSkin.t_Dialog* t_DialogSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_DialogSrc);
		return self;
	}

	internal static unsafe csSkin.t_DockBar* SkinDockBarAssign(csSkin.t_DockBar* self, csSkin.t_DockBar* t_DockBarSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_DockBarSrc);
		return self;
	}

	internal static unsafe csSkin.t_StatusBar* SkinStatusBarAssign(csSkin.t_StatusBar* self, csSkin.t_StatusBar* t_StatusBarSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_StatusBarSrc);
		return self;
	}

	internal static unsafe csSkin.t_Separator* SkinSeparatorAssign(csSkin.t_Separator* self, csSkin.t_Separator* t_SeparatorSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_SeparatorSrc);
		return self;
	}

	internal static unsafe csSkin.t_Edit* SkinEditAssign(csSkin.t_Edit* self, csSkin.t_Edit* t_EditSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_EditSrc);
		return self;
	}

	internal static unsafe csSkin.t_Button* SkinButtonAssign(csSkin.t_Button* self, csSkin.t_Button* t_ButtonSrc)
	{
		SkinControlBaseAssign((csSkin.t_ControlBase*)self, (csSkin.t_ControlBase*)t_ButtonSrc);
		return self;
	}

	internal static unsafe GlobalVariableContainer* GlobalVariableContainerAssign(GlobalVariableContainer* self, GlobalVariableContainer* GlobalVariableContainerSrc)
	{
		return self;
	}

	internal static unsafe cCommType* CommTypeAssign(cCommType* self, cCommType* cCommTypeSrc)
	{
		return self;
	}

	internal static unsafe cCommType* CommTypeMoveAssign(cCommType* self, cCommType* cCommTypeSrc)
	{
		return self;
	}

	internal static unsafe void CommBaseDestruct(cCommBase* self)
	{
	}

	internal static unsafe void CommBaseCopyFrom(cCommBase* self, cCommBase* __p_CommObj)
	{
	}

	/// <summary>
	/// The value from VectorAngleX is converted from radians to degrees (180/pi) and rounded to
	/// nDigit places. It is then folded into the range 0 to 360.
	/// </summary>
	internal static unsafe double VectorAngleXDegrees(csVector* self, int nDigit)
	{
		double result;
		// The rounded product is computed again for the result. For a negative value, -(value) %
		// 360 is taken first and then subtracted from 360, so -90 and -450 both give 270. Exactly
		// -360 gives 360, while 360 gives 0.
		if (Round(((double)VectorAngleX(self) * 57.29577951308232), nDigit) >= 0.0)
		{
			result = Round(((double)VectorAngleX(self) * 57.29577951308232), nDigit) % 360.0;
		}
		else
		{
			result = 360.0 - -Round(((double)VectorAngleX(self) * 57.29577951308232), nDigit) % 360.0;
		}
		return result;
	}

	internal static unsafe double VectorAngleYDegrees(csVector* self, int nDigit)
	{
		double result;
		// Same folding as VectorAngleXDegrees, applied to the Y angle. For example, a rounded 450
		// gives 90.
		if (Round(((double)VectorAngleY(self) * 57.29577951308232), nDigit) >= 0.0)
		{
			result = Round(((double)VectorAngleY(self) * 57.29577951308232), nDigit) % 360.0;
		}
		else
		{
			result = 360.0 - -Round(((double)VectorAngleY(self) * 57.29577951308232), nDigit) % 360.0;
		}
		return result;
	}

	internal static unsafe double VectorAngleZDegrees(csVector* self, int nDigit)
	{
		double result;
		// Same folding for Z. With nDigit = 0, a raw angle of -0.5 radians becomes -28.65, which
		// rounds to -29, and 360 - 29 gives 331.
		if (Round(((double)VectorAngleZ(self) * 57.29577951308232), nDigit) >= 0.0)
		{
			result = Round(((double)VectorAngleZ(self) * 57.29577951308232), nDigit) % 360.0;
		}
		else
		{
			result = 360.0 - -Round(((double)VectorAngleZ(self) * 57.29577951308232), nDigit) % 360.0;
		}
		return result;
	}

	internal static unsafe void AttrExeStore(ATTREXE* self, void* key, int index, void* value)
	{
	}

	internal static unsafe void* AttrExeLookup(ATTREXE* self, void* key)
	{
		return (void*)0L;
	}

	internal static unsafe ulong AttrExeSize(ATTREXE* self, void* key)
	{
		return 0uL;
	}

	internal static unsafe ATTREXE* AttrExeClone(ATTREXE* self)
	{
		return (ATTREXE*)0L;
	}

	internal static unsafe void* AttrExeAt(ATTREXE* self, long index)
	{
		return (void*)0L;
	}

	internal static unsafe void AttrExeAdd(ATTREXE* self, void* item)
	{
	}

	internal static unsafe void AttrExeRemove(ATTREXE* self, void* item)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AttrExeTryGet(ATTREXE* self, int index, void* value)
	{
		return false;
	}

	internal static unsafe int* AttrExeFind(ATTREXE* self, long* position, void* key)
	{
		return (int*)0L;
	}

	internal static unsafe int* AttrExeFindNext(ATTREXE* self, long* position, void* key)
	{
		return (int*)0L;
	}

	internal static unsafe void AttrExeFill(ATTREXE* self, int index, ulong count, void* value)
	{
	}

	internal static unsafe int AttrExeCount(ATTREXE* self, ulong size, void* data)
	{
		return 0;
	}

	internal static unsafe MEEXE* MeExeAssign(MEEXE* self, MEEXE* MEEXESrc)
	{
		return self;
	}

	internal static unsafe MEEXE* MeExeMoveAssign(MEEXE* self, MEEXE* MEEXESrc)
	{
		return self;
	}

	internal static unsafe HOSSZEXE* HosszExeAssign(HOSSZEXE* self, HOSSZEXE* HOSSZEXESrc)
	{
		return self;
	}

	internal static unsafe HOSSZEXE* HosszExeMoveAssign(HOSSZEXE* self, HOSSZEXE* HOSSZEXESrc)
	{
		return self;
	}

	internal static unsafe TOMEGEXE* TomegExeAssign(TOMEGEXE* self, TOMEGEXE* TOMEGEXESrc)
	{
		return self;
	}

	internal static unsafe TOMEGEXE* TomegExeMoveAssign(TOMEGEXE* self, TOMEGEXE* TOMEGEXESrc)
	{
		return self;
	}

	internal static unsafe EROEXE* EroExeAssign(EROEXE* self, EROEXE* EROEXESrc)
	{
		return self;
	}

	internal static unsafe EROEXE* EroExeMoveAssign(EROEXE* self, EROEXE* EROEXESrc)
	{
		return self;
	}

	internal static ulong UuidStaticSize()
	{
		// A constant 16 bytes for every uuid, the same value UuidSize returns for an instance.
		return 16uL;
	}

	internal static unsafe byte* UuidData(uuid* self)
	{
		// The 16 bytes begin at the object's own address.
		return (byte*)self;
	}

	internal static unsafe ulong UuidSize(uuid* self)
	{
		return 16uL;
	}

	/// <summary>
	/// Writes 1 into the first byte, the same marker ScopeGuardCopyConstruct writes into the guard
	/// it copies from.
	/// </summary>
	internal static unsafe void ScopeGuardDismiss(scope_guard_impl_base* self)
	{
		*(sbyte*)self = 1;
	}

	/// <summary>
	/// The new guard takes other's first byte, and then other's byte is set to 1. Of the two
	/// guards, only the new one keeps other's previous state.
	/// </summary>
	[SpecialName]
	internal static unsafe scope_guard_impl_base* ScopeGuardCopyConstruct(scope_guard_impl_base* self, scope_guard_impl_base* other)
	{
		*(byte*)self = *(byte*)other;
		*(sbyte*)other = 1;
		return self;
	}

	[SpecialName]
	internal static unsafe version_type* VersionTypeCopy(version_type* self, version_type* source)
	{
		*(int*)self = *(int*)source;
		return self;
	}

	[SpecialName]
	internal static unsafe collection_size_type* CollectionSizeTypeCopy(collection_size_type* self, collection_size_type* source)
	{
		*(long*)self = *(long*)source;
		return self;
	}

	[SpecialName]
	internal static unsafe unbounded_helper* UnboundedHelperAssign(unbounded_helper* self, unbounded_helper* unbounded_helperSrc)
	{
		return self;
	}

	internal static unsafe int DatabaseGetHandle(cDatabase* self)
	{
		// Reads the first 4 bytes of the database object as an int.
		return *(int*)self;
	}

	internal static unsafe int DatabaseReadInt(cDatabase* self, byte* pData)
	{
		// Reads the four bytes at pData as a native-endian int.
		return *(int*)pData;
	}

	internal static unsafe void* CmdDataDeletingDestructor(cCmdData* self, uint flags)
	{
		// Destruct first, then free 64 bytes only if bit 0 of flags is set.
		CmdDataDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 64uL);
		}
		return (void*)self;
	}

	internal static unsafe cCmdGetAsynCmdNum* GetAsynCmdNumCopyConstruct(cCmdGetAsynCmdNum* self, cCmdGetAsynCmdNum* cCmdGetAsynCmdNumSrc)
	{
		// Copy construction is done by CommBaseAssign over self's memory, the same call the assign
		// form makes, so both copy only what CommBaseAssign copies.
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdGetAsynCmdNumSrc);
		return self;
	}

	internal static unsafe cCmdGetAsynCmdNum* GetAsynCmdNumAssign(cCmdGetAsynCmdNum* self, cCmdGetAsynCmdNum* cCmdGetAsynCmdNumSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdGetAsynCmdNumSrc);
		return self;
	}

	internal static unsafe void* MaterialSteelDeletingDestructor(cCmdMaterialSteel* self, uint flags)
	{
		// Same order as the other deleting destructors, freeing 80 bytes when bit 0 is set.
		CmdMaterialSteelDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 80uL);
		}
		return (void*)self;
	}

	internal static unsafe cCmdFillFortranFactors* FillFortranFactorsCopyConstruct(cCmdFillFortranFactors* self, cCmdFillFortranFactors* cCmdFillFortranFactorsSrc)
	{
		// Copy construction runs as an assignment of the cCommBase part, like
		// GetAsynCmdNumCopyConstruct.
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdFillFortranFactorsSrc);
		return self;
	}

	internal static unsafe cCmdFillFortranFactors* FillFortranFactorsAssign(cCmdFillFortranFactors* self, cCmdFillFortranFactors* cCmdFillFortranFactorsSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdFillFortranFactorsSrc);
		return self;
	}

	internal static unsafe cCmdCloseNorroRex* CloseAppCopyConstruct(cCmdCloseNorroRex* self, cCmdCloseNorroRex* cCmdCloseNorroRexSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdCloseNorroRexSrc);
		return self;
	}

	internal static unsafe cCmdCloseNorroRex* CloseAppAssign(cCmdCloseNorroRex* self, cCmdCloseNorroRex* cCmdCloseNorroRexSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdCloseNorroRexSrc);
		return self;
	}

	internal static unsafe void* LicenceDeletingDestructor(cCmdLicence* self, uint flags)
	{
		// Destruct, then free 88 bytes when bit 0 of flags is set.
		CmdLicenceDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 88uL);
		}
		return (void*)self;
	}

	internal static unsafe cCmdGetImpExpList* GetImpExpListCopyConstruct(cCmdGetImpExpList* self, cCmdGetImpExpList* cCmdGetImpExpListSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdGetImpExpListSrc);
		return self;
	}

	internal static unsafe cCmdGetImpExpList* GetImpExpListAssign(cCmdGetImpExpList* self, cCmdGetImpExpList* cCmdGetImpExpListSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdGetImpExpListSrc);
		return self;
	}

	internal static unsafe void* GenerateLoadCombDeletingDestructor(cCmdGenerateLoadComb* self, uint flags)
	{
		// Destruct, then free 136 bytes when bit 0 of flags is set.
		CmdGenerateLoadCombDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 136uL);
		}
		return (void*)self;
	}

	internal static unsafe cCmdShowProgressConsole* ShowProgressConsoleCopyConstruct(cCmdShowProgressConsole* self, cCmdShowProgressConsole* cCmdShowProgressConsoleSrc)
	{
		// Copy and assign share the cCommBase assignment, as with the other command types.
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdShowProgressConsoleSrc);
		return self;
	}

	internal static unsafe cCmdShowProgressConsole* ShowProgressConsoleAssign(cCmdShowProgressConsole* self, cCmdShowProgressConsole* cCmdShowProgressConsoleSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdShowProgressConsoleSrc);
		return self;
	}

	internal static unsafe cCmdCollectAnalyticsData* CollectAnalyticsDataCopyConstruct(cCmdCollectAnalyticsData* self, cCmdCollectAnalyticsData* cCmdCollectAnalyticsDataSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdCollectAnalyticsDataSrc);
		return self;
	}

	internal static unsafe cCmdCollectAnalyticsData* CollectAnalyticsDataAssign(cCmdCollectAnalyticsData* self, cCmdCollectAnalyticsData* cCmdCollectAnalyticsDataSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdCollectAnalyticsDataSrc);
		return self;
	}

	internal static unsafe cCmdSetView* SetViewCopyConstruct(cCmdSetView* self, cCmdSetView* cCmdSetViewSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdSetViewSrc);
		return self;
	}

	internal static unsafe cCmdSetView* SetViewAssign(cCmdSetView* self, cCmdSetView* cCmdSetViewSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdSetViewSrc);
		return self;
	}

	internal static unsafe void* InfoUICommandListDeletingDestructor(cInfoUICommandList* self, uint flags)
	{
		InfoUICommandListDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 88uL);
		}
		return (void*)self;
	}

	internal static unsafe void* UICommandDeletingDestructor(cCmdUICommand* self, uint flags)
	{
		// Destruct, then free 96 bytes when bit 0 of flags is set. self is returned in both cases.
		CmdUICommandDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 96uL);
		}
		return (void*)self;
	}

	internal static unsafe void* OpenCspiFileDeletingDestructor(cCmdOpenCSPIFile* self, uint flags)
	{
		CmdOpenCSPIFileDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 48uL);
		}
		return (void*)self;
	}

	internal static unsafe void* PushLogDeletingDestructor(cCmdPushLog* self, uint flags)
	{
		CmdPushLogDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 48uL);
		}
		return (void*)self;
	}

	internal static unsafe void* ProgressBarDeletingDestructor(cCmdProgressBar* self, uint flags)
	{
		CmdProgressBarDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 88uL);
		}
		return (void*)self;
	}

	internal static unsafe void* MessageBoxDeletingDestructor(cCmdMessageBox* self, uint flags)
	{
		CmdMessageBoxDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 64uL);
		}
		return (void*)self;
	}

	internal static unsafe cCmdDBBase* DBBaseConstruct(cCmdDBBase* self)
	{
		return (cCmdDBBase*)0L;
	}

	internal static unsafe char* DBBaseGetData(cCmdDBBase* self)
	{
		return (char*)0L;
	}

	internal static unsafe cCmdDBGetInfo* DBGetInfoCopyConstruct(cCmdDBGetInfo* self, cCmdDBGetInfo* cCmdDBGetInfoSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdDBGetInfoSrc);
		return self;
	}

	internal static unsafe cCmdDBGetInfo* DBGetInfoAssign(cCmdDBGetInfo* self, cCmdDBGetInfo* cCmdDBGetInfoSrc)
	{
		CommBaseAssign((cCommBase*)self, (cCommBase*)cCmdDBGetInfoSrc);
		return self;
	}

	internal static unsafe void AttribSetValue(cCmdDBAttribBase* self, t_Attrs nType, csString* val)
	{
		// Passes qvh the wide buffer pointer stored in the string's first field.
		qvh(self, nType, (char*)(*(long*)val));
	}

	internal static unsafe void AttribSetValue(cCmdDBAttribBase* self, t_Attrs nType, ATL.jn* val)
	{
		// This overload first gets a string pointer from val through ydf, then calls qvh the same
		// way.
		qvh(self, nType, ydf((ATL.tv*)val));
	}

	internal static unsafe void* AttribBaseDeletingDestructor(cCmdDBAttribBase* self, uint flags)
	{
		// Destruct, then free 104 bytes when bit 0 of flags is set.
		CmdDBAttribBaseDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 104uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBAddDeletingDestructor(cCmdDBAdd* self, uint flags)
	{
		CmdDBAddDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 144uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBModifyDeletingDestructor(cCmdDBModify* self, uint flags)
	{
		CmdDBModifyDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 120uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBDeleteDeletingDestructor(cCmdDBDelete* self, uint flags)
	{
		CmdDBDeleteDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 104uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBBatchDeletingDestructor(cCmdDBBatch* self, uint flags)
	{
		CmdDBBatchDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 136uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBMoveToSubModelDeletingDestructor(cCmdDBMoveToSubModel* self, uint flags)
	{
		CmdDBMoveToSubModelDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 88uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBImportDeletingDestructor(cCmdDBImport* self, uint flags)
	{
		// Destruct, then free 64 bytes when bit 0 of flags is set.
		CmdDBImportDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 64uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBImportDataDeletingDestructor(cCmdDBImportData* self, uint flags)
	{
		CmdDBImportDataDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 88uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBGetModelDataFromFileDeletingDestructor(cCmdDBGetModelDataFromFile* self, uint flags)
	{
		CmdDBGetModelDataFromFileDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 56uL);
		}
		return (void*)self;
	}

	internal static unsafe void* DBExportDeletingDestructor(cCmdDBExport* self, uint flags)
	{
		// Destruct, then free 80 bytes when bit 0 of flags is set. The returned pointer is self
		// either way.
		CmdDBExportDestruct(self);
		if ((flags & 1) != 0)
		{
			delete((void*)self, 80uL);
		}
		return (void*)self;
	}
}
