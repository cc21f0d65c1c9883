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
		/// <summary>
		/// Writes the int key into the first four bytes of the record and returns the same pointer
		/// so calls can chain. The other Write*Key methods follow the same pattern.
		/// </summary>
		internal static global::nf.csAssoc* WriteAssocKey(global::nf.csAssoc* a, int key)
		{
			*(int*)a = key;
			return a;
		}



		/// <summary>
		/// The first eight bytes at a are read as a signed 64-bit value and reinterpreted as
		/// unsigned before being combined with hash through xru.
		/// </summary>
		internal static ulong CombineNodeHash(global::boost.multi_index.detail.aav* a, ulong hash)
		{return xru(hash, (ulong)(*(long*)a));}



		

[return: MarshalAs(UnmanagedType.U1)]
internal static bool UuidsEqual(global::std.alm* a, global::boost.uuids.uuid* _Left, global::boost.uuids.uuid* _Right)
        
            
                
                    
                    {
                        {
                            return ycy(_Left, _Right);
                        }
                    }

internal static ulong UuidHash(global::boost.all* a, global::boost.uuids.uuid* val)
        {return qka(val);}



		internal static global::nh.csAssoc* WriteNhAssocKey(global::nh.csAssoc* a, int key)
		{
			*(int*)a = key;
			return a;
		}



        
		

[return: MarshalAs(UnmanagedType.U1)]
internal static bool LessThanNodePtr(global::std.amk* a, global::boost.multi_index.detail.HashedIndexNode** _Left, global::boost.multi_index.detail.HashedIndexNode** _Right)
        
            
                
                    
                    {
                        {
                            // Compares the pointed-to addresses as unsigned 64-bit values, so
                            // addresses with the top bit set still order above smaller ones.
                            return (byte)((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right)? 1: 0) != 0;
                        }
                    }

internal static global::nf.csPair* WritePairKey(global::nf.csPair* a, int keyval)
		{
			*(int*)a = keyval;
			return a;
		}



		internal static int* GetNodeValuePtr(global::std.aml* a)
		{
			// Reads the pointer stored at a and steps 16 bytes past it to reach the int. For
			// example, a stored pointer of 0x1000 yields 0x1010.
			return (int*)(*(long*)a + 16L);
		}


		internal static global::nh.csPair* WriteNhPairKey(global::nh.csPair* a, int keyval)
		{
			*(int*)a = keyval;
			return a;
		}



		internal static int* GetValuePtr16(global::std.iv* a)
		{
			return (int*)(*(long*)a + 16L);
		}



        internal static global::std.aml* SetNodeAndList(global::std.aml* a, global::std.AekNode* _Pnode, global::std.AftIterator* _Plist)
        {(*(global::std.AekNode**)a)=_Pnode;return a;}

	


        internal static global::std.IzItem* ReturnIzPtr(global::std.IzItem* _Ptr)
		{
			return _Ptr;
		}


		internal static global::csString** ReturnStringPtrPtr(global::csString** _Arg)
		{
			return _Arg;
		}


		internal static int** ReturnIntPtrPtr(int** _Arg)
		{
			return _Arg;
		}


        internal static float** ReturnFloatPtrPtr(float** _Arg)
		{
			return _Arg;
		}


		internal static double** ReturnDoublePtrPtr(double** _Arg)
		{
			return _Arg;
		}


		internal static global::EgNode** ReturnEgPtrPtr(global::EgNode** _Arg)
		{
			return _Arg;
		}


		internal static global::t_ShellError** ReturnShellErrorPtrPtr(global::t_ShellError** _Arg)
		{
			return _Arg;
		}


		internal static global::ma** ReturnMaPtrPtr(global::ma** _Arg)
		{
			return _Arg;
		}


		internal static global::ain** ReturnAinPtrPtr(global::ain** _Arg)
		{
			return _Arg;
		}


		internal static global::csMapStringToString*** ReturnMapPtrPtrPtr(global::csMapStringToString*** _Arg)
		{
			return _Arg;
		}


		internal static global::t_FactorsForLTBSpecial** ReturnFactorsPtrPtr(global::t_FactorsForLTBSpecial** _Arg)
		{
			return _Arg;
		}


		internal static global::t_ImportanceClass** ReturnImportancePtrPtr(global::t_ImportanceClass** _Arg)
		{
			return _Arg;
		}


		internal static global::Gdiplus.Font*** ReturnFontPtrPtrPtr(global::Gdiplus.Font*** _Arg)
		{
			return _Arg;
		}


		internal static global::csVector** ReturnVectorPtrPtr(global::csVector** _Arg)
		{
			return _Arg;
		}


		internal static global::t_EffectiveCompositeSecParam** ReturnSecParamPtrPtr(global::t_EffectiveCompositeSecParam** _Arg)
		{
			return _Arg;
		}


		internal static global::t_SteelSec4CBDesign** ReturnSteelDesignPtrPtr(global::t_SteelSec4CBDesign** _Arg)
		{
			return _Arg;
		}



		internal static void DoNothingNvPu(global::std.nv* A_0, global::std.pu* A_1, global::std.hj A_2)
		{
		}



		internal static void DoNothingEsEdge(global::std.es* _This, global::csEdge* _Ptr)
		{
		}


		internal static void DoNothingExStiffener(global::std.NodePointer* A_0, global::cColdFormedStiffener* A_1, global::std.hj A_2)
		{
		}


		internal static global::std.TreeNodeSlot* StoreEgPtr(global::std.TreeNodeSlot* a, global::EgNode* _Ptr)
		{
			*(global::EgNode**)a = _Ptr;
			return a;
		}



        internal static void DoNothingEvSection(global::std.ev* A_0, global::t_DBSection* A_1, global::std.hj A_2)
        {}

		

internal static void DoNothingEwDraftSection(global::std.ew* A_0, global::t_DBSecDraft_Section* A_1, global::std.hj A_2)
        {}

		

internal static void DoNothingFbSteelParam(global::std.fb* A_0, global::t_DBSectionDesignParam_Steel* A_1, global::std.hj A_2)
        {}

		

internal static void DoNothingOaOd(global::std.oa* A_0, global::std.FloatRangeOd* A_1, global::std.hj A_2)
        {}

		

/// <summary>
/// Treats each element as 12 bytes. For example, _Off = 3 moves the pointer 36 bytes, and a
/// negative _Off moves it backward.
/// </summary>
internal static void AdvanceApiObjPtr(global::apiObjInf** _Where, long _Off)
        {*(long*)_Where = *(long*)_Where + _Off * 12L;}



        /// <summary>
        /// Treats each element as 24 bytes. For example, _Off = 2 moves the pointer 48 bytes.
        /// </summary>
        internal static void AdvanceVectorPtr(global::csVector** _Where, long _Off)
        {*(long*)_Where = *(long*)_Where + _Off * 24L;}

        /// <summary>
        /// Uses typed pointer arithmetic, so _Off counts ints rather than bytes.
        /// </summary>
        internal static void AdvanceIntPtr(int** _Where, long _Off)
        {(*(int**)_Where)+=_Off;}



        internal static global::std.AllocatorRef* ReturnZvPtr(global::std.AllocatorRef* a, global::std.BufferAllocator* A_0)
        {return (a);}

		/// <summary>
		/// Treats each element as 16 bytes. For example, _Off = 4 moves the pointer 64 bytes.
		/// </summary>
		internal static void AdvanceAaxPtr(global::boost.multi_index.detail.AaxNodeArray** _Where, long _Off)
        {*(long*)_Where = *(long*)_Where + _Off * 16L;}

		internal static void AdvanceUlongPtr(ulong** _Where, long _Off) {(*_Where)+=_Off;}
		
		internal static global::std.IzItem* ReturnIzPtrA(global::std.IzItem* _Arg)
		{
			return (_Arg);
		}


		internal static global::std.IzItem* ReturnIzPtrB(global::std.IzItem* _Arg)
		{
			return (_Arg);
		}


		internal static global::EgNode** ReturnEgArgPtr(global::EgNode** _Arg)
		{
			return (_Arg);
		}



		internal static global::std.AekNode** ReturnAekPtrPtr(global::std.AekNode** _Arg)
		{
			return (_Arg);
		}


		internal static global::std.QueueNode** ReturnYgPtrPtr(global::std.QueueNode** _Arg)
		{
			return (_Arg);
		}



		internal static global::std.AftIterator* ReturnAftPtr(global::std.AftIterator* _Val)
        {return (_Val);}

internal static void ForwardYlNode(global::std.OrderedRoot* a, global::std.AdaNode* _Pnode)
        { vua((global::std.OrderedHead*)(a), _Pnode); }

		

internal static void ForwardYpNode(global::std.StackRoot* a, global::std.AdgNode* _Pnode)
        { vui((global::std.StackNode*)(a), _Pnode); }

		

internal static void ForwardYtNode(global::std.ArrayRoot* a, global::std.AdlNode* _Pnode)
        { vuq((global::std.ArrayNode*)(a), _Pnode); }



		

internal static void ForwardYxNode(global::std.ByteRoot* a, global::std.AdqNode* _Pnode)
        { vuy((global::std.ByteNode*)(a), _Pnode); }

		

internal static global::ait.csAssoc* WriteAitAssocKey(global::ait.csAssoc* a, int key)
            {*(int*)a=key;return a;}

		

internal static global::std.IzItem* ZeroPointerValue(global::std.IzItem* a)
        {(*(void**)a) = null;return a;}
        
		internal static int* ReturnIntPtr(int* _Val)
        {
            return (_Val);
        }


		

[return: MarshalAs(UnmanagedType.U1)]
internal static bool IntPtrNotEqual(global::std.HashTable* a, int* _Keyval1, int* _Keyval2)
        
            
                
                {
                    {
                        {
                            // The inner test yields 1 when the ints are equal, and the outer test
                            // inverts it, so this returns true only when they differ.
                            return (byte)((byte)(*(int*)_Keyval1 == *(int*)_Keyval2? 1: 0) == 0? 1: 0) != 0;
                        }
                    }
                }

internal static void ForwardAaeNode(global::std.AaeList* a, global::std.ListNodeAaa* _Pnode)
        { vvr((global::std.AadNode*)(a), _Pnode); }



		

internal static global::ain.csAssoc* WriteAinAssocKey(global::ain.csAssoc* a, int key)
            {*(int*)a=key;return a;}

internal static void ForwardAakNode(global::std.AakList* a, global::std.AetNode* _Pnode)
        { vvy((global::std.AajAllocator*)(a), _Pnode); }



		internal static global::ait.csPair* WriteAitPairKey(global::ait.csPair* a, int keyval)
		{
			*(int*)a = keyval;
			return a;
		}



        /// <summary>
        /// Returns the same constant whatever the argument, so any hash seeded from here is
        /// identical on every run.
        /// </summary>
        internal static ulong GetFixedHashSeed(global::std.SlotHandle* a)
        {return 768614336404564650u;}
		

internal static float ReadFloatValue(global::std.FloatHolderNl* a)
        {return (*(float*)a);}

		internal static global::std.KeyEqualFunctor* CastToGc(global::std.HashTable* a)
        {return ((global::std.KeyEqualFunctor*)a);}

		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool IntPtrEquals(global::std.KeyEqualFunctor* a, int* _Left, int* _Right)
        {return ((byte)((*(int*)_Left == *(int*)_Right? 1: 0)) != 0);}
		internal static global::ain.csPair* WriteAinPairKey(global::ain.csPair* a, int keyval)
		{
			*(int*)a = keyval;
			return a;
		}



		/// <summary>
		/// Reads the base pointer at a and adds _Pos * 8 bytes. For example, _Pos = 5 lands 40
		/// bytes past the base. _Pos is not checked against a length, so the caller must keep it in
		/// range.
		/// </summary>
		internal static global::std.IzItem* OffsetPointer(global::std.rj* a, ulong _Pos)
        {return (global::std.IzItem*)((long)(_Pos * 8ul) + *(long*)a);}

		internal static ulong GetFixedHashSeedZv(global::std.AllocatorRef* A_0)
        {return 768614336404564650u;}
		
		internal static global::std.afz* CastToAfz(global::std.afy* a)
        {return ((global::std.afz*)a);}



		internal static global::std.KeyEqualFunctor* CastAfzToGc(global::std.afz* a)
        {return ((global::std.KeyEqualFunctor*)a);}

		internal static float* CastToFloatPtr(global::std.FloatHolderNl* a)
        {return ((float*)a);}

		internal static global::std.HashFunctor* CastToGd(global::std.HashTable* a)
        {return ((global::std.HashFunctor*)a);}

		internal static global::std.HashFunctor* CastAfyToGd(global::std.afy* a)
        {return ((global::std.HashFunctor*)a);}

		internal static float* CastZyToFloatPtr(global::std.HashTable* a)
        {return ((float*)a);}

		internal static float* CastAfzToFloatPtr(global::std.afz* a)
        {return ((float*)a);}



		internal static global::csVector* ReturnVectorPtr(global::csVector* _Ptr)
		{
			return _Ptr;
		}

      

internal static void DoNothingEsEdgeAlloc(global::std.es* A_0, global::csEdge* A_1, global::std.hj A_2)
        {}

		

/// <summary>
/// Copies the eight-byte pointer value held at b into the slot at a.
/// </summary>
internal static global::std.EgHolder* InitFromEgPtr(global::std.EgHolder* a, global::std._Zero_then_variadic_args_t __unnamed000, global::EgNode** b)
        {*(long*)a = *(long*)b;return (a);}
		internal static global::std.NodePointer* ReturnExPtr(global::std.NodePointer* _Arg)
		{
			return (_Arg);
		}




		internal static void AdvanceApiObjIter(global::apiObjInf** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
        {*(long*)_Where = *(long*)_Where + _Off * 12L;}



        internal static void AdvanceVectorIter(global::csVector** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
        {*(long*)_Where = *(long*)_Where + _Off * 24L;}

        internal static global::csVector* ReturnVectorArg(global::csVector* _Arg)
		{
			return _Arg;
		}


		internal static void AdvanceIntIter(int** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
        {(*(int**)_Where)+=_Off;}



        internal static global::std.ajt* ReturnAjtPtr(global::std.ajt* _Arg)
		{
			return (_Arg);
		}


		internal static global::std.aju* ReturnAjuPtr(global::std.aju* _Arg)
		{
			return (_Arg);
		}


		internal static global::std.ajv* ReturnAjvPtr(global::std.ajv* _Arg)
		{
			return (_Arg);
		}


		internal static global::std.ajw* ReturnAjwPtr(global::std.ajw* _Arg)
		{
			return (_Arg);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static bool LessThanAaxPtr(global::std.ir* a, global::boost.multi_index.detail.AaxNodeArray* _Left, global::boost.multi_index.detail.AaxNodeArray* _Right)
        {return ((byte)(((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right))? 1: 0) != 0);}

		internal static global::boost.multi_index.detail.AaxNodeArray* ReturnAaxPtr(global::boost.multi_index.detail.AaxNodeArray* _Arg)
		{
			return (_Arg);
		}




		internal static global::std.RmString* ReturnRmPtr(global::std.RmString* _Arg)
		{
			return (_Arg);
		}


		internal static global::std.ajx* ReturnAjxPtr(global::std.ajx* _Arg)
		{
			return (_Arg);
		}


		internal static void AdvanceAaxIter(global::boost.multi_index.detail.AaxNodeArray** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002)
        {*(long*)_Where = *(long*)_Where + _Off * 16L;}

		internal static void AdvanceUlongIter(ulong** _Where, long _Off, global::std.random_access_iterator_tag __unnamed002) {(*_Where)+=_Off;}
		internal static int* ReturnIntPtrArg(int* _Arg)
		{
			return _Arg;
		}



		

internal static global::aiq.csAssoc* WriteAiqAssocKey(global::aiq.csAssoc* a, int key)
            {*(int*)a=key;return a;}

		

internal static global::aiq.csPair* WriteAiqPairKey(global::aiq.csPair* a, int keyval)
		{
			*(int*)a = keyval;
			return a;
		}



		internal static global::boost.multi_index.detail.AaxNodeArray** ReturnAaxPtrPtr(global::boost.multi_index.detail.AaxNodeArray** _Arg)
		{
			return (_Arg);
		}



        /// <summary>
        /// The allocator argument is not read. Only the int at a is copied into _Ptr.
        /// </summary>
        internal static void CopyIntValue(global::std.AllocatorRef* __unnamed000, int* _Ptr, int* a)
        {
            (*_Ptr) = (*a);
        }


		internal static global::std.iv* ReturnIvPtr(global::std.iv* _Arg)
		{
			return (_Arg);
		}


		internal static bool* ReturnBoolPtr(bool* _Arg)
		{
			return (_Arg);
		}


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
				{CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);}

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
			// The message is stored before InitializeDefaultDomainCore runs. If InitializeDefaultDomainCore throws, InitializeModule reports this text
			// through GetFailureMessage.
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
			// _cexit runs only while s_needsCexit is set. Clearing s_needsCexit afterwards keeps a repeated call
			// from running it a second time.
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
			// Runs at most once per reset. Only the first caller sees s_processExitHandled change from 0 to 1, and
			// ResetProcessExitHandled sets it back to 0. s_processInitialized must also be nonzero.
			if (s_processInitialized != 0 && Interlocked.Exchange(ref s_processExitHandled, 1) == 0)
			{
				// s_moduleReferenceCount counts loads. Only the call that brings it to zero runs UninitializePerProcess, after the app
				// exit callback.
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
			// The increment and the flag are set inside a finally block of an empty try. A thread
			// abort therefore cannot land between them, and the failure path decrements s_moduleReferenceCount
			// exactly when it was incremented.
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
		// The first entry creates the lock object and resets s_uninitializedStateRefCount to 0 before counting, so the
		// count starts at 1.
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
		// DestroyUninitializedState runs when s_uninitializedStateRefCount returns to 0. Every AddUninitializedStateReference must be paired with one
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
		// Requires GetUninitializedStateObject() to be non-null. LockUninitializedState and UnlockUninitializedState check IsUninitializedStateCreated
		// first.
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
			// 256 bytes hold 32 eight-byte entries, which matches __exit_list_size_m = 32. The pointer is stored
			// only in encoded form.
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
		// CrtImplementationDetails.ThisModule is used only to reach the module that contains this code, which is where
		// method tokens are resolved.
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
