/*
 * Declares the static state and native entry points that the managed wrappers here call. First
 * come fixed-address flags, a counter and function-pointer slots, then extern methods whose bodies
 * are native code. Most externs take one typed pointer and return nothing. Others take pairs of
 * pointers, plain numbers or C# function pointers. Static fields start zeroed, so flags read false
 * and pointers null until something assigns them.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address, so native code can keep
    /// pointers to the fields themselves.
    /// </summary>
    [FixedAddressValueType]
    internal static bool s_initializedFlag;

    [FixedAddressValueType]
    internal static bool plu;

    /// <summary>
    /// A signed 32-bit count that starts at 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int s_moduleReferenceCount;

    [FixedAddressValueType]
    internal static bool s_needsCexit;

    [FixedAddressValueType]
    internal static bool pma;

    /// <summary>
    /// Points at slots holding C# function pointers with no parameters and no result, the type that
    /// _atexit_m takes. Stepping it by one moves one function pointer, which is 8 bytes in a 64-bit
    /// process.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m;

    /// <summary>
    /// Unsigned 64-bit, so it cannot go below 0. Subtracting past 0 in unchecked code wraps to
    /// 18446744073709551615.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_m;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_m;

    /// <summary>
    /// Starts as uninitialized, that enum's value 0, because statics begin zeroed.
    /// </summary>
    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// Unsigned 32-bit, starting at 0.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// Every extern below carries the same attributes. Unmanaged marks the body as native code the
    /// runtime calls directly. PreserveSig keeps the signature as written, so results come back
    /// unchanged instead of becoming exceptions. SuppressUnmanagedCodeSecurity skips the permission
    /// stack walk on each call into unmanaged code.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _app_exit_callback();

    /// <summary>
    /// Pass the argument as &amp;Method, where Method is a static method with no parameters that
    /// returns void. The int result is handed back exactly as returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _atexit_m(delegate*<void> p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _exit_callback();

    /// <summary>
    /// Takes and returns nothing, so any effect of the call lies in state outside its arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pte();

    /// <summary>
    /// yau and yav take nothing and each hand back a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool yau();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool yav();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeDefaultDomainCore();

    /// <summary>
    /// The LanguageSupport goes by address, so the callee can read or write it in the caller's
    /// storage. A pointer to a local stays valid only while that local is in scope.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeModuleCore(CrtImplementationDetails.LanguageSupport* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UninitializePerProcess();

    /// <summary>
    /// Accepts any managed reference as object; a value type passed here is boxed first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StoreUninitializedStateHandle(object p0);

    /// <summary>
    /// The result is typed object, so the caller must cast it, and a wrong cast throws
    /// InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe object GetUninitializedStateObject();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyUninitializedState();

    /// <summary>
    /// Each *Destruct entry from here on takes one pointer typed to a single struct and returns
    /// nothing. Because the pointer is typed, C# rejects a pointer to a different struct unless it
    /// is cast explicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDataDestruct(cCmdData* p0);

    /// <summary>
    /// p0 is the caller's object itself, not a copy, so whatever the native body does to it is
    /// visible through the same pointer afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdMaterialSteelDestruct(cCmdMaterialSteel* p0);

    /// <summary>
    /// No result comes back, so a caller has no status to check after the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdLicenceDestruct(cCmdLicence* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGenerateLoadCombDestruct(cCmdGenerateLoadComb* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoUICommandListDestruct(cInfoUICommandList* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdOpenCSPIFileDestruct(cCmdOpenCSPIFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdPushLogDestruct(cCmdPushLog* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdProgressBarDestruct(cCmdProgressBar* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdMessageBoxDestruct(cCmdMessageBox* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBAddDestruct(cCmdDBAdd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdAnalyzeDestruct(cCmdAnalyze* p0);

    /// <summary>
    /// The cInfo* and cCmd* types use the same one-pointer form; the prefix changes only which
    /// struct is pointed at.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoAnalysisFinishedDestruct(cInfoAnalysisFinished* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGetSRfromBucklingFigureDestruct(cCmdGetSRfromBucklingFigure* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoSRfromBucklingFigureDestruct(cInfoSRfromBucklingFigure* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdIntersectVoronoiCellsDestruct(cCmdIntersectVoronoiCells* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdMaterialConcreteDlgDestruct(cCmdMaterialConcreteDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCollectHierarchicalUpdateCmdsDestruct(cCmdCollectHierarchicalUpdateCmds* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBTransformObjectDestruct(cCmdDBTransformObject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBWindAutoZoneDestruct(cCmdDBWindAutoZone* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBHeightOfWindSurfacesDestruct(cCmdDBHeightOfWindSurfaces* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBGetSupportsOfBeamsDestruct(cCmdDBGetSupportsOfBeams* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoMembersOnPolyDestruct(cInfoMembersOnPoly* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoSupportsOfBeamsDestruct(cInfoSupportsOfBeams* p0);

    /// <summary>
    /// Taking the address of a field inside a managed object needs a fixed statement, which keeps
    /// the object from moving until the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdInitializeIODllDestruct(cCmdInitializeIODll* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoAPICreatedObjectsDestruct(cInfoAPICreatedObjects* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoAPIModifiedObjectsDestruct(cInfoAPIModifiedObjects* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDesignDestruct(cCmdDesign* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCopySectionDestruct(cCmdCopySection* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdSecInf4BucklingImpDestruct(cCmdSecInf4BucklingImp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdConvertSectionAndMaterialDestruct(cCmdConvertSectionAndMaterial* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdConvertMaterialDestruct(cCmdConvertMaterial* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdUpdateSecModelDestruct(cCmdUpdateSecModel* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdLoadSectionByNameAndMaterialDestruct(cCmdLoadSectionByNameAndMaterial* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdJointSectionManagerDestruct(cCmdJointSectionManager* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdNewJointAtDestruct(cCmdNewJointAt* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdUpdateJointTypeAtDestruct(cCmdUpdateJointTypeAt* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGetIDEAVersionDestruct(cCmdGetIDEAVersion* p0);

    /// <summary>
    /// A null pointer compiles here, because any pointer type accepts null, and the declaration
    /// itself performs no check.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGetMemberStabilityParamsDestruct(cCmdGetMemberStabilityParams* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGetMemberPicToDocDestruct(cCmdGetMemberPicToDoc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGetColumnRulesDestruct(cCmdGetColumnRules* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdRCBeamRdResToDocDestruct(cCmdRCBeamRdResToDoc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCalculatePlacedJointsDestruct(cCmdCalculatePlacedJoints* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdNewCBDesignerDestruct(cCmdNewCBDesigner* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGenerateEffectiveCompositeSectionsDestruct(cCmdGenerateEffectiveCompositeSections* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCheckSteelSections4CBDesignDestruct(cCmdCheckSteelSections4CBDesign* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCheckCompositeBeamDestruct(cCmdCheckCompositeBeam* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoCheckCompositeBeamDestruct(cInfoCheckCompositeBeam* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdNotSimplySupportedBeamErrorDlgDestruct(cCmdNotSimplySupportedBeamErrorDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomSetObjVRDestruct(cCmdGeomSetObjVR* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomConvertBeam2PlatesDestruct(cCmdGeomConvertBeam2Plates* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomBeamZperpendicularToSurfaceDestruct(cCmdGeomBeamZperpendicularToSurface* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomDrawRuntimeForcesDestruct(cCmdGeomDrawRuntimeForces* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdShellRunScriptFileDestruct(cCmdShellRunScriptFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdShellCheckScriptDestruct(cCmdShellCheckScript* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdShellDesignRunDestruct(cCmdShellDesignRun* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoShellCheckSectionParameterDestruct(cInfoShellCheckSectionParameter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdShellPrepareBuildUpDestruct(cCmdShellPrepareBuildUp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoShellPrepareBuildUpDestruct(cInfoShellPrepareBuildUp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoShellRunFinishedDestruct(cInfoShellRunFinished* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoShellInputDlgDestruct(cInfoShellInputDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdShellDebugContinueDestruct(cCmdShellDebugContinue* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomLoadXMLDatabaseDestruct(cCmdGeomLoadXMLDatabase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdGeomExportReinforcementResMeshDestruct(cCmdGeomExportReinforcementResMesh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCreateSectionDestruct(cCmdCreateSection* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdModifyPlateSegmentMeshStyleDestruct(cCmdModifyPlateSegmentMeshStyle* p0);

    /// <summary>
    /// Whatever the size of the struct, the argument is a single pointer, 8 bytes in a 64-bit
    /// process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdOpenJSONFileDestruct(cCmdOpenJSONFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdCalculationSettingsPackagesDestruct(cCmdCalculationSettingsPackages* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdIsAgentExistsDestruct(cCmdIsAgentExists* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoImpExpListDestruct(cInfoImpExpList* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoDBInfoDestruct(cInfoDBInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoDBBatchProcessedDestruct(cInfoDBBatchProcessed* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoDBMoveToSubModelDestruct(cInfoDBMoveToSubModel* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGetModelPathDestruct(cInfoGetModelPath* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoSectionBanksDestruct(cInfoSectionBanks* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoSM_WSDestruct(cInfoSM_WS* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoDeepDestruct(cInfoDeep* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGenerateLoadCombDestruct(cInfoGenerateLoadComb* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoEvalCaseIDsDestruct(cInfoEvalCaseIDs* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoConvertSectionAndMaterialDestruct(cInfoConvertSectionAndMaterial* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoConvertMaterialDestruct(cInfoConvertMaterial* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoLTSDestruct(cInfoLTS* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGenerateEffectiveCompositeSectionsDestruct(cInfoGenerateEffectiveCompositeSections* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGetMemberStabilityParamsDestruct(cInfoGetMemberStabilityParams* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoColumnRulesDestruct(cInfoColumnRules* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoRCBeamRdResToDocDestruct(cInfoRCBeamRdResToDoc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoRCColumnResToDocDestruct(cInfoRCColumnResToDoc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoModifyPlateSegmentMeshStyleDestruct(cInfoModifyPlateSegmentMeshStyle* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoImpSensitivityCalcDestruct(cInfoImpSensitivityCalc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGetPlateSegmentMeshDestruct(cInfoGetPlateSegmentMesh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGetIntermediateStiffenerMeshDestruct(cInfoGetIntermediateStiffenerMesh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoGetEdgeStiffenerMeshDestruct(cInfoGetEdgeStiffenerMesh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdActivateSectionDrafterDestruct(cCmdActivateSectionDrafter* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InfoCreateSectionDestruct(cInfoCreateSection* p0);

    /// <summary>
    /// Takes a csLanguage and a csString by address, with an unsigned and a signed 32-bit value. A
    /// negative int goes to p3 directly, but reaching p1 takes a cast, and unchecked that turns -1
    /// into 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pxa(csLanguage* p0, uint p1, csString* p2, int p3);

    /// <summary>
    /// qcr and qct each take two pointers of the same type, so C# cannot catch swapped arguments,
    /// and the order must match what the native side expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qcr(t_UserConfig* p0, t_UserConfig* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qct(t_UserConfig* p0, t_UserConfig* p1);

    /// <summary>
    /// t_ControlBase is nested in csSkin, so the pointer type names it through csSkin. Both
    /// arguments share that type, so only the caller can check their order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SkinControlBaseCopyConstruct(csSkin.t_ControlBase* p0, csSkin.t_ControlBase* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SkinControlBaseDestruct(csSkin.t_ControlBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SkinControlBaseAssign(csSkin.t_ControlBase* p0, csSkin.t_ControlBase* p1);

    /// <summary>
    /// Both pointers have type cCommBase*, so a swapped pair still compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CommBaseAssign(cCommBase* p0, cCommBase* p1);

    /// <summary>
    /// p2 points at 16-bit C# chars. The cCmdDBAttribBase goes by address, while p1 is passed as a
    /// t_Attrs value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qvh(cCmdDBAttribBase* p0, t_Attrs p1, char* p2);

    /// <summary>
    /// Both pointers have type cCmdDBBatch*, so their order is checked only by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CmdDBBatchAssign(cCmdDBBatch* p0, cCmdDBBatch* p1);

    /// <summary>
    /// The double is passed as is, so NaN or an infinity reaches the native side unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void srz(csPoly* p0, double p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DBSecDraft_PlateSegmentDestruct(t_DBSecDraft_PlateSegment* p0);

    /// <summary>
    /// Both pointers share one type, so a swapped pair still compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ssw(t_DBSecDraft_Hot_Rolled_Neck* p0, t_DBSecDraft_Hot_Rolled_Neck* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DBSecDraft_Edge_StiffenerDestruct(t_DBSecDraft_Edge_Stiffener* p0);

    /// <summary>
    /// sui and sul each take one typed pointer and return nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sui(t_Calculation_EPS_Model* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sul(t_EffectiveCalcProp* p0);

    /// <summary>
    /// sus takes two EPS_PlateSegment pointers, while suu below takes one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sus(EPS_PlateSegment* p0, EPS_PlateSegment* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void suu(EPS_PlateSegment* p0);

    /// <summary>
    /// Both arguments are SecDrafter_PlateSegmentDB pointers; the entry two lines down takes a
    /// single one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void suz(SecDrafter_PlateSegmentDB* p0, SecDrafter_PlateSegmentDB* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SecDrafter_PlateSegmentDBDestruct(SecDrafter_PlateSegmentDB* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void swx(std.ol* p0);

    /// <summary>
    /// p1 is unsigned 32-bit, so its range is 0 to 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tfb(t_DBSecDraft_Hot_Rolled_Neck* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tui(std.gu* p0, std.gu* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wmr(nh* p0, bool p1);

    /// <summary>
    /// VectorAngleX, VectorAngleY and VectorAngleZ share one shape: a csVector by address in, one
    /// double out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorAngleX(csVector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorAngleY(csVector* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double VectorAngleZ(csVector* p0);

    /// <summary>
    /// Returns an unsigned 64-bit value for a boost.uuids.uuid passed by address. A boost uuid
    /// holds 16 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong qka(boost.uuids.uuid* p0);

    /// <summary>
    /// Two unsigned 64-bit values in and one out; nothing in the signature limits their range below
    /// 18446744073709551615.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong xru(ulong p0, ulong p1);

    /// <summary>
    /// p0 is a signed 64-bit value and p1 an unsigned 32-bit one, so a negative number fits p0 but
    /// not p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tvy(long p0, uint p1);

    /// <summary>
    /// Returns a signed 64-bit value for the pointer it receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long ura(std.aak* p0);

    /// <summary>
    /// vua through vvy each take two pointers of different std types. C# checks both types, so a
    /// swapped pair does not compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vua(std.OrderedHead* p0, std.AdaNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vui(std.StackNode* p0, std.AdgNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vuq(std.ArrayNode* p0, std.AdlNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vuy(std.ByteNode* p0, std.AdqNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vvr(std.AadNode* p0, std.ListNodeAaa* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vvy(std.AajAllocator* p0, std.AetNode* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ex* wrx(std.ex* p0, std.ex* p1, std.ex* p2, std.wl* p3);

    /// <summary>
    /// std.forward_iterator_tag goes by value. In the C++ standard library it is an empty tag type,
    /// so the value carries no data and only its type matters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wuy(std.nm* p0, apiObjInf* p1, apiObjInf* p2, std.forward_iterator_tag p3);

    /// <summary>
    /// Three apiObjInf pointers go in and one of the same type comes out, so the result fits the
    /// same pointer variables.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe apiObjInf* wvb(apiObjInf* p0, apiObjInf* p1, apiObjInf* p2, std.zb* p3);

    /// <summary>
    /// Takes two csVector pointers and the forward_iterator_tag, like wuy and wvu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wvf(std.pv* p0, csVector* p1, csVector* p2, std.forward_iterator_tag p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe csVector* wvi(csVector* p0, csVector* p1, csVector* p2, std.ze* p3);

    /// <summary>
    /// Each step of a float* moves 4 bytes, so the element at index n lies 4*n bytes past the
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* wvo(float* p0, float* p1, float* p2, std.aag* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wvu(std.ne* p0, int* p1, int* p2, std.forward_iterator_tag p3);

    /// <summary>
    /// int* steps by 4 bytes as well, so pointer differences count ints, not bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* wvx(int* p0, int* p1, int* p2, std.zh* p3);

    /// <summary>
    /// Returns an untyped address for an unsigned 64-bit argument. C# cannot dereference void*, so
    /// cast it to the needed pointer type first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* wxb(ulong p0);

    /// <summary>
    /// xhn and xic share one shape: a typed pointer, an unsigned 64-bit value and an untyped
    /// address in, and a typed pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.aek* xhn(std.zw* p0, ulong p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.yg* xic(std.yi* p0, ulong p1, void* p2);

    /// <summary>
    /// Returns a long*, whose steps are 8 bytes each, so index n lies 8*n bytes past it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* xsb(aiq* p0, int p1);

    /// <summary>
    /// xts through xub each take two pointers of different std types and return a pointer of a
    /// third.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ada* xts(std.yl* p0, std.ajt* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.adg* xtt(std.yp* p0, std.aju* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.adl* xtu(std.yt* p0, std.ajv* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.adq* xtv(std.yx* p0, std.ajw* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.aaa* xua(std.aae* p0, std.rm* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.aet* xub(std.aak* p0, std.ajx* p1);

    /// <summary>
    /// p4 is a C# function pointer that takes two addresses, and p5 one that takes one address;
    /// neither returns anything. Pass &amp;Method for static methods whose parameters are exactly
    /// (void*, void*) and (void*). p2 and p3 are unsigned 64-bit.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ehvec_copy_ctor(void* p0, void* p1, ulong p2, ulong p3, delegate*<void*, void*, void> p4, delegate*<void*, void> p5);

    /// <summary>
    /// Takes the same callback types as __ehvec_copy_ctor but no second address: a base address,
    /// two unsigned 64-bit values and two one-address callbacks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ehvec_ctor(void* p0, ulong p1, ulong p2, delegate*<void*, void> p3, delegate*<void*, void> p4);

    /// <summary>
    /// Needs only one callback: a static method taking a single void* and returning nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ehvec_dtor(void* p0, ulong p1, ulong p2, delegate*<void*, void> p3);

    /// <summary>
    /// Takes and returns nothing, like pte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void psw();
}
