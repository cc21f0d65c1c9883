/*
 * Provides the release, copy and small accessor routines for many native message and drafting
 * objects reached through raw pointers. Every routine named DeletingDestructor first runs a
 * teardown call for its type and then, only when bit 0 of flags is set, passes the storage to
 * delete with a fixed byte count, returning the pointer it was given. The CopyConstruct and Assign
 * routines all move just the cCommBase part through CommBaseAssign, except for cInfoDBBatch, which
 * goes through the cCmdDBBatch routines instead. Several of the last routines read or write the
 * first pointer-sized field of an object directly. For the char_buffer routines, who owns that
 * field depends on calling DetachBuffer, GetBuffer, FreeBuffer and AllocateBuffer in the order
 * their comments require.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Destroys a native object through CmdDBExportDataReqDestruct and then, only when bit 0 of
    /// flags is set, frees its 88 bytes of storage. The object pointer is returned either way. With
    /// flags 0 the object is torn down but its storage stays, which is needed for objects living in
    /// arrays or inside other objects. Every release routine below works the same way, and the size
    /// passed to delete must match the size of its own type.
    /// </summary>
    internal static void* CmdDBExportDataReqDeletingDestructor(cCmdDBExportDataReq* obj, uint flags)
    {
        // Teardown must run while the storage is still allocated, because it is given obj and
        // works on that memory. Deleting first would hand freed memory to the destructor.
        CmdDBExportDataReqDestruct(obj);
        // Worked cases: flags 1 or 3 have bit 0 set, so the 88 bytes are freed; flags 0 or 2 leave
        // the storage in place after teardown. All higher bits are ignored by this test.
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        // The returned value is the incoming address whatever the flags. After a delete it no
        // longer refers to allocated storage.
        return obj;
    }
    /// <summary>
    /// Same release pattern as CmdDBExportDataReqDeletingDestructor for a 120-byte object.
    /// </summary>
    internal static void* CmdAnalyzeDeletingDestructor(cCmdAnalyze* obj, uint flags)
    {
        CmdAnalyzeDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // This constant alone decides how many bytes delete is told to free for cCmdAnalyze. A
            // change to the struct's size needs a matching edit here.
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* InfoAnalysisFinishedDeletingDestructor(cInfoAnalysisFinished* obj, uint flags)
    {
        InfoAnalysisFinishedDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 128 bytes is also used by CmdDBWindAutoZone, CmdShellPrepareBuildUp and
            // CmdCreateSection. Equal sizes are separate constants, so editing one type never
            // updates the others.
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* CmdGetSRfromBucklingFigureDeletingDestructor(cCmdGetSRfromBucklingFigure* obj, uint flags)
    {
        CmdGetSRfromBucklingFigureDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 160 bytes for the command; the Info type of similar name just below frees 280, so
            // paired names do not imply paired sizes.
            delete(obj, 160ul);
        }
        return obj;
    }
    internal static void* InfoSRfromBucklingFigureDeletingDestructor(cInfoSRfromBucklingFigure* obj, uint flags)
    {
        InfoSRfromBucklingFigureDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // Only CmdConvertSectionAndMaterial at 320 and CmdGeomExportReinforcementResMesh at
            // 376 free more bytes than this in the whole set.
            delete(obj, 280ul);
        }
        return obj;
    }
    internal static void* CmdIntersectVoronoiCellsDeletingDestructor(cCmdIntersectVoronoiCells* obj, uint flags)
    {
        CmdIntersectVoronoiCellsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 240 bytes; as everywhere here, teardown has already run before this delete, so the
            // object's contents are gone even if the flag keeps the storage.
            delete(obj, 240ul);
        }
        return obj;
    }
    internal static void* CmdMaterialConcreteDlgDeletingDestructor(cCmdMaterialConcreteDlg* obj, uint flags)
    {
        CmdMaterialConcreteDlgDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 80 bytes, one of the most common sizes in this file, shared with
            // CmdDBHeightOfWindSurfaces, CmdDBRequireObjByName and several others.
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies the shared cCommBase part from source into obj through CommBaseAssign and returns obj
    /// so calls can be chained. Only that base part is copied, so this type must add no fields of
    /// its own. CmdOptionExportDlgAssign does the same thing.
    /// </summary>
    internal static cCmdOptionExportDlg* CmdOptionExportDlgCopyConstruct(cCmdOptionExportDlg* obj, cCmdOptionExportDlg* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdOptionExportDlg* CmdOptionExportDlgAssign(cCmdOptionExportDlg* obj, cCmdOptionExportDlg* source)
    {
        // This is the same call as the copy constructor above, so either path leaves obj with the
        // cCommBase contents of source. If obj equals source, CommBaseAssign receives the same
        // address on both sides.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* CmdCollectHierarchicalUpdateCmdsDeletingDestructor(cCmdCollectHierarchicalUpdateCmds* obj, uint flags)
    {
        CmdCollectHierarchicalUpdateCmdsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 112 bytes, the same as CmdJointSectionManager, InfoGenerateLoadComb and
            // InfoSecEN1993_1_1.
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* CmdDBTransformObjectDeletingDestructor(cCmdDBTransformObject* obj, uint flags)
    {
        CmdDBTransformObjectDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 232 bytes for cCmdDBTransformObject; like every size here except 68 and 164, it is a
            // multiple of 8.
            delete(obj, 232ul);
        }
        return obj;
    }
    internal static void* CmdDBWindAutoZoneDeletingDestructor(cCmdDBWindAutoZone* obj, uint flags)
    {
        CmdDBWindAutoZoneDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* CmdDBHeightOfWindSurfacesDeletingDestructor(cCmdDBHeightOfWindSurfaces* obj, uint flags)
    {
        CmdDBHeightOfWindSurfacesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdDBGetSupportsOfBeamsDeletingDestructor(cCmdDBGetSupportsOfBeams* obj, uint flags)
    {
        CmdDBGetSupportsOfBeamsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cCmdDBGetSupportsOfBeams and cInfoSupportsOfBeams both pass 88, but each constant
            // has to follow its own struct.
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* InfoMembersOnPolyDeletingDestructor(cInfoMembersOnPoly* obj, uint flags)
    {
        InfoMembersOnPolyDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 48 bytes is the smallest size freed anywhere in this file.
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoWindAutoZoneDeletingDestructor(cInfoWindAutoZone* obj, uint flags)
    {
        InfoWindAutoZoneDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* InfoSupportsOfBeamsDeletingDestructor(cInfoSupportsOfBeams* obj, uint flags)
    {
        InfoSupportsOfBeamsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // The reply type's teardown runs through its own Destruct routine; nothing is shared
            // with the command's routine above apart from the release pattern.
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdDBRequireObjByNameDeletingDestructor(cCmdDBRequireObjByName* obj, uint flags)
    {
        CmdDBRequireObjByNameDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdInitializeIODllDeletingDestructor(cCmdInitializeIODll* obj, uint flags)
    {
        CmdInitializeIODllDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 56 bytes, the same as cCmdGetIDEAVersion, cCmdGeomLoadXMLDatabase and the three mesh
            // Info types further down.
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* InfoAPICreatedObjectsDeletingDestructor(cInfoAPICreatedObjects* obj, uint flags)
    {
        InfoAPICreatedObjectsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // Shares its 72-byte size with InfoAPIModifiedObjectsDeletingDestructor below. The two
            // bodies differ only in which Destruct call they make.
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoAPIModifiedObjectsDeletingDestructor(cInfoAPIModifiedObjects* obj, uint flags)
    {
        InfoAPIModifiedObjectsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* CmdDesignDeletingDestructor(cCmdDesign* obj, uint flags)
    {
        CmdDesignDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 208 bytes, also used by CmdGeomDrawRuntimeForcesDeletingDestructor.
            delete(obj, 208ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies only the cCommBase part, as CmdOptionExportDlgCopyConstruct does;
    /// CmdGetSectionBanksAssign is the same.
    /// </summary>
    internal static cCmdGetSectionBanks* CmdGetSectionBanksCopyConstruct(cCmdGetSectionBanks* obj, cCmdGetSectionBanks* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionBanks* CmdGetSectionBanksAssign(cCmdGetSectionBanks* obj, cCmdGetSectionBanks* source)
    {
        // Same single-call copy as the copy constructor above. Any field that cCmdGetSectionBanks
        // might hold beyond cCommBase is left untouched in obj.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* CmdCopySectionDeletingDestructor(cCmdCopySection* obj, uint flags)
    {
        CmdCopySectionDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdSecInf4BucklingImpDeletingDestructor(cCmdSecInf4BucklingImp* obj, uint flags)
    {
        CmdSecInf4BucklingImpDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdConvertSectionAndMaterialDeletingDestructor(cCmdConvertSectionAndMaterial* obj, uint flags)
    {
        CmdConvertSectionAndMaterialDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 320 bytes, while the Info type of matching name frees 176. The command and Info
            // sizes are set independently.
            delete(obj, 320ul);
        }
        return obj;
    }
    internal static void* CmdConvertMaterialDeletingDestructor(cCmdConvertMaterial* obj, uint flags)
    {
        CmdConvertMaterialDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cCmdConvertMaterial frees 96 here, and cInfoConvertMaterial further down frees 80.
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdUpdateSecModelDeletingDestructor(cCmdUpdateSecModel* obj, uint flags)
    {
        CmdUpdateSecModelDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdLoadSectionByNameAndMaterialDeletingDestructor(cCmdLoadSectionByNameAndMaterial* obj, uint flags)
    {
        CmdLoadSectionByNameAndMaterialDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* CmdJointSectionManagerDeletingDestructor(cCmdJointSectionManager* obj, uint flags)
    {
        CmdJointSectionManagerDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 112 bytes; the storage is only released when the caller owns the allocation and sets
            // bit 0.
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* CmdNewJointAtDeletingDestructor(cCmdNewJointAt* obj, uint flags)
    {
        CmdNewJointAtDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 144 bytes, the same count as InfoLTSDeletingDestructor.
            delete(obj, 144ul);
        }
        return obj;
    }
    internal static void* CmdUpdateJointTypeAtDeletingDestructor(cCmdUpdateJointTypeAt* obj, uint flags)
    {
        CmdUpdateJointTypeAtDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdGetIDEAVersionDeletingDestructor(cCmdGetIDEAVersion* obj, uint flags)
    {
        CmdGetIDEAVersionDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* CmdGetMemberStabilityParamsDeletingDestructor(cCmdGetMemberStabilityParams* obj, uint flags)
    {
        CmdGetMemberStabilityParamsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // The command frees 96 bytes while InfoGetMemberStabilityParamsDeletingDestructor
            // frees 192, the larger of the two related types.
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdGetMemberPicToDocDeletingDestructor(cCmdGetMemberPicToDoc* obj, uint flags)
    {
        CmdGetMemberPicToDocDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdGetColumnRulesDeletingDestructor(cCmdGetColumnRules* obj, uint flags)
    {
        CmdGetColumnRulesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 96 bytes here against 56 for cInfoColumnRules further down.
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdRCBeamRdResToDocDeletingDestructor(cCmdRCBeamRdResToDoc* obj, uint flags)
    {
        CmdRCBeamRdResToDocDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 72 bytes, while cInfoRCBeamRdResToDoc frees 48.
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* CmdCalculatePlacedJointsDeletingDestructor(cCmdCalculatePlacedJoints* obj, uint flags)
    {
        CmdCalculatePlacedJointsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdNewCBDesignerDeletingDestructor(cCmdNewCBDesigner* obj, uint flags)
    {
        CmdNewCBDesignerDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 168 bytes for cCmdNewCBDesigner, a size no other type in this file uses.
            delete(obj, 168ul);
        }
        return obj;
    }
    internal static void* CmdGenerateEffectiveCompositeSectionsDeletingDestructor(cCmdGenerateEffectiveCompositeSections* obj, uint flags)
    {
        CmdGenerateEffectiveCompositeSectionsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdCheckSteelSections4CBDesignDeletingDestructor(cCmdCheckSteelSections4CBDesign* obj, uint flags)
    {
        CmdCheckSteelSections4CBDesignDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdCheckCompositeBeamDeletingDestructor(cCmdCheckCompositeBeam* obj, uint flags)
    {
        CmdCheckCompositeBeamDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cCmdCheckCompositeBeam frees 80, and cInfoCheckCompositeBeam just below frees 72.
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* InfoCheckCompositeBeamDeletingDestructor(cInfoCheckCompositeBeam* obj, uint flags)
    {
        InfoCheckCompositeBeamDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* CmdNotSimplySupportedBeamErrorDlgDeletingDestructor(cCmdNotSimplySupportedBeamErrorDlg* obj, uint flags)
    {
        CmdNotSimplySupportedBeamErrorDlgDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* CmdNewSnapShotDeletingDestructor(cCmdNewSnapShot* obj, uint flags)
    {
        CmdNewSnapShotDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 120 bytes, shared with CmdAnalyze, InfoWindAutoZone,
            // CmdGeomBeamZperpendicularToSurface and CmdShellRunScriptFile.
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* CmdGeomSetObjVRDeletingDestructor(cCmdGeomSetObjVR* obj, uint flags)
    {
        CmdGeomSetObjVRDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdGeomConvertBeam2PlatesDeletingDestructor(cCmdGeomConvertBeam2Plates* obj, uint flags)
    {
        CmdGeomConvertBeam2PlatesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* CmdGeomBeamZperpendicularToSurfaceDeletingDestructor(cCmdGeomBeamZperpendicularToSurface* obj, uint flags)
    {
        CmdGeomBeamZperpendicularToSurfaceDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* CmdGeomDrawRuntimeForcesDeletingDestructor(cCmdGeomDrawRuntimeForces* obj, uint flags)
    {
        CmdGeomDrawRuntimeForcesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 208 bytes, matching CmdDesignDeletingDestructor.
            delete(obj, 208ul);
        }
        return obj;
    }
    internal static void* CmdShellRunScriptFileDeletingDestructor(cCmdShellRunScriptFile* obj, uint flags)
    {
        CmdShellRunScriptFileDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // With flags 0 only the teardown runs, so a cCmdShellRunScriptFile stored inside
            // another object can be destroyed without freeing memory it does not own.
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* CmdShellCheckScriptDeletingDestructor(cCmdShellCheckScript* obj, uint flags)
    {
        CmdShellCheckScriptDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* CmdShellDesignRunDeletingDestructor(cCmdShellDesignRun* obj, uint flags)
    {
        CmdShellDesignRunDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* InfoShellCheckSectionParameterDeletingDestructor(cInfoShellCheckSectionParameter* obj, uint flags)
    {
        InfoShellCheckSectionParameterDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 48 bytes; teardown still runs first even for this smallest size.
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* CmdShellPrepareBuildUpDeletingDestructor(cCmdShellPrepareBuildUp* obj, uint flags)
    {
        CmdShellPrepareBuildUpDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cCmdShellPrepareBuildUp frees 128 and cInfoShellPrepareBuildUp below frees 72.
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* InfoShellPrepareBuildUpDeletingDestructor(cInfoShellPrepareBuildUp* obj, uint flags)
    {
        InfoShellPrepareBuildUpDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoShellRunFinishedDeletingDestructor(cInfoShellRunFinished* obj, uint flags)
    {
        InfoShellRunFinishedDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* InfoShellInputDlgDeletingDestructor(cInfoShellInputDlg* obj, uint flags)
    {
        InfoShellInputDlgDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 104 bytes, the same count as CmdCalculationSettingsPackagesDeletingDestructor.
            delete(obj, 104ul);
        }
        return obj;
    }
    internal static void* CmdShellDebugContinueDeletingDestructor(cCmdShellDebugContinue* obj, uint flags)
    {
        CmdShellDebugContinueDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies only the cCommBase part, as CmdOptionExportDlgCopyConstruct does;
    /// CmdGeomGetGeometryListAssign is the same.
    /// </summary>
    internal static cCmdGeomGetGeometryList* CmdGeomGetGeometryListCopyConstruct(cCmdGeomGetGeometryList* obj, cCmdGeomGetGeometryList* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGeomGetGeometryList* CmdGeomGetGeometryListAssign(cCmdGeomGetGeometryList* obj, cCmdGeomGetGeometryList* source)
    {
        // Same base-only copy as the copy constructor above; obj is returned so an assignment can
        // be chained.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* CmdGeomLoadXMLDatabaseDeletingDestructor(cCmdGeomLoadXMLDatabase* obj, uint flags)
    {
        CmdGeomLoadXMLDatabaseDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* CmdGeomExportReinforcementResMeshDeletingDestructor(cCmdGeomExportReinforcementResMesh* obj, uint flags)
    {
        CmdGeomExportReinforcementResMeshDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 376 bytes is the largest size released in this file.
            delete(obj, 376ul);
        }
        return obj;
    }
    internal static void* CmdCreateSectionDeletingDestructor(cCmdCreateSection* obj, uint flags)
    {
        CmdCreateSectionDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cCmdCreateSection frees 128 while cInfoCreateSection further down frees 80.
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* CmdModifyPlateSegmentMeshStyleDeletingDestructor(cCmdModifyPlateSegmentMeshStyle* obj, uint flags)
    {
        CmdModifyPlateSegmentMeshStyleDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 80 bytes for the command and 48 for cInfoModifyPlateSegmentMeshStyle.
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static cCmdWasDefaultModelRecovery* CmdWasDefaultModelRecoveryCopyConstruct(cCmdWasDefaultModelRecovery* obj, cCmdWasDefaultModelRecovery* source)
    {
        // Same base-only copy as CmdOptionExportDlgCopyConstruct, so the same rule holds: a field
        // added to this type would not be copied by either routine.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdWasDefaultModelRecovery* CmdWasDefaultModelRecoveryAssign(cCmdWasDefaultModelRecovery* obj, cCmdWasDefaultModelRecovery* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetProjectTree* CmdGetProjectTreeCopyConstruct(cCmdGetProjectTree* obj, cCmdGetProjectTree* source)
    {
        // cCmdGetProjectTree also copies just its cCommBase part, and the Assign routine below
        // does the identical call.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetProjectTree* CmdGetProjectTreeAssign(cCmdGetProjectTree* obj, cCmdGetProjectTree* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* CmdOpenJSONFileDeletingDestructor(cCmdOpenJSONFile* obj, uint flags)
    {
        CmdOpenJSONFileDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 48 bytes; the same size is used by cCmdIsAgentExists and several Info types.
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* CmdCalculationSettingsPackagesDeletingDestructor(cCmdCalculationSettingsPackages* obj, uint flags)
    {
        CmdCalculationSettingsPackagesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 104ul);
        }
        return obj;
    }
    internal static cCmdUpdateSearch* CmdUpdateSearchCopyConstruct(cCmdUpdateSearch* obj, cCmdUpdateSearch* source)
    {
        // Base-only copy again; both routines return obj unchanged as a pointer.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdUpdateSearch* CmdUpdateSearchAssign(cCmdUpdateSearch* obj, cCmdUpdateSearch* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* CmdIsAgentExistsDeletingDestructor(cCmdIsAgentExists* obj, uint flags)
    {
        CmdIsAgentExistsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static cInfoFalse* InfoFalseCopyConstruct(cInfoFalse* obj, cInfoFalse* source)
    {
        // cInfoFalse, cInfoTrue and cInfoCancel below all copy the same way: only the cCommBase
        // part moves from source to obj.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoFalse* InfoFalseAssign(cInfoFalse* obj, cInfoFalse* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoTrue* InfoTrueCopyConstruct(cInfoTrue* obj, cInfoTrue* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoTrue* InfoTrueAssign(cInfoTrue* obj, cInfoTrue* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoCancel* InfoCancelCopyConstruct(cInfoCancel* obj, cInfoCancel* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoCancel* InfoCancelAssign(cInfoCancel* obj, cInfoCancel* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void sac(cInfoImpExpList* obj, char* strExt, char* strDesc)
    {
        // Forwards both strings unchanged to yfm with a last argument of 0. sad below is the same
        // call with 1, so the two routines differ only in that value.
        yfm(obj, strExt, strDesc, 0);
    }
    internal static void sad(cInfoImpExpList* obj, char* strExt, char* strDesc)
    {
        yfm(obj, strExt, strDesc, 1);
    }
    internal static void* InfoImpExpListDeletingDestructor(cInfoImpExpList* obj, uint flags)
    {
        InfoImpExpListDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 88 bytes; the teardown comes from InfoImpExpListDestruct, not from yfm, which sac
            // and sad call.
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* InfoThreadProgressDeletingDestructor(cInfoThreadProgress* obj, uint flags)
    {
        InfoThreadProgressDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* InfoDBInfoDeletingDestructor(cInfoDBInfo* obj, uint flags)
    {
        InfoDBInfoDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    /// <summary>
    /// Runs the batch teardown from CmdDBBatchDestruct on the cCmdDBBatch part of this cInfoDBBatch, relying on
    /// that base part beginning at the same address.
    /// </summary>
    internal static void InfoDBBatchDestruct(cInfoDBBatch* obj)
    {
        CmdDBBatchDestruct((cCmdDBBatch*)obj);
    }
    /// <summary>
    /// Copies through CmdDBBatchAssign on the cCmdDBBatch part and returns obj; InfoDBBatchAssign
    /// is the same.
    /// </summary>
    internal static cInfoDBBatch* InfoDBBatchCopyConstruct(cInfoDBBatch* obj, cInfoDBBatch* source)
    {
        CmdDBBatchAssign((cCmdDBBatch*)obj, (cCmdDBBatch*)source);
        return obj;
    }
    internal static cInfoDBBatch* InfoDBBatchAssign(cInfoDBBatch* obj, cInfoDBBatch* source)
    {
        CmdDBBatchAssign((cCmdDBBatch*)obj, (cCmdDBBatch*)source);
        return obj;
    }
    internal static void* InfoDBBatchDeletingDestructor(cInfoDBBatch* obj, uint flags)
    {
        // Calls CmdDBBatchDestruct directly instead of going through InfoDBBatchDestruct. Since
        // that routine only forwards to the same call, both paths tear the object down
        // identically.
        CmdDBBatchDestruct((cCmdDBBatch*)obj);
        if ((flags & 1u) != 0u)
        {
            // The size passed is that of cInfoDBBatch itself, 136 bytes, as the pattern requires,
            // even though teardown went through the cCmdDBBatch routine.
            delete(obj, 136ul);
        }
        return obj;
    }
    internal static void* InfoDBBatchProcessedDeletingDestructor(cInfoDBBatchProcessed* obj, uint flags)
    {
        InfoDBBatchProcessedDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* sde(nh* obj, uint flags)
    {
        // Unlike the routines named DeletingDestructor, teardown here is wmr called with true. The
        // 48-byte delete still follows only when bit 0 of flags is set.
        wmr(obj, true);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoDBMoveToSubModelDeletingDestructor(cInfoDBMoveToSubModel* obj, uint flags)
    {
        InfoDBMoveToSubModelDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoNewProjectCreatedDeletingDestructor(cInfoNewProjectCreated* obj, uint flags)
    {
        InfoNewProjectCreatedDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // cInfoNewProjectCreated, cInfoProjectTree and cInfoGetModelPath all free 48 bytes
            // through separate constants.
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoProjectTreeDeletingDestructor(cInfoProjectTree* obj, uint flags)
    {
        InfoProjectTreeDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static cInfoServerListChanged* InfoServerListChangedCopyConstruct(cInfoServerListChanged* obj, cInfoServerListChanged* source)
    {
        // Base-only copy like the other cCommBase types. Assign below repeats the call exactly.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoServerListChanged* InfoServerListChangedAssign(cInfoServerListChanged* obj, cInfoServerListChanged* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* InfoGetModelPathDeletingDestructor(cInfoGetModelPath* obj, uint flags)
    {
        InfoGetModelPathDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoSectionBanksDeletingDestructor(cInfoSectionBanks* obj, uint flags)
    {
        InfoSectionBanksDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* InfoSM_WSDeletingDestructor(cInfoSM_WS* obj, uint flags)
    {
        InfoSM_WSDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoDeepDeletingDestructor(cInfoDeep* obj, uint flags)
    {
        InfoDeepDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoGenerateLoadCombDeletingDestructor(cInfoGenerateLoadComb* obj, uint flags)
    {
        InfoGenerateLoadCombDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 112 bytes, matching InfoSecEN1993_1_1DeletingDestructor just below.
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* InfoSecEN1993_1_1DeletingDestructor(cInfoSecEN1993_1_1* obj, uint flags)
    {
        InfoSecEN1993_1_1Destruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* InfoExportJointsDeletingDestructor(cInfoExportJoints* obj, uint flags)
    {
        InfoExportJointsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 64 bytes, a size used by no other type in this file.
            delete(obj, 64ul);
        }
        return obj;
    }
    internal static cInfoPlacedJointsCalculated* InfoPlacedJointsCalculatedCopyConstruct(cInfoPlacedJointsCalculated* obj, cInfoPlacedJointsCalculated* source)
    {
        // cInfoPlacedJointsCalculated keeps to the base-only copy, so its Assign and copy
        // constructor have the same effect.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoPlacedJointsCalculated* InfoPlacedJointsCalculatedAssign(cInfoPlacedJointsCalculated* obj, cInfoPlacedJointsCalculated* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* InfoEvalCaseIDsDeletingDestructor(cInfoEvalCaseIDs* obj, uint flags)
    {
        InfoEvalCaseIDsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoConvertSectionAndMaterialDeletingDestructor(cInfoConvertSectionAndMaterial* obj, uint flags)
    {
        InfoConvertSectionAndMaterialDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 176 bytes, also used by SecDrafter_PlateSegmentDBDeletingDestructor.
            delete(obj, 176ul);
        }
        return obj;
    }
    internal static void* InfoConvertMaterialDeletingDestructor(cInfoConvertMaterial* obj, uint flags)
    {
        InfoConvertMaterialDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* InfoLTSDeletingDestructor(cInfoLTS* obj, uint flags)
    {
        InfoLTSDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 144ul);
        }
        return obj;
    }
    internal static void* InfoGenerateEffectiveCompositeSectionsDeletingDestructor(cInfoGenerateEffectiveCompositeSections* obj, uint flags)
    {
        InfoGenerateEffectiveCompositeSectionsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* InfoGetMemberStabilityParamsDeletingDestructor(cInfoGetMemberStabilityParams* obj, uint flags)
    {
        InfoGetMemberStabilityParamsDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 192 bytes for the Info type, twice the 96 used by the command of matching name.
            delete(obj, 192ul);
        }
        return obj;
    }
    internal static cInfoFoundLoadCombSet* InfoFoundLoadCombSetCopyConstruct(cInfoFoundLoadCombSet* obj, cInfoFoundLoadCombSet* source)
    {
        // cInfoFoundLoadCombSet copies just its cCommBase part, the same as the other base-only
        // types.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoFoundLoadCombSet* InfoFoundLoadCombSetAssign(cInfoFoundLoadCombSet* obj, cInfoFoundLoadCombSet* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* InfoColumnRulesDeletingDestructor(cInfoColumnRules* obj, uint flags)
    {
        InfoColumnRulesDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* InfoRCBeamRdResToDocDeletingDestructor(cInfoRCBeamRdResToDoc* obj, uint flags)
    {
        InfoRCBeamRdResToDocDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoRCColumnResToDocDeletingDestructor(cInfoRCColumnResToDoc* obj, uint flags)
    {
        InfoRCColumnResToDocDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoModifyPlateSegmentMeshStyleDeletingDestructor(cInfoModifyPlateSegmentMeshStyle* obj, uint flags)
    {
        InfoModifyPlateSegmentMeshStyleDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* InfoImpSensitivityCalcDeletingDestructor(cInfoImpSensitivityCalc* obj, uint flags)
    {
        InfoImpSensitivityCalcDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* InfoGetPlateSegmentMeshDeletingDestructor(cInfoGetPlateSegmentMesh* obj, uint flags)
    {
        InfoGetPlateSegmentMeshDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // This mesh type and the two below all free 56 bytes and differ only in their Destruct
            // call.
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* InfoGetIntermediateStiffenerMeshDeletingDestructor(cInfoGetIntermediateStiffenerMesh* obj, uint flags)
    {
        InfoGetIntermediateStiffenerMeshDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* InfoGetEdgeStiffenerMeshDeletingDestructor(cInfoGetEdgeStiffenerMesh* obj, uint flags)
    {
        InfoGetEdgeStiffenerMeshDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* CmdActivateSectionDrafterDeletingDestructor(cCmdActivateSectionDrafter* obj, uint flags)
    {
        CmdActivateSectionDrafterDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static cCmdIsRunningSectionDrafter* CmdIsRunningSectionDrafterCopyConstruct(cCmdIsRunningSectionDrafter* obj, cCmdIsRunningSectionDrafter* source)
    {
        // cCmdIsRunningSectionDrafter and cCmdGetSectionDrafterStage below both copy only their
        // cCommBase part.
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdIsRunningSectionDrafter* CmdIsRunningSectionDrafterAssign(cCmdIsRunningSectionDrafter* obj, cCmdIsRunningSectionDrafter* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionDrafterStage* CmdGetSectionDrafterStageCopyConstruct(cCmdGetSectionDrafterStage* obj, cCmdGetSectionDrafterStage* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionDrafterStage* CmdGetSectionDrafterStageAssign(cCmdGetSectionDrafterStage* obj, cCmdGetSectionDrafterStage* source)
    {
        CommBaseAssign((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* InfoCreateSectionDeletingDestructor(cInfoCreateSection* obj, uint flags)
    {
        InfoCreateSectionDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// MarshalAs with UnmanagedType.U1 makes the bool cross to native code as a single byte, not
    /// the default four-byte form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool sqv(csEdge* obj)
    {
        return false;
    }
    /// <summary>
    /// Writes dAccuracy into the first eight bytes of the polygon, so the accuracy must be the
    /// leading field of csPoly. Any value, including zero or a negative number, is stored without a
    /// check.
    /// </summary>
    internal static void PolySetAccuracy(csPoly* obj, double dAccuracy)
    {
        *(double*)obj = dAccuracy;
    }
    internal static void ssh(csPoly* obj)
    {
        srz(obj, 0.0001);
    }
    internal static void* DBSecDraft_PlateSegmentDeletingDestructor(t_DBSecDraft_PlateSegment* obj, uint flags)
    {
        DBSecDraft_PlateSegmentDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 68 is a multiple of 4 but not of 8, so this struct's size is not padded to an 8-byte
            // boundary. delete must be given exactly this count.
            delete(obj, 68ul);
        }
        return obj;
    }
    internal static void stb(t_DBSecDraft_Hot_Rolled_Neck* obj)
    {
        // The first eight bytes are read as a pointer. A zero value means nothing is held, and ygz
        // is skipped.
        ulong buffer = (ulong)(*(long*)obj);
        if (buffer != 0ul)
        {
            // The field keeps its value after ygz, so stb must run at most once for each pointer
            // held.
            ygz((void*)buffer);
        }
    }
    /// <summary>
    /// Like DBSecDraft_PlateSegmentDeletingDestructor, this uses an unaligned size of 164 bytes
    /// that must track the struct.
    /// </summary>
    internal static void* DBSecDraft_Edge_StiffenerDeletingDestructor(t_DBSecDraft_Edge_Stiffener* obj, uint flags)
    {
        DBSecDraft_Edge_StiffenerDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 164ul);
        }
        return obj;
    }
    internal static void suh(t_Calculation_EPS_Model* obj)
    {
        sui(obj);
    }
    internal static void suk(t_EffectiveCalcProp* obj)
    {
        sul(obj);
    }
    internal static void* SecDrafter_PlateSegmentDBDeletingDestructor(SecDrafter_PlateSegmentDB* obj, uint flags)
    {
        SecDrafter_PlateSegmentDBDestruct(obj);
        if ((flags & 1u) != 0u)
        {
            // 176 bytes, the same as cInfoConvertSectionAndMaterial.
            delete(obj, 176ul);
        }
        return obj;
    }
    internal static double svi(cSecDraftHandler* obj)
    {
        return default(double);
    }
    internal static char* MarshalStringToHGlobal(string str)
    {
        // StringToHGlobalUni copies str as UTF-16 with a terminating null into unmanaged memory
        // from AllocHGlobal, which the caller must later free with Marshal.FreeHGlobal. A null
        // string gives IntPtr.Zero and so a null char pointer.
        IntPtr intPtr = Marshal.StringToHGlobalUni(str);
        // A C# char is two bytes, so the result steps through the UTF-16 units one at a time.
        return (char*)intPtr.ToPointer();
    }
    internal static void swn(std.of* obj)
    {
        // swn through sws each cast a different std type to std.ol* and pass it to swx. This works
        // only if the six types share std.ol's layout at their start.
        swx((std.ol*)obj);
    }
    internal static void swo(std.og* obj)
    {
        swx((std.ol*)obj);
    }
    internal static void swp(std.oh* obj)
    {
        swx((std.ol*)obj);
    }
    internal static void swq(std.oi* obj)
    {
        swx((std.ol*)obj);
    }
    internal static void swr(std.oj* obj)
    {
        swx((std.ol*)obj);
    }
    internal static void sws(std.ok* obj)
    {
        swx((std.ol*)obj);
    }
    internal static eg* sxa(std.ef* obj)
    {
        // Returns the first field as eg* with no null check, so a zero field gives a null result.
        return (eg*)(*(long*)obj);
    }
    internal static void sxb(std.ef* obj)
    {
        // Same leading-field read as sxa. A zero field skips tvy, so an empty object needs no
        // further work.
        long node = *(long*)obj;
        if (node != 0L)
        {
            // The value goes to tvy along with 1u, and the field itself keeps its value after the
            // call.
            tvy(node, 1u);
        }
    }
    /// <summary>
    /// Hands the buffer in the first field to the caller and zeroes the field, so the caller now
    /// owns the buffer and a later release through FreeBuffer on this object frees nothing twice.
    /// </summary>
    internal static sbyte* DetachBuffer(msclr.interop.details.char_buffer* obj)
    {
        long buffer = *(long*)obj;
        *(long*)obj = 0L;
        // The value saved before the clear is returned, so a null result means the object held no
        // buffer to begin with.
        return (sbyte*)buffer;
    }
    /// <summary>
    /// Returns the buffer in the first field and keeps ownership with the object, unlike
    /// DetachBuffer.
    /// </summary>
    internal static sbyte* GetBuffer(msclr.interop.details.char_buffer* obj)
    {
        // No copy is made, so the returned pointer stays valid only until FreeBuffer runs or
        // AllocateBuffer replaces the field.
        return (sbyte*)(*(long*)obj);
    }
    /// <summary>
    /// Frees the buffer in the first field without clearing it, so after this call the field still
    /// holds the freed pointer and the object must not be released again or read through GetBuffer.
    /// </summary>
    internal static void FreeBuffer(msclr.interop.details.char_buffer* obj)
    {
        // ygz receives whatever the first field holds, including zero for an object emptied by
        // DetachBuffer. Unlike stb, there is no zero check before the call.
        ygz((void*)*(long*)obj);
    }
    /// <summary>
    /// Stores a new buffer of _size bytes from yha in the first field, overwriting any earlier
    /// pointer without freeing it, so call this only on an empty object or after DetachBuffer has
    /// taken the old buffer.
    /// </summary>
    internal static msclr.interop.details.char_buffer* AllocateBuffer(msclr.interop.details.char_buffer* obj, ulong _size)
    {
        *(long*)obj = (long)yha(_size);
        // Returns obj so construction can be chained. The new pointer is stored as a long,
        // matching the eight-byte reads in GetBuffer and DetachBuffer.
        return obj;
    }
}
