/*
 * Gives managed names and byte sizes to unmanaged C++ types, so managed code can hold typed
 * pointers to them and reserve storage of the right length. The file also declares three
 * one-member enums, two exception types and a list of shutdown handlers. Every struct uses
 * sequential layout with an explicit Size and carries NativeCppClass. A struct without fields
 * occupies one byte and is useful only as a pointer target, while one with a single private long
 * or int field spans its full Size. ModuleUninitializer is the only type with behaviour:
 * AddHandler queues clean-up delegates, and each DomainUnload or ProcessExit event runs the
 * delegates queued so far in reverse order and empties the queue.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Having no fields and a Size of 1, ATTREXE takes the smallest footprint a struct can have, the
/// same one byte that C++ gives an empty class. A value of it carries nothing that managed code can
/// name, so its use is as the target type of pointers. An ATTREXE* and a pointer to any other
/// struct here are different types, so passing one where the other is expected fails to compile
/// without an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ATTREXE
{
}

/// <summary>
/// EROEXE repeats the one-byte shape of ATTREXE, but the two are still distinct types, so swapping
/// their pointers in a call needs a cast that makes the change visible.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EROEXE
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct HOSSZEXE
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct MEEXE
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct TOMEGEXE
{
}

/// <summary>
/// cCmdActivateSectionDrafter reserves 72 bytes: the long field covers offsets 0 through 7, and
/// Size pads the remaining 72 - 8 = 64 bytes, which have no name. sizeof reports 72, pointer
/// arithmetic on a cCmdActivateSectionDrafter* steps 72 bytes, and default zero-fills all 72. Any
/// code that stack-allocates or copies this struct by value therefore moves exactly Size bytes, so
/// Size has to equal the native object's length for such code to stay within it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cCmdActivateSectionDrafter
{
    /// <summary>
    /// Private and read by no member, this field only shapes the layout: it places an 8-byte value
    /// at offset 0, which makes the struct aligned like a long rather than like a single byte.
    /// Removing it would keep the Size but drop that alignment.
    /// </summary>
    long data;
}

/// <summary>
/// cCmdAnalyze follows the same pattern at 120 bytes, 8 for the field and 112 unnamed. Because the
/// unnamed bytes have no managed field, no C# member can read the native data stored there; only
/// native code, or raw pointer offsets into the struct, can reach it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct cCmdAnalyze
{
    long data;
}

/// <summary>
/// At 80 bytes per value, an array of ten cCmdCalculatePlacedJoints spans 800 bytes. Sequential
/// elements sit Size apart, and 80 is a whole multiple of the long field's width, so no gap is
/// inserted between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdCalculatePlacedJoints
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct cCmdCalculationSettingsPackages
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdCheckCompositeBeam
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdCheckSteelSections4CBDesign
{
    long data;
}

/// <summary>
/// Unlike the sized command structs around it, cCmdCloseNorroRex has no field, so only its address
/// carries information; sizeof and Marshal.SizeOf both report one byte for it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdCloseNorroRex
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdCollectAnalyticsData
{
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct cCmdCollectHierarchicalUpdateCmds
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdConvertMaterial
{
    long data;
}

/// <summary>
/// cCmdConvertSectionAndMaterial reserves 320 bytes, 312 of them past the long field. A stackalloc
/// of n of these takes 320 times n bytes, for example 960 for three, so this Size adds up quickly
/// wherever values are held on the stack.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 320)]
[NativeCppClass]
internal struct cCmdConvertSectionAndMaterial
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdCopySection
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct cCmdCreateSection
{
    long data;
}

/// <summary>
/// cCmdDBAdd opens a run of fieldless cCmdDB structs, each of one byte. As with every one-byte type
/// here, declaring one by value inside another sequential struct adds just that single byte to the
/// outer layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBAdd
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBAttribBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBBatch
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBDelete
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBExport
{
}

/// <summary>
/// cCmdDBExportDataReq spans 88 bytes: the long at offset 0 and 80 bytes of padding after it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdDBExportDataReq
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBGetInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBGetModelDataFromFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdDBGetSupportsOfBeams
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdDBHeightOfWindSurfaces
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBImport
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBImportData
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBModify
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdDBMoveToSubModel
{
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdDBRequireObjByName
{
    long data;
}

/// <summary>
/// With Size 232, cCmdDBTransformObject leaves 224 bytes beyond its field.
/// default(cCmdDBTransformObject) and new cCmdDBTransformObject() both yield all 232 bytes set to
/// zero, since the struct declares no parameterless constructor that could run instead.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct cCmdDBTransformObject
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct cCmdDBWindAutoZone
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdData
{
}

/// <summary>
/// cCmdDesign is 208 bytes, 200 past the field. Size sets only a lower bound on the length: had it
/// been below 8, the long field would win and the struct would still take 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct cCmdDesign
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdFillFortranFactors
{
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdGenerateEffectiveCompositeSections
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGenerateLoadComb
{
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct cCmdGeomBeamZperpendicularToSurface
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdGeomConvertBeam2Plates
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
internal struct cCmdGeomDrawRuntimeForces
{
    long data;
}

/// <summary>
/// At 376 bytes, cCmdGeomExportReinforcementResMesh has the largest Size in this file. Passing it
/// by value copies all 376 bytes, while passing it by ref or through a pointer copies only an
/// address.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 376)]
[NativeCppClass]
internal struct cCmdGeomExportReinforcementResMesh
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGeomGetGeometryList
{
}

/// <summary>
/// cCmdGeomLoadXMLDatabase is 56 bytes, 48 of them after the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cCmdGeomLoadXMLDatabase
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdGeomSetObjVR
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGetAsynCmdNum
{
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdGetColumnRules
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cCmdGetIDEAVersion
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGetImpExpList
{
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdGetMemberPicToDoc
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdGetMemberStabilityParams
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGetProjectTree
{
}

/// <summary>
/// cCmdGetSRfromBucklingFigure spans 160 bytes, twenty times the width of its long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 160)]
[NativeCppClass]
internal struct cCmdGetSRfromBucklingFigure
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGetSectionBanks
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdGetSectionDrafterStage
{
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cCmdInitializeIODll
{
    long data;
}

/// <summary>
/// cCmdIntersectVoronoiCells reserves 240 bytes, the same as wh in namespace std. An equal Size
/// does not make the two interchangeable, because each remains its own type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 240)]
[NativeCppClass]
internal struct cCmdIntersectVoronoiCells
{
    long data;
}

/// <summary>
/// At 48 bytes, cCmdIsAgentExists shares the smallest layout among the sized cCmd structs with
/// cCmdOpenJSONFile; 40 of its bytes lie after the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cCmdIsAgentExists
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdIsRunningSectionDrafter
{
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct cCmdJointSectionManager
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdLicence
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cCmdLoadSectionByNameAndMaterial
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdMaterialConcreteDlg
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdMaterialSteel
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdMessageBox
{
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdModifyPlateSegmentMeshStyle
{
    long data;
}

/// <summary>
/// cCmdNewCBDesigner spans 168 bytes, 160 beyond the field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct cCmdNewCBDesigner
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct cCmdNewJointAt
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct cCmdNewSnapShot
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdNotSimplySupportedBeamErrorDlg
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdOpenCSPIFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cCmdOpenJSONFile
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdOptionExportDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdProgressBar
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdPushLog
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cCmdRCBeamRdResToDoc
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdSecInf4BucklingImp
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdSetView
{
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdShellCheckScript
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdShellDebugContinue
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cCmdShellDesignRun
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct cCmdShellPrepareBuildUp
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct cCmdShellRunScriptFile
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdShowProgressConsole
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdUICommand
{
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cCmdUpdateJointTypeAt
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdUpdateSearch
{
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cCmdUpdateSecModel
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdWasDefaultModelRecovery
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCmdWithDataFieldBase
{
}

/// <summary>
/// cCommBase and cCommType, like the other one-byte structs, hold no data of their own; a method
/// that takes one by value receives a single byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCommBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cCommType
{
}

/// <summary>
/// cInfoAPICreatedObjects begins the sized cInfo structs, which are laid out exactly like the sized
/// cCmd ones: a long at offset 0 and unnamed bytes up to Size, here 72 - 8 = 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoAPICreatedObjects
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoAPIModifiedObjects
{
    long data;
}

/// <summary>
/// cInfoAnalysisFinished is 128 bytes, so for an unsafe pointer p of this type, p + 1 lies 128
/// bytes past p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct cInfoAnalysisFinished
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoCancel
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoCheckCompositeBeam
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoColumnRules
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cInfoConvertMaterial
{
    long data;
}

/// <summary>
/// cInfoConvertSectionAndMaterial is 176 bytes, while cCmdConvertSectionAndMaterial is 320. The
/// shared part of their names does not make their layouts match, so reading one through a pointer
/// of the other type would cover a different number of bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 176)]
[NativeCppClass]
internal struct cInfoConvertSectionAndMaterial
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct cInfoCreateSection
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct cInfoDBBatch
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoDBBatchProcessed
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cInfoDBInfo
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoDBMoveToSubModel
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoDeep
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoEvalCaseIDs
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct cInfoExportJoints
{
    long data;
}

/// <summary>
/// cInfoFalse and cInfoTrue are fieldless one-byte types that differ only by type identity, not by
/// any stored value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoFalse
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoFoundLoadCombSet
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoGenerateEffectiveCompositeSections
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct cInfoGenerateLoadComb
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoGetEdgeStiffenerMesh
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoGetIntermediateStiffenerMesh
{
    long data;
}

/// <summary>
/// cInfoGetMemberStabilityParams takes 192 bytes, 184 past its field, the same Size as xa in
/// namespace std.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 192)]
[NativeCppClass]
internal struct cInfoGetMemberStabilityParams
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoGetModelPath
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoGetPlateSegmentMesh
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cInfoImpExpList
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cInfoImpSensitivityCalc
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct cInfoLTS
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoMembersOnPoly
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoModifyPlateSegmentMeshStyle
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoNewProjectCreated
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoPlacedJointsCalculated
{
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoProjectTree
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoRCBeamRdResToDoc
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoRCColumnResToDoc
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoSM_WS
{
    long data;
}

/// <summary>
/// cInfoSRfromBucklingFigure is 280 bytes, 272 after the field, the largest Size among the cInfo
/// structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 280)]
[NativeCppClass]
internal struct cInfoSRfromBucklingFigure
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct cInfoSecEN1993_1_1
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cInfoSectionBanks
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoServerListChanged
{
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct cInfoShellCheckSectionParameter
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct cInfoShellInputDlg
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct cInfoShellPrepareBuildUp
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct cInfoShellRunFinished
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 88)]
[NativeCppClass]
internal struct cInfoSupportsOfBeams
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct cInfoThreadProgress
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoTrue
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cInfoUICommandList
{
}

[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct cInfoWindAutoZone
{
    long data;
}

/// <summary>
/// csDimension and csString are one-byte types with no fields. Holding one by value keeps no named
/// contents, so anything that needs the object itself must go through a pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct csDimension
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct csString
{
}

/// <summary>
/// ain declares csAssoc and csPair as nested types, not as fields. Nested declarations add nothing
/// to the outer layout, so ain stays at one byte, while ain.csAssoc and ain.csPair each take their
/// own byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ain
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csAssoc
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csPair
    {
    }
}

/// <summary>
/// aiq nests types with the same two names as ain, yet aiq.csAssoc and ain.csAssoc are separate
/// types; only the enclosing name tells them apart in code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct aiq
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csAssoc
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csPair
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ait
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csAssoc
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csPair
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct azv
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct gcroot
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct eg
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct eh
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ma
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct nf
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csAssoc
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csPair
    {
    }
}

/// <summary>
/// nh combines a 48-byte layout with nested types, and the nested csAssoc and csPair add nothing to
/// those 48 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct nh
{
    /// <summary>
    /// The long occupies the first 8 bytes and leaves 40 of the 48 unnamed.
    /// </summary>
    long data;
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csAssoc
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct csPair
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct CDumpContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct DATABASEARRAY
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct ENUMARRAY
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EPS_PlateSegment
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct Edge_Stiffener
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct EgNode
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct FLOATARRAY
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct GlobalVariableContainer
{
}

/// <summary>
/// Windows declares HINSTANCE as a pointer to a struct of this name, so a module handle travels as
/// an HINSTANCE__*, and its value lies in the pointer rather than in the bytes it points at.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct HINSTANCE__
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct INTARRAY
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct SecDrafterPlateSegment
{
}

/// <summary>
/// SecDrafter_PlateSegmentDB spans 176 bytes, 168 of them beyond its field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 176)]
[NativeCppClass]
internal struct SecDrafter_PlateSegmentDB
{
    long data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _Cvtvec
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _Mbstatet
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct __std_exception_data
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

/// <summary>
/// apiObjInf is only 12 bytes and uses an int rather than a long field, so it is aligned like an
/// int, and an array of them steps 12 bytes per element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct apiObjInf
{
    /// <summary>
    /// The int fills offsets 0 to 3, and the remaining 12 - 4 = 8 bytes are padding with no name.
    /// </summary>
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cColdFormedStiffener
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cDPSPlateSegment
{
}

/// <summary>
/// cDPSSection.Builder is a nested one-byte type. Code outside must name it with the cDPSSection
/// prefix, and it adds nothing to cDPSSection's own byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cDPSSection
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct Builder
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cDatabase
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cSecDraftHandler
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct cXMLString
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct e_SecMacroCode
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct tagVARIANT
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct type_info
{
}

/// <summary>
/// t_Attrs has Size 4 and one int, so Size adds no padding: the struct is exactly the width of its
/// field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct t_Attrs
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_DBSecDraft_Design_Stiffener
{
}

/// <summary>
/// t_DBSecDraft_Edge_Stiffener is 164 bytes: 4 for the int and 160 of padding. 164 is a multiple of
/// 4 but not of 8, which is consistent with the int alignment this struct has.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 164)]
[NativeCppClass]
internal struct t_DBSecDraft_Edge_Stiffener
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_DBSecDraft_Hot_Rolled_Neck
{
}

/// <summary>
/// t_DBSecDraft_PlateSegment is 68 bytes, an int followed by 64 bytes of padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68)]
[NativeCppClass]
internal struct t_DBSecDraft_PlateSegment
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_DBSecDraft_Section
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_DBSection
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_DBSectionDesignParam_Steel
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_EffectiveCalcProp
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_EffectiveCompositeSecParam
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_Enums
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_FactorsForLTBSpecial
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_GPlate
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_GeometryCheck
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_ImportanceClass
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_ObjData
{
}

/// <summary>
/// t_Objs matches t_Attrs in shape, one int filling a Size of 4, yet it remains a distinct type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct t_Objs
{
    int data;
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_ShellError
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_Standards_NA
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_SteelSec4CBDesign
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_StringWithID
{
}

[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct t_UserConfig
{
}

namespace ATL.ATLImplementationDetails
{
    /// <summary>
    /// The namespace blocks from here on are named like the C++ namespaces ATL, Gdiplus, boost and
    /// std. Dotted names such as ATL.ATLImplementationDetails nest one namespace inside another, so
    /// a full name like ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer keeps
    /// same-named types apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CAtlStringMgrStaticInitializer
    {
    }
}

namespace ATL
{
    /// <summary>
    /// CAtlComModule and the other types in namespace ATL are fieldless one-byte structs, none of
    /// which carries data here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CAtlComModule
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct jn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct tv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CAtlReleaseManagedClassFactories
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CAtlStringMgr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CComBSTR
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CComCriticalSection
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CComVariant
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CFileTimeSpan
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct CNilStringData
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct IAtlStringMgr
    {
    }
}

namespace Gdiplus
{
    /// <summary>
    /// Gdiplus is opened here and again near the end of the file. C# merges both blocks, so Font,
    /// GpPath, GpStringFormat, GraphicsPath and the Status enum all belong to one namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct Font
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct GpPath
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct GpStringFormat
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct GraphicsPath
    {
    }
}

namespace boost
{
    /// <summary>
    /// boost, boost.mpl, boost.multi_index.detail, boost.uuids and boost.serialization are distinct
    /// nested namespaces. Code inside plain boost reaches a type in boost.mpl only through its
    /// qualified name or a using directive.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct all
    {
    }
}

namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct iq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct it
    {
    }
}

namespace boost.multi_index.detail
{
    /// <summary>
    /// AaxNodeArray is 16 bytes, with its long field filling the first 8 and padding the next 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct AaxNodeArray
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct HashedIndexNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aav
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aax
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aea
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct scope_guard_impl_base
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct unbounded_helper
    {
    }
}

namespace boost.uuids
{
    /// <summary>
    /// uuid is 16 bytes, the width of a 128-bit UUID value. The long covers the first 8 bytes and
    /// the other 8 are unnamed, so the identifier's bytes cannot all be reached through a field
    /// here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct uuid
    {
        long data;
    }
}

namespace CrtImplementationDetails
{
    /// <summary>
    /// LanguageSupport shares namespace CrtImplementationDetails with the enum and classes at the
    /// end of the file, because C# merges the two blocks of that namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }
}

namespace msclr.interop.details
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct char_buffer
    {
    }
}

namespace std
{
    /// <summary>
    /// namespace std holds the largest group of types in the file. Most are fieldless, while abo,
    /// abr, abv, aby, acc, acf, aci, acl, aco, acr, wh, xa and ya each hold one long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Container_base0
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Container_base12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Iterator_base0
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Iterator_base12
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct exception_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AadNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AaeList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AajAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AakList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AdaNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AdgNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AdlNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AdqNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AekNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AetNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AftIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct AllocatorRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ArrayNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ArrayRoot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct BufferAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ByteNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ByteRoot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct EgHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct FloatHolderNl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct FloatRangeOd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct HashFunctor
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct HashTable
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct IzItem
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct KeyEqualFunctor
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ListNodeAaa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct NodePointer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct OrderedHead
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct OrderedRoot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct QueueNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct RmString
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct SlotHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct StackNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct StackRoot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct TreeNodeSlot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Locinfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _One_then_variadic_args_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Unused_parameter
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aaa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aab
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aad
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aae
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aak
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aan
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aaq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct abg
    {
    }

    /// <summary>
    /// abo is 32 bytes, four times the width of its long field. abr, abv, aby, acf, aci, acl, acr
    /// and ya share this 32-byte size, but they are distinct types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct abo
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct abp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct abr
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct abt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct abv
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct abw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct aby
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct abz
    {
    }

    /// <summary>
    /// acc is 72 bytes: 8 for the field and 64 of padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    internal struct acc
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct acf
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct aci
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct acl
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acm
    {
    }

    /// <summary>
    /// aco reserves 128 bytes, 120 beyond its field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    [NativeCppClass]
    internal struct aco
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct acr
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct acs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ada
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct adg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct adl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct adq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aei
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aek
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aet
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct afb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct afe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct afn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aft
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct afy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct afz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aju
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ajz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aka
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct akb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct akc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ake
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ali
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct alm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct alq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct alr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct amh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct amk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct aml
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct asj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ei
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct el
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
    internal struct ey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ez
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fo
    {
    }

    /// <summary>
    /// forward_iterator_tag and random_access_iterator_tag are named like the empty iterator tag
    /// classes of the C++ standard library. An empty C++ class has size 1, which is the Size given
    /// here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct forward_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ft
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct fw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gd
    {
    }

    /// <summary>
    /// gi, gk, gm, go, gs and gu each nest their own _Copy_tag. These six are unrelated types, so a
    /// gi._Copy_tag cannot be passed where a gk._Copy_tag is expected.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gi
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gk
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gm
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct go
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gs
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct gu
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        [NativeCppClass]
        internal struct _Copy_tag
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct hj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct hs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct hu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct hw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct hz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ib
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ie
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ih
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ij
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct il
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ip
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ir
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct iv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct iz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct lo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct lq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct mi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ne
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ns
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct nv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ny
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ob
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct od
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct of
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct og
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ok
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ol
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ov
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ox
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct oz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pa
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pf
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ph
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pr
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct pv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct random_access_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct rj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct rm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct vy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wf
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wg
    {
    }

    /// <summary>
    /// wh reserves 240 bytes, 232 after its field, the largest Size in namespace std.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 240)]
    [NativeCppClass]
    internal struct wh
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ws
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct wy
    {
    }

    /// <summary>
    /// xa is 192 bytes, 184 beyond the field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 192)]
    [NativeCppClass]
    internal struct xa
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct xw
    {
    }

    /// <summary>
    /// ya is 32 bytes, 24 of them padding after the long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal struct ya
    {
        long data;
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yi
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ym
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ys
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct yz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct ze
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct zw
    {
    }
}

namespace boost.serialization
{
    /// <summary>
    /// collection_size_type and version_type have no fields here, so their values carry no count or
    /// number in managed code; only their type identity and address are available.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct collection_size_type
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct version_type
    {
    }
}

namespace Gdiplus
{
    /// <summary>
    /// Status declares only Ok. A C# enum variable can still hold any value of its underlying int
    /// type, and such an unnamed value prints as its number.
    /// </summary>
    internal enum Status
    {
        /// <summary>
        /// Ok is 0, so a default or zero-filled Status reads as Ok.
        /// </summary>
        Ok = 0
    }
}

/// <summary>
/// __scrt_native_startup_state has one member, uninitialized, which C# numbers 0 because it has no
/// initializer, so a zero-filled value compares equal to it.
/// </summary>
internal enum __scrt_native_startup_state
{
    uninitialized
}

namespace CrtImplementationDetails
{
    /// <summary>
    /// Progress likewise names only NotStarted, implicitly 0, which is the value any Progress field
    /// holds before it is assigned.
    /// </summary>
    internal enum Progress
    {
        NotStarted
    }

    /// <summary>
    /// ThisModule is a reference type with no members, so an instance offers only what
    /// System.Object provides.
    /// </summary>
    internal class ThisModule
    {
    }

    /// <summary>
    /// ModuleLoadException adds no state to System.Exception. A catch clause for it selects these
    /// failures by type, and it also catches ModuleLoadExceptionHandlerException, which derives
    /// from it.
    /// </summary>
    internal class ModuleLoadException : System.Exception
    {
        /// <summary>
        /// Passes the message straight to System.Exception, leaving InnerException null.
        /// </summary>
        public ModuleLoadException(string message) : base(message) { }
        /// <summary>
        /// Passes both arguments to System.Exception, so the wrapped failure is reachable through
        /// InnerException and is included when ToString prints the exception.
        /// </summary>
        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// NestedException holds a second exception beside InnerException. It is a public field, so
        /// code can reassign it after construction, and neither Message nor Exception.ToString
        /// includes it, so a handler that logs only the exception text loses it.
        /// </summary>
        public System.Exception NestedException;

        /// <summary>
        /// Sends message and innerException to the base constructor, then stores nestedException;
        /// the two exceptions stay side by side, and this code wraps neither inside the other.
        /// </summary>
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            // Null is accepted and stored as given.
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
        /// The single instance is created when the type's static fields are initialized, no later
        /// than the first read of _ModuleUninitializer. Its constructor then subscribes to both
        /// shutdown events, so those subscriptions exist once per app domain.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// m_handlers keeps the handlers in the order AddHandler received them. It also serves as
        /// the lock object for every access, and since it is private and readonly, no outside code
        /// can lock on it or replace it.
        /// </summary>
        private readonly System.Collections.Generic.List<System.EventHandler> m_handlers = new System.Collections.Generic.List<System.EventHandler>();

        /// <summary>
        /// Private, so the static field is the only place an instance is made and the only
        /// subscriber this class adds to the two events.
        /// </summary>
        private ModuleUninitializer()
        {
            // With both events subscribed, whichever is raised first runs the handlers.
            // Uninitialize empties the list, so if the other event follows, it finds none of the
            // earlier handlers still queued.
            System.AppDomain.CurrentDomain.DomainUnload += Uninitialize;
            // Both subscriptions point at the same Uninitialize method, and the event delegates
            // keep this instance reachable for as long as the app domain lives.
            System.AppDomain.CurrentDomain.ProcessExit += Uninitialize;
        }

        /// <summary>
        /// Null is not rejected: it is stored and raises NullReferenceException when Uninitialize
        /// reaches it. A handler added after Uninitialize has run goes into the emptied list and
        /// runs only if one of the two events is raised later.
        /// </summary>
        public void AddHandler(System.EventHandler handler)
        {
            // Because AddHandler locks the same list that Uninitialize copies and clears, an added
            // handler either lands before the copy and runs, or after the Clear and waits for a
            // later event; it never falls between ToArray and Clear.
            lock (m_handlers)
                m_handlers.Add(handler);
        }

        /// <summary>
        /// Both events route here with their own sender and EventArgs, which every handler receives
        /// unchanged.
        /// </summary>
        private void Uninitialize(object sender, System.EventArgs e)
        {
            System.EventHandler[] handlers;
            // Copying and clearing in one locked step means two events racing, or one event raised
            // twice, cannot both see the same handlers, so each registration runs at most once.
            lock (m_handlers)
            {
                // The copy lets the handlers run outside the lock, so a handler that waits on
                // another thread calling AddHandler does not deadlock against this method.
                handlers = m_handlers.ToArray();
                m_handlers.Clear();
            }
            // Walks the copy from the last index down to 0: with handlers added as A, B, C, the
            // calls are C, then B, then A, and an empty list skips the loop. An exception from a
            // handler leaves the loop, so the older handlers not yet called are skipped, and since
            // the list was already cleared they are not retried.
            for (int i = handlers.Length - 1; i >= 0; i--)
                handlers[i](sender, e);
        }
    }
}
