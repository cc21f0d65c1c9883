using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Destroys a native object through yfq and then, only when bit 0 of flags is set, frees its 88
    /// bytes of storage. The object pointer is returned either way. With flags 0 the object is torn
    /// down but its storage stays, which is needed for objects living in arrays or inside other
    /// objects. Every release routine below works the same way, and the size passed to delete must
    /// match the size of its own type.
    /// </summary>
    internal static void* qzd(cCmdDBExportDataReq* obj, uint flags)
    {
        yfq(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    /// <summary>
    /// Same release pattern as qzd for a 120-byte object.
    /// </summary>
    internal static void* qzs(cCmdAnalyze* obj, uint flags)
    {
        qzq(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* qzx(cInfoAnalysisFinished* obj, uint flags)
    {
        qzv(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* rac(cCmdGetSRfromBucklingFigure* obj, uint flags)
    {
        raa(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 160ul);
        }
        return obj;
    }
    internal static void* rah(cInfoSRfromBucklingFigure* obj, uint flags)
    {
        raf(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 280ul);
        }
        return obj;
    }
    internal static void* raw(cCmdIntersectVoronoiCells* obj, uint flags)
    {
        rau(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 240ul);
        }
        return obj;
    }
    internal static void* rbb(cCmdMaterialConcreteDlg* obj, uint flags)
    {
        raz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies the shared cCommBase part from source into obj through qfn and returns obj so calls
    /// can be chained. Only that base part is copied, so this type must add no fields of its own.
    /// accn does the same thing.
    /// </summary>
    internal static cCmdOptionExportDlg* rbf(cCmdOptionExportDlg* obj, cCmdOptionExportDlg* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdOptionExportDlg* accn(cCmdOptionExportDlg* obj, cCmdOptionExportDlg* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* rbz(cCmdCollectHierarchicalUpdateCmds* obj, uint flags)
    {
        rby(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* rcq(cCmdDBTransformObject* obj, uint flags)
    {
        rco(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 232ul);
        }
        return obj;
    }
    internal static void* rda(cCmdDBWindAutoZone* obj, uint flags)
    {
        rcy(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* rdf(cCmdDBHeightOfWindSurfaces* obj, uint flags)
    {
        rdd(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rdk(cCmdDBGetSupportsOfBeams* obj, uint flags)
    {
        rdi(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rdu(cInfoMembersOnPoly* obj, uint flags)
    {
        rds(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* rdy(cInfoWindAutoZone* obj, uint flags)
    {
        yfp(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* rej(cInfoSupportsOfBeams* obj, uint flags)
    {
        reh(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* res(cCmdDBRequireObjByName* obj, uint flags)
    {
        yfo(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rfm(cCmdInitializeIODll* obj, uint flags)
    {
        rfk(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* rfw(cInfoAPICreatedObjects* obj, uint flags)
    {
        rfu(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* rgb(cInfoAPIModifiedObjects* obj, uint flags)
    {
        rfz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* rgl(cCmdDesign* obj, uint flags)
    {
        rgj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 208ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies only the cCommBase part, as rbf does; aces is the same.
    /// </summary>
    internal static cCmdGetSectionBanks* rhj(cCmdGetSectionBanks* obj, cCmdGetSectionBanks* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionBanks* aces(cCmdGetSectionBanks* obj, cCmdGetSectionBanks* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* rhv(cCmdCopySection* obj, uint flags)
    {
        rht(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rje(cCmdSecInf4BucklingImp* obj, uint flags)
    {
        rjc(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rjj(cCmdConvertSectionAndMaterial* obj, uint flags)
    {
        rjh(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 320ul);
        }
        return obj;
    }
    internal static void* rjo(cCmdConvertMaterial* obj, uint flags)
    {
        rjm(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rju(cCmdUpdateSecModel* obj, uint flags)
    {
        rjs(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rjz(cCmdLoadSectionByNameAndMaterial* obj, uint flags)
    {
        rjx(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* rke(cCmdJointSectionManager* obj, uint flags)
    {
        rkc(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* rko(cCmdNewJointAt* obj, uint flags)
    {
        rkm(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 144ul);
        }
        return obj;
    }
    internal static void* rky(cCmdUpdateJointTypeAt* obj, uint flags)
    {
        rkw(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rln(cCmdGetIDEAVersion* obj, uint flags)
    {
        rll(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* rls(cCmdGetMemberStabilityParams* obj, uint flags)
    {
        rlq(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rmc(cCmdGetMemberPicToDoc* obj, uint flags)
    {
        rma(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rmm(cCmdGetColumnRules* obj, uint flags)
    {
        rmk(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rmr(cCmdRCBeamRdResToDoc* obj, uint flags)
    {
        rmp(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* rnb(cCmdCalculatePlacedJoints* obj, uint flags)
    {
        rmz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rnv(cCmdNewCBDesigner* obj, uint flags)
    {
        rnt(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 168ul);
        }
        return obj;
    }
    internal static void* roa(cCmdGenerateEffectiveCompositeSections* obj, uint flags)
    {
        rny(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rof(cCmdCheckSteelSections4CBDesign* obj, uint flags)
    {
        rod(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rok(cCmdCheckCompositeBeam* obj, uint flags)
    {
        roi(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rop(cInfoCheckCompositeBeam* obj, uint flags)
    {
        ron(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* rou(cCmdNotSimplySupportedBeamErrorDlg* obj, uint flags)
    {
        ros(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* roy(cCmdNewSnapShot* obj, uint flags)
    {
        yfn(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* rqh(cCmdGeomSetObjVR* obj, uint flags)
    {
        rqf(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rrb(cCmdGeomConvertBeam2Plates* obj, uint flags)
    {
        rqz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* rrg(cCmdGeomBeamZperpendicularToSurface* obj, uint flags)
    {
        rre(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* rrq(cCmdGeomDrawRuntimeForces* obj, uint flags)
    {
        rro(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 208ul);
        }
        return obj;
    }
    internal static void* rsa(cCmdShellRunScriptFile* obj, uint flags)
    {
        rry(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 120ul);
        }
        return obj;
    }
    internal static void* rsg(cCmdShellCheckScript* obj, uint flags)
    {
        rse(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* rsq(cCmdShellDesignRun* obj, uint flags)
    {
        rso(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* rtq(cInfoShellCheckSectionParameter* obj, uint flags)
    {
        rto(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* rtv(cCmdShellPrepareBuildUp* obj, uint flags)
    {
        rtt(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* rua(cInfoShellPrepareBuildUp* obj, uint flags)
    {
        rty(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* ruf(cInfoShellRunFinished* obj, uint flags)
    {
        rud(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* ruu(cInfoShellInputDlg* obj, uint flags)
    {
        rus(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 104ul);
        }
        return obj;
    }
    internal static void* rve(cCmdShellDebugContinue* obj, uint flags)
    {
        rvc(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// Copies only the cCommBase part, as rbf does; ackc is the same.
    /// </summary>
    internal static cCmdGeomGetGeometryList* rvi(cCmdGeomGetGeometryList* obj, cCmdGeomGetGeometryList* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGeomGetGeometryList* ackc(cCmdGeomGetGeometryList* obj, cCmdGeomGetGeometryList* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* rvt(cCmdGeomLoadXMLDatabase* obj, uint flags)
    {
        rvr(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* rvy(cCmdGeomExportReinforcementResMesh* obj, uint flags)
    {
        rvw(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 376ul);
        }
        return obj;
    }
    internal static void* rwi(cCmdCreateSection* obj, uint flags)
    {
        rwg(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 128ul);
        }
        return obj;
    }
    internal static void* rwn(cCmdModifyPlateSegmentMeshStyle* obj, uint flags)
    {
        rwl(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static cCmdWasDefaultModelRecovery* rxq(cCmdWasDefaultModelRecovery* obj, cCmdWasDefaultModelRecovery* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdWasDefaultModelRecovery* acla(cCmdWasDefaultModelRecovery* obj, cCmdWasDefaultModelRecovery* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetProjectTree* rxv(cCmdGetProjectTree* obj, cCmdGetProjectTree* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetProjectTree* aclc(cCmdGetProjectTree* obj, cCmdGetProjectTree* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* ryg(cCmdOpenJSONFile* obj, uint flags)
    {
        rye(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* ryl(cCmdCalculationSettingsPackages* obj, uint flags)
    {
        ryj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 104ul);
        }
        return obj;
    }
    internal static cCmdUpdateSearch* ryu(cCmdUpdateSearch* obj, cCmdUpdateSearch* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdUpdateSearch* aclm(cCmdUpdateSearch* obj, cCmdUpdateSearch* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* rza(cCmdIsAgentExists* obj, uint flags)
    {
        ryy(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    /// <summary>
    /// cInfoFalse, cInfoTrue and cInfoCancel carry nothing beyond cCommBase, so copying that base
    /// part copies the whole object.
    /// </summary>
    internal static cInfoFalse* rze(cInfoFalse* obj, cInfoFalse* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoFalse* aclq(cInfoFalse* obj, cInfoFalse* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoTrue* rzj(cInfoTrue* obj, cInfoTrue* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoTrue* acls(cInfoTrue* obj, cInfoTrue* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoCancel* rzo(cInfoCancel* obj, cInfoCancel* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoCancel* aclu(cInfoCancel* obj, cInfoCancel* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    /// <summary>
    /// Adds an extension and description entry to the list with last argument 0; sad is the same
    /// except it passes 1.
    /// </summary>
    internal static void sac(cInfoImpExpList* obj, char* strExt, char* strDesc)
    {
        yfm(obj, strExt, strDesc, 0);
    }
    internal static void sad(cInfoImpExpList* obj, char* strExt, char* strDesc)
    {
        yfm(obj, strExt, strDesc, 1);
    }
    internal static void* sag(cInfoImpExpList* obj, uint flags)
    {
        sae(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* sak(cInfoThreadProgress* obj, uint flags)
    {
        yfl(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* sau(cInfoDBInfo* obj, uint flags)
    {
        sas(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    /// <summary>
    /// Runs the batch teardown from yfx on the cCmdDBBatch part of this cInfoDBBatch, relying on
    /// that base part beginning at the same address.
    /// </summary>
    internal static void scv(cInfoDBBatch* obj)
    {
        yfx((cCmdDBBatch*)obj);
    }
    /// <summary>
    /// Copies through qwl on the cCmdDBBatch part and returns obj; acna is the same.
    /// </summary>
    internal static cInfoDBBatch* scw(cInfoDBBatch* obj, cInfoDBBatch* source)
    {
        qwl((cCmdDBBatch*)obj, (cCmdDBBatch*)source);
        return obj;
    }
    internal static cInfoDBBatch* acna(cInfoDBBatch* obj, cInfoDBBatch* source)
    {
        qwl((cCmdDBBatch*)obj, (cCmdDBBatch*)source);
        return obj;
    }
    /// <summary>
    /// Tears down the batch part, then frees 136 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static void* scx(cInfoDBBatch* obj, uint flags)
    {
        yfx((cCmdDBBatch*)obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 136ul);
        }
        return obj;
    }
    internal static void* sdc(cInfoDBBatchProcessed* obj, uint flags)
    {
        sda(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    /// <summary>
    /// Passes true to wmr before the optional 48-byte free.
    /// </summary>
    internal static void* sde(nh* obj, uint flags)
    {
        wmr(obj, true);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* sdn(cInfoDBMoveToSubModel* obj, uint flags)
    {
        sdl(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* sec(cInfoNewProjectCreated* obj, uint flags)
    {
        yfk(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* seg(cInfoProjectTree* obj, uint flags)
    {
        yfj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static cInfoServerListChanged* sek(cInfoServerListChanged* obj, cInfoServerListChanged* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoServerListChanged* acnk(cInfoServerListChanged* obj, cInfoServerListChanged* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* seq(cInfoGetModelPath* obj, uint flags)
    {
        seo(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* sew(cInfoSectionBanks* obj, uint flags)
    {
        seu(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 88ul);
        }
        return obj;
    }
    internal static void* sfb(cInfoSM_WS* obj, uint flags)
    {
        sez(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* sfg(cInfoDeep* obj, uint flags)
    {
        sfe(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* sfl(cInfoGenerateLoadComb* obj, uint flags)
    {
        sfj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* sgy(cInfoSecEN1993_1_1* obj, uint flags)
    {
        yfi(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 112ul);
        }
        return obj;
    }
    internal static void* shr(cInfoExportJoints* obj, uint flags)
    {
        yfh(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 64ul);
        }
        return obj;
    }
    internal static cInfoPlacedJointsCalculated* shv(cInfoPlacedJointsCalculated* obj, cInfoPlacedJointsCalculated* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoPlacedJointsCalculated* acoq(cInfoPlacedJointsCalculated* obj, cInfoPlacedJointsCalculated* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* sib(cInfoEvalCaseIDs* obj, uint flags)
    {
        shz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* sig(cInfoConvertSectionAndMaterial* obj, uint flags)
    {
        sie(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 176ul);
        }
        return obj;
    }
    internal static void* sil(cInfoConvertMaterial* obj, uint flags)
    {
        sij(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    internal static void* siq(cInfoLTS* obj, uint flags)
    {
        sio(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 144ul);
        }
        return obj;
    }
    internal static void* six(cInfoGenerateEffectiveCompositeSections* obj, uint flags)
    {
        siv(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static void* sjc(cInfoGetMemberStabilityParams* obj, uint flags)
    {
        sja(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 192ul);
        }
        return obj;
    }
    internal static cInfoFoundLoadCombSet* sjv(cInfoFoundLoadCombSet* obj, cInfoFoundLoadCombSet* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cInfoFoundLoadCombSet* acpi(cInfoFoundLoadCombSet* obj, cInfoFoundLoadCombSet* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* skl(cInfoColumnRules* obj, uint flags)
    {
        skj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* skr(cInfoRCBeamRdResToDoc* obj, uint flags)
    {
        skp(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* skw(cInfoRCColumnResToDoc* obj, uint flags)
    {
        sku(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* sll(cInfoModifyPlateSegmentMeshStyle* obj, uint flags)
    {
        slj(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 48ul);
        }
        return obj;
    }
    internal static void* slv(cInfoImpSensitivityCalc* obj, uint flags)
    {
        slt(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 96ul);
        }
        return obj;
    }
    internal static void* sne(cInfoGetPlateSegmentMesh* obj, uint flags)
    {
        snc(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* snj(cInfoGetIntermediateStiffenerMesh* obj, uint flags)
    {
        snh(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* sno(cInfoGetEdgeStiffenerMesh* obj, uint flags)
    {
        snm(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 56ul);
        }
        return obj;
    }
    internal static void* snt(cCmdActivateSectionDrafter* obj, uint flags)
    {
        snr(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 72ul);
        }
        return obj;
    }
    internal static cCmdIsRunningSectionDrafter* snx(cCmdIsRunningSectionDrafter* obj, cCmdIsRunningSectionDrafter* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdIsRunningSectionDrafter* acqm(cCmdIsRunningSectionDrafter* obj, cCmdIsRunningSectionDrafter* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionDrafterStage* sor(cCmdGetSectionDrafterStage* obj, cCmdGetSectionDrafterStage* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static cCmdGetSectionDrafterStage* acqu(cCmdGetSectionDrafterStage* obj, cCmdGetSectionDrafterStage* source)
    {
        qfn((cCommBase*)obj, (cCommBase*)source);
        return obj;
    }
    internal static void* spw(cInfoCreateSection* obj, uint flags)
    {
        spu(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 80ul);
        }
        return obj;
    }
    /// <summary>
    /// Always answers false and never reads obj, so a null obj is accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool sqv(csEdge* obj)
    {
        return false;
    }
    /// <summary>
    /// Writes the accuracy into the first eight bytes of the object, so the accuracy double must
    /// stay the first field of the layout.
    /// </summary>
    internal static void ssb(csPoly* obj, double dAccuracy)
    {
        *(double*)obj = dAccuracy;
    }
    /// <summary>
    /// Resets the accuracy through srz to a default of 0.0001.
    /// </summary>
    internal static void ssh(csPoly* obj)
    {
        srz(obj, 0.0001);
    }
    /// <summary>
    /// The 68-byte size is not a multiple of eight, so this record is packed more tightly than its
    /// neighbours; it still has to match the type exactly.
    /// </summary>
    internal static void* ssu(t_DBSecDraft_PlateSegment* obj, uint flags)
    {
        sso(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 68ul);
        }
        return obj;
    }
    /// <summary>
    /// Releases the buffer held in the first pointer-sized field, skipping the release when that
    /// field is zero so an object that never got a buffer is left alone.
    /// </summary>
    internal static void stb(t_DBSecDraft_Hot_Rolled_Neck* obj)
    {
        ulong buffer = (ulong)(*(long*)obj);
        if (buffer != 0ul)
        {
            ygz((void*)buffer);
        }
    }
    /// <summary>
    /// Like ssu, this uses an unaligned size of 164 bytes that must track the struct.
    /// </summary>
    internal static void* sub(t_DBSecDraft_Edge_Stiffener* obj, uint flags)
    {
        stz(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 164ul);
        }
        return obj;
    }
    /// <summary>
    /// Forwards to sui with no other work.
    /// </summary>
    internal static void suh(t_Calculation_EPS_Model* obj)
    {
        sui(obj);
    }
    /// <summary>
    /// Forwards to sul with no other work.
    /// </summary>
    internal static void suk(t_EffectiveCalcProp* obj)
    {
        sul(obj);
    }
    internal static void* svc(SecDrafter_PlateSegmentDB* obj, uint flags)
    {
        sva(obj);
        if ((flags & 1u) != 0u)
        {
            delete(obj, 176ul);
        }
        return obj;
    }
    /// <summary>
    /// Always returns 0.0 and never reads obj.
    /// </summary>
    internal static double svi(cSecDraftHandler* obj)
    {
        return default(double);
    }
    /// <summary>
    /// The string is copied into native memory from the global heap, and the caller owns the buffer
    /// and must free it, for example with Marshal.FreeHGlobal; a null str gives a null pointer.
    /// </summary>
    internal static char* swk(string str)
    {
        IntPtr intPtr = Marshal.StringToHGlobalUni(str);
        return (char*)intPtr.ToPointer();
    }
    /// <summary>
    /// Each std wrapper from of through ok is treated as std.ol and released by swx, which requires
    /// all of them to share ol's layout.
    /// </summary>
    internal static void swn(std.of* obj)
    {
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
    /// <summary>
    /// Reads the first pointer-sized field as an eg pointer; the result is zero when that field is
    /// zero.
    /// </summary>
    internal static eg* sxa(std.ef* obj)
    {
        return (eg*)(*(long*)obj);
    }
    /// <summary>
    /// Releases the node in the first field through tvy with flag 1 only when the field is nonzero;
    /// a zero field means there is nothing to release.
    /// </summary>
    internal static void sxb(std.ef* obj)
    {
        long node = *(long*)obj;
        if (node != 0L)
        {
            tvy(node, 1u);
        }
    }
    /// <summary>
    /// Hands the buffer in the first field to the caller and zeroes the field, so the caller now
    /// owns the buffer and a later release through sxi on this object frees nothing twice.
    /// </summary>
    internal static sbyte* sxg(msclr.interop.details.oo* obj)
    {
        // The field must be read before it is cleared; swapping these two steps would return zero
        // and lose the buffer.
        long buffer = *(long*)obj;
        *(long*)obj = 0L;
        return (sbyte*)buffer;
    }
    /// <summary>
    /// Returns the buffer in the first field and keeps ownership with the object, unlike sxg.
    /// </summary>
    internal static sbyte* sxh(msclr.interop.details.oo* obj)
    {
        return (sbyte*)(*(long*)obj);
    }
    /// <summary>
    /// Frees the buffer in the first field without clearing it, so after this call the field still
    /// holds the freed pointer and the object must not be released again or read through sxh.
    /// </summary>
    internal static void sxi(msclr.interop.details.oo* obj)
    {
        ygz((void*)*(long*)obj);
    }
    /// <summary>
    /// Stores a new buffer of _size bytes from yha in the first field, overwriting any earlier
    /// pointer without freeing it, so call this only on an empty object or after sxg has taken the
    /// old buffer.
    /// </summary>
    internal static msclr.interop.details.oo* sxj(msclr.interop.details.oo* obj, ulong _size)
    {
        *(long*)obj = (long)yha(_size);
        return obj;
    }
}
