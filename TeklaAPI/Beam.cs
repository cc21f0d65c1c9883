/*
 * Moves beams in both directions between a Tekla Structures model and the caller's own beam
 * records. Add and Modify shift the given end vectors into model coordinates, set the profile,
 * material, name, rotation, taper, eccentricities and class, and then insert or modify the beam.
 * Curvature is applied afterwards: the beam is selected in the UI and the part-attribute dialog is
 * driven through scripts. GetBeams and GetBeamPar read the other way: BeamProfile fills the shared
 * record BS and the static scratch fields, and GetBeamPosition then reads them, so BeamProfile
 * must run first for the same beam. Report, Prop and BS are single static records that each call
 * resets and refills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;

namespace TeklaAPI {
  public partial class Beam {
    #region Parameters
    /// <summary>
    /// Filled by VersionDefs.GetObjColor from the beam's layer number, then split into the R, G and
    /// B fields of BS.
    /// </summary>
    public static System.Drawing.Color cBeamColor;
    /// <summary>
    /// Replaced by a new list on every GetBeams call; GetBeamsObj and GetBeamsLength read whatever
    /// the last call collected.
    /// </summary>
    public static List<Defs.BeamPar> Beams;
    /// <summary>
    /// Single working record for one beam: reset, filled by BeamProfile and GetBeamPosition, then
    /// either added to Beams or returned by GetBeamParObj after GetBeamPar.
    /// </summary>
    public static Defs.BeamPar BS;
    /// <summary>
    /// Set by BeamProfile from the PROFILE_TYPE report property, or forced to "BOX" for a
    /// parametric box; GetBeamPosition picks its sign scheme from it.
    /// </summary>
    public static string strProfType;
    /// <summary>
    /// Read from the PROFILE.SUBTYPE report property; only the RU branch of BeamProfile tests it.
    /// </summary>
    public static string strProfSubType;
    public static string[] strProfileParameters;
    /// <summary>
    /// Scratch dimensions of the current beam. The parametric branch of BeamProfile starts most of
    /// them at -1, so a value the subtype never reads reaches SecData as -1 and fails CheckSecData.
    /// </summary>
    public static Double dFlangeWidth1 = 0;
    public static Double dFlangeWidth2 = 0;
    public static Double dFlangeThickness1 = 0;
    public static Double dFlangeThickness2 = 0;
    public static Double dWebThickness = 0;
    public static Double dRoundingRadius1 = 0;
    public static Double dRoundingRadius2 = 0;
    public static Double dWebDistance = 0;
    /// <summary>
    /// Read only for box profiles, where it goes into the web distance.
    /// </summary>
    public static Double dCantilever = 0;
    public static Double dSPOffsetX;
    public static Double dSPOffsetY;
    public static Double dSPOffsetZ;
    public static Double dEPOffsetX;
    public static Double dEPOffsetY;
    public static Double dEPOffsetZ;
    public static Double dCenterOfGrav = 0;
    public static Int32 nTaperedFormat;
    public static Double dDiameter;
    public static Double dPlateThickness;
    public static Double dEdgeFold1;
    public static Double dEdgeFold2;
    public static Double dFoldAngle;
    public static Double dStiffenerDimension;
    /// <summary>
    /// Number of leading SecData entries that CheckSecData requires to be non-zero.
    /// </summary>
    public static Int32 nSecDataLength = 0;
    /// <summary>
    /// Hold the offset-corrected end points computed by GetStartPoint and GetEndPoint for the beam
    /// being read.
    /// </summary>
    public static Point StartPoint;
    public static Point EndPoint;
    /// <summary>
    /// Shared return value of Add, Modify and Delete. It is reset inside each call.
    /// </summary>
    public static Defs.t_TeklaReportBeam Report;
    /// <summary>
    /// Returned by GetProperty; reset on each call.
    /// </summary>
    public static Defs.t_TeklaBeamProp Prop;
    #endregion
    #region Tekla Update
    /// <summary>
    ///  Add Beam in Tekla Model 
    /// </summary>
    public static Defs.t_TeklaReportBeam Add(ref Defs.t_Vector vStartVector, ref Defs.t_Vector vEndVector, ref Defs.t_Matrix mtxTransformation, ref float fEccentricityY, ref float fEccentricityZ, ref float fRotate, string strSecName, string strMaterial, string strBeamName, Int32 nLayer, Int32 nTaperedFormat, ref float fTaperedHS, ref float fTaperedHE, ref float fBeamSecH, ref float fBeamSecSz, Int32 nCurveDir, ref float fRadius, bool bUpdate) {
      // When no model is open, Tekla is not touched and the returned report is failed with object
      // ID 0.
      if (TModel.CheckModelOpen() == 0) {
        Report.Reset();
        Report.Status = Defs.UpdateStatus.eFailed;
        Report.TeklaObjID = 0;
        return Report;
      }
      // The model handle is fetched again on every call, and the connection check below uses this
      // handle.
      TModel.TeklaModel = TModel.GetTeklaModel();
      double dStartPointX;
      double dStartPointY;
      double dStartPointZ;
      double dEndPointX;
      double dEndPointY;
      double dEndPointZ;

      // With bUpdate, only the translation part of the matrix is applied. Example: start x 1000
      // and PosX 500 give a model x of 1500.
      if (bUpdate) {
        dStartPointX = vStartVector.x + mtxTransformation.PosX;
        dStartPointY = vStartVector.y + mtxTransformation.PosY;
        dStartPointZ = vStartVector.z + mtxTransformation.PosZ;
        dEndPointX = vEndVector.x + mtxTransformation.PosX;
        dEndPointY = vEndVector.y + mtxTransformation.PosY;
        dEndPointZ = vEndVector.z + mtxTransformation.PosZ;
      } else {
        // The origin shift is applied only when an origin was picked. Otherwise it is zero.
        Point origo = TModel.GetPickedOrigo();
        // Example: x 12000, reference point x 10000 and no picked origin (0) give a model x of
        // 2000.
        dStartPointX = vStartVector.x - TModel.csRefPoint.X + origo.X;
        dStartPointY = vStartVector.y - TModel.csRefPoint.Y + origo.Y;
        dStartPointZ = vStartVector.z - TModel.csRefPoint.Z + origo.Z;
        dEndPointX = vEndVector.x - TModel.csRefPoint.X + origo.X;
        dEndPointY = vEndVector.y - TModel.csRefPoint.Y + origo.Y;
        dEndPointZ = vEndVector.z - TModel.csRefPoint.Z + origo.Z;
      }
      // Without a live connection, nothing is created and a failed report with ID 0 is returned.
      if (TModel.TeklaModel.GetConnectionStatus()) {
        Tekla.Structures.Model.Beam NewBeam = new Tekla.Structures.Model.Beam(new Point(dStartPointX, dStartPointY, dStartPointZ), new Point(dEndPointX, dEndPointY, dEndPointZ));
        NewBeam.Profile.ProfileString = strSecName.ToString();
        NewBeam.Name = strBeamName.ToString();
        NewBeam.Material.MaterialString = strMaterial.ToString();
        // SetTapered sets Rotation and DepthOffset, and SetfEccentricityY then forces Plane and
        // Depth to MIDDLE. That call must stay after SetTapered, so the depth offset is measured
        // from the beam centre.
        SetRotation(ref NewBeam, fRotate);
        SetTapered(ref NewBeam, nTaperedFormat, fTaperedHS, fTaperedHE, fBeamSecH, fBeamSecSz, fEccentricityZ);
        SetfEccentricityY(ref NewBeam, fEccentricityY);
        SetClass(ref NewBeam, nLayer);
        bool bRes = false;
        // An exception from Insert is handled like a false return: the report is failed with ID 0.
        try {
          bRes = NewBeam.Insert();
        } catch (Exception ex) {
          string strErr = "Could not insert Beam. (" + strBeamName + ")\n" + ex.Message;
          bRes = false;
        }
        // Reset after the insert attempt so fields from an earlier call never reach this report.
        Report.Reset();
        if (bRes == true) {
          // The insert is committed before curving, because SetCurvedBeam selects the beam in the
          // model UI and runs dialog scripts on it. A radius of 0 skips curving.
          TModel.TeklaModel.CommitChanges();
          SetCurvedBeam(ref NewBeam, fRadius, nCurveDir);
          Report.strName = NewBeam.Name;
          Report.strSecName = NewBeam.Profile.ProfileString;
          // The ID is read back from the beam, which receives it from Insert.
          Report.TeklaObjID = NewBeam.Identifier.ID;
          Report.SetType(NewBeam.Type);
          Report.Status = Defs.UpdateStatus.eAdd;
          return Report;
        } else {
          Report.Status = Defs.UpdateStatus.eFailed;
          Report.TeklaObjID = 0;
          return Report;
        }
      } else {
        Report.Reset();
        Report.Status = Defs.UpdateStatus.eFailed;
        Report.TeklaObjID = 0;
        return Report;
      }
    }
    #endregion
    #region Tekla Curve Beam
    /// <summary>
    /// Set the curve of the selected beam in the Tekla Model
    /// </summary>
    /// <param name="fRadius">Radius</param>
    /// <param name="nCurvedir">Curved in X or Y plane</param>
    public static void SetCurveBeam(float fRadius, Int32 nCurvedir) {
      // The scripts below act on whatever object is currently selected in the UI, so the beam must
      // be selected before the call, as SetCurvedBeam does.
      TeklaStructures.Connect();
      // Opens the property dialog of the selected object in the named view window, so that the
      // following value changes have a dialog to act on.
      TeklaStructures.ExecuteScript("akit.Callback(\"acmd_display_selected_object_dialog\", \"\", \"View_01 window_1\");");
      // The radius is written with a decimal point whatever the culture.
      TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"beam_curve\", \"" + nCurvedir.ToString() + "\");");
      TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"radius\", \"" + fRadius.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\");");
      // The segment count is the same fixed value for every curved beam.
      TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"no_of_segments\", \"59\");");
      // Modify applies the dialog values to the selected part; Cancel then closes the dialog
      // without further changes.
      TeklaStructures.ExecuteScript("akit.PushButton(\"dia_pa_modify\", \"part_attrib\");");
      TeklaStructures.ExecuteScript("akit.PushButton(\"dia_pa_cancel\", \"part_attrib\");");
    }
    #endregion
    #region Get Beam
    /// <summary>
    /// Get all Tekla beam and import to My CAD
    /// </summary>
    public static void GetImportBeams(bool bAllBeams) {
      GetBeams(bAllBeams);
    }
    /// <summary>
    /// A snapshot array of the records collected by the last GetBeams call.
    /// </summary>
    public static Defs.BeamPar[] GetBeamsObj() {
      return Beams.ToArray();
    }
    public static Int32 GetBeamsLength() {
      return Beams.Count;
    }
    /// <summary>
    /// Returns the working record; it is only meaningful after GetBeamPar.
    /// </summary>
    public static Defs.BeamPar GetBeamParObj() {
      return BS;
    }
    /// <summary>
    /// Get beam info
    /// </summary>
    public static void GetBeams(bool bAllBeams) {
      // A new list on each call, so results of the previous call are dropped.
      Beams = new List<Defs.BeamPar>();
      TModel.TeklaModel = TModel.GetTeklaModel();
      ModelObjectEnumerator ObjEnum;
      // Either every object in the model or only the objects currently selected in the Tekla UI.
      if (bAllBeams) {
        ObjEnum = TModel.TeklaModel.GetModelObjectSelector().GetAllObjects();
      } else {//Selected objects
        Tekla.Structures.Model.UI.ModelObjectSelector ObjSel = new Tekla.Structures.Model.UI.ModelObjectSelector();
        ObjEnum = ObjSel.GetSelectedObjects();
      }

      while (ObjEnum.MoveNext()) {
        // Objects that are not Beam give null from the cast and are skipped.
        Tekla.Structures.Model.Beam TBeam = ObjEnum.Current as Tekla.Structures.Model.Beam;
        if (TBeam != null) {
          // Reset per beam so no field of the previous beam stays in BS.
          BS.Reset();
          BS.strGUID = TBeam.Identifier.GUID.ToString();
          BS.ID = TBeam.Identifier.ID;
          BS.strPartNumPrefix = TBeam.PartNumber.Prefix;
          BS.nPartNumStartNum = TBeam.PartNumber.StartNumber;
          BS.strBeamName = TBeam.Name;
          // A class that is not numeric reads as class 0.
          Int32.TryParse(TBeam.Class, out BS.nLayer);
          VersionDefs.GetObjColor(BS.nLayer.ToString(), ref cBeamColor);
          BS.nBeamColorR = cBeamColor.R;
          BS.nBeamColorG = cBeamColor.G;
          BS.nBeamColorB = cBeamColor.B;
          BS.strMaterial = TBeam.Material.MaterialString;
          BS.strSecName = TBeam.Profile.ProfileString;
          // Needs BS.strSecName from the line above and sets BS.dHeight1 and BS.dHeight2, the
          // flange widths, nTaperedFormat and strProfType, which GetBeamPosition reads below.
          BeamProfile(ref TBeam);
          // These points include the start and end offsets of the Tekla beam, not only its
          // reference points.
          StartPoint = GetStartPoint(ref TBeam);
          EndPoint = GetEndPoint(ref TBeam);
          BS.dStartPointX = StartPoint.X;
          BS.dStartPointY = StartPoint.Y;
          BS.dStartPointZ = StartPoint.Z;
          BS.dEndPointX = EndPoint.X;
          BS.dEndPointY = EndPoint.Y;
          BS.dEndPointZ = EndPoint.Z;
          GetBeamPosition(ref TBeam, strProfType);
          // Radius and curve direction are read from report properties, so straight and curved
          // beams go through the same code.
          TBeam.GetReportProperty("RADIUS", ref BS.dRadius);
          TBeam.GetReportProperty("CURVED_DIR", ref BS.nCurveDir);
          // Added only after every field of this beam is set.
          Beams.Add(BS);
        }
      }
    }
    /// <summary>
    /// Get start point object
    /// </summary>
    private static Tekla.Structures.Geometry3d.Vector GetStartPoint(ref Tekla.Structures.Model.Beam B) {
      // Adds the start offsets along the beam's local axes: Dx along AxisX, Dy against AxisZ (the
      // cross product of X and Y), Dz along AxisY. Example: axes X=(1,0,0) and Y=(0,1,0), with
      // offsets Dx 50, Dy 20 and Dz 10, give the start point plus (50, 10, -20).
      Vector Vec = new Vector(0, 0, 0);
      Vector AxisX = B.GetCoordinateSystem().AxisX;
      Vector AxisY = B.GetCoordinateSystem().AxisY;
      Vector AxisZ = AxisX.Cross(AxisY);
      AxisX.Normalize(B.StartPointOffset.Dx); // Length to X can be negative
      AxisZ.Normalize(B.StartPointOffset.Dy);
      AxisY.Normalize(B.StartPointOffset.Dz);
      Vec.X = B.StartPoint.X + AxisX.X - AxisZ.X + AxisY.X;
      Vec.Y = B.StartPoint.Y + AxisX.Y - AxisZ.Y + AxisY.Y;
      Vec.Z = B.StartPoint.Z + AxisX.Z - AxisZ.Z + AxisY.Z;
      return Vec;
    }
    /// <summary>
    /// Get end point object
    /// </summary>
    private static Tekla.Structures.Geometry3d.Vector GetEndPoint(ref Tekla.Structures.Model.Beam B) {
      // Same construction as GetStartPoint with the end offsets. Both must stay in step, or
      // exported start and end points would be shifted in different ways.
      Vector Vec = new Vector(0, 0, 0);
      Vector AxisX = B.GetCoordinateSystem().AxisX;
      Vector AxisY = B.GetCoordinateSystem().AxisY;
      Vector AxisZ = AxisX.Cross(AxisY);
      AxisX.Normalize(B.EndPointOffset.Dx); // Length to X can be negative
      AxisZ.Normalize(B.EndPointOffset.Dy);
      AxisY.Normalize(B.EndPointOffset.Dz);
      Vec.X = B.EndPoint.X + AxisX.X - AxisZ.X + AxisY.X;
      Vec.Y = B.EndPoint.Y + AxisX.Y - AxisZ.Y + AxisY.Y;
      Vec.Z = B.EndPoint.Z + AxisX.Z - AxisZ.Z + AxisY.Z;
      return Vec;
    }
    /// <summary>
    /// Get beam position
    /// </summary>
    private static void GetBeamPosition(ref Tekla.Structures.Model.Beam B, string strProfType) {
      // Turns Tekla's rotation, depth and plane settings into BS.dRotate, BS.dEccentricityY and
      // BS.dEccentricityZ. TOP and BELOW measure depth with the heights and plane with the flange
      // widths; FRONT and BACK swap them. C, Z and U sections and L sections each have their own
      // sign scheme, and every other profile uses the default one.
      switch (strProfType) {
        case "C":
        case "Z":
        case "U":
          switch (B.Position.Rotation) {
            case Position.RotationEnum.TOP:
              // C, Z or U with rotation TOP: example RotationOffset 30 gives dRotate -150, and the
              // depth and plane values are negated; the taper correction is added.
              BS.dRotate = B.Position.RotationOffset - 180;
              BS.dEccentricityZ = -GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = -GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.BELOW:
              BS.dRotate = B.Position.RotationOffset;
              BS.dEccentricityZ = GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.FRONT:
              BS.dRotate = B.Position.RotationOffset + 90;
              BS.dEccentricityY = GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = -GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              break;
            case Position.RotationEnum.BACK:
              BS.dRotate = B.Position.RotationOffset - 90;
              BS.dEccentricityY = -GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              break;
          }
          break;
        case "L":
          // L sections: TOP keeps the rotation offset as is, and the taper correction is added in
          // each case, as for C, Z and U.
          switch (B.Position.Rotation) {
            case Position.RotationEnum.TOP:
              BS.dRotate = B.Position.RotationOffset;
              BS.dEccentricityZ = GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = -GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.BELOW:
              BS.dRotate = B.Position.RotationOffset - 180;
              BS.dEccentricityZ = -GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.FRONT:
              BS.dRotate = B.Position.RotationOffset + 90;
              BS.dEccentricityY = GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              break;
            case Position.RotationEnum.BACK:
              BS.dRotate = B.Position.RotationOffset - 90;
              BS.dEccentricityY = -GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = -GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
              break;
          }
          break;
        default:
          switch (B.Position.Rotation) {
            case Position.RotationEnum.TOP:
              BS.dRotate = B.Position.RotationOffset;
              BS.dEccentricityZ = GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) - GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.BELOW:
              BS.dRotate = B.Position.RotationOffset - 180;
              BS.dEccentricityZ = -GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) - GetBeamTapered(nTaperedFormat);
              BS.dEccentricityY = -GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
              break;
            case Position.RotationEnum.FRONT:
              BS.dRotate = B.Position.RotationOffset - 90;
              BS.dEccentricityY = -GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) - GetBeamTapered(nTaperedFormat);
              break;
            case Position.RotationEnum.BACK:
              BS.dRotate = B.Position.RotationOffset + 90;
              BS.dEccentricityY = GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
              BS.dEccentricityZ = -GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) - GetBeamTapered(nTaperedFormat);
              break;
          }
          break;
      }
    }
    /// <summary>
    /// Get Tapered value
    /// </summary>
    private static Double GetBeamTapered(Int32 nTaperedFormat) {
      // Only format 1 gives a non-zero value: half the difference of the end heights. Example:
      // heights 400 and 600 give 100. Any other format gives 0. It reads BS heights, so
      // BeamProfile must have run.
      Double value = 0;
      switch (nTaperedFormat) {
        case 0: value = 0; break;
        case 1: value = BS.dHeight2 / 2 - BS.dHeight1 / 2; break;
      }
      return value;
    }
    /// <summary>
    /// Get Depth value from Tekla beam object
    /// </summary>
    private static Double GetBeamDepth(ref Tekla.Structures.Model.Beam B, Double dValue1, Double dValue2) {
      // MIDDLE returns the offset. FRONT adds half the larger value, and BEHIND returns the
      // negated offset less half the larger value. Example: offset 10 and heights 300 and 500 give
      // 260 for FRONT and -260 for BEHIND.
      Double value = 0;
      switch (B.Position.Depth) {
        case Position.DepthEnum.MIDDLE: value = B.Position.DepthOffset; break;
        case Position.DepthEnum.FRONT: value = B.Position.DepthOffset + Math.Max(dValue1, dValue2) / 2; break;
        case Position.DepthEnum.BEHIND: value = -B.Position.DepthOffset - Math.Max(dValue1, dValue2) / 2; break;
      }
      return value;
    }
    /// <summary>
    /// Get Plane value from Tekla beam object
    /// </summary>
    private static Double GetBeamPlane(ref Tekla.Structures.Model.Beam B, Double dValue1, Double dValue2) {
      // Same pattern as GetBeamDepth for the plane. LEFT gives offset + half the larger value, and
      // RIGHT gives its negative. Example: offset 5 and widths 200 and 200 give 105 for LEFT and
      // -105 for RIGHT.
      Double value = 0;
      switch (B.Position.Plane) {
        case Position.PlaneEnum.MIDDLE: value = B.Position.PlaneOffset; break;
        case Position.PlaneEnum.RIGHT: value = -B.Position.PlaneOffset - Math.Max(dValue1, dValue2) / 2; break;
        case Position.PlaneEnum.LEFT: value = B.Position.PlaneOffset + Math.Max(dValue1, dValue2) / 2; break;
      }
      return value;
    }
    /// <summary>
    /// Get beam info
    /// </summary>
    private static void BeamProfile(ref Tekla.Structures.Model.Beam B) {
      // Both start empty for each beam before the report properties are read.
      strProfType = "";
      strProfSubType = "";
      bool bIsLibraryProfile = false;
      Profile Prof = B.Profile;
      //Check parametric profile
      LibraryProfileItem LibProfile = new LibraryProfileItem();
      // Select succeeds when the string names a library profile. Otherwise the parametric branch
      // parses the profile and fills SecData.
      bIsLibraryProfile = LibProfile.Select(Prof.ProfileString);
      bool bIsUserDefined = LibProfile.IsProfileUserDefined();
      bool bIsParametric = LibProfile.IsProfileUserParametric();
      // The type is read for library and parametric profiles alike: the switch at the end reads it.
      B.GetReportProperty("PROFILE_TYPE", ref strProfType);
      B.GetReportProperty("PROFILE.SUBTYPE", ref strProfSubType);
      if (bIsLibraryProfile == false) {
        ParametricProfileItem PProfile = new ParametricProfileItem();
        if (PProfile.Select(Prof.ProfileString)) {
          ProfileItem.ProfileItemTypeEnum ProfType = PProfile.ProfileItemType;
          ProfileItem.ProfileItemSubTypeEnum ProfSubType = PProfile.ProfileItemSubType;
          // Every dimension starts at -1, so a dimension the subtype does not read reaches SecData
          // as -1, and CheckSecData then rejects the profile.
          nTaperedFormat = 0;
          nSecDataLength = 0;
          BS.dHeight1 = -1;
          BS.dHeight2 = -1;
          dFlangeWidth1 = -1;
          dFlangeWidth2 = -1;
          dWebThickness = -1;
          dFlangeThickness1 = -1;
          dFlangeThickness2 = -1;
          dPlateThickness = -1;
          dWebDistance = -1;
          dDiameter = -1;
          dEdgeFold1 = -1;
          dEdgeFold2 = -1;
          dFoldAngle = -1;
          if (ProfType == ProfileItem.ProfileItemTypeEnum.I_Section && ProfSubType != ProfileItem.ProfileItemSubTypeEnum.NOT_AVAILABLE) {
            BS.nMacroCode = 101;
            switch (ProfSubType) {
              case ProfileItem.ProfileItemSubTypeEnum.IParallelFlange: //IProfileSimple
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                break;
              case ProfileItem.ProfileItemSubTypeEnum.ITaperedFlange: //IProfileSimpleTapered1
                B.GetReportProperty("PROFILE.HEIGHT_1", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT_2", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                BS.nTaperedFormat = nTaperedFormat = 1;
                break;
              case ProfileItem.ProfileItemSubTypeEnum.IParallelUnequalFlanges: //IProfileSimpleAsymmetric1
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                break;
              case ProfileItem.ProfileItemSubTypeEnum.ITaperedUnequalFlanges: //IProfileSimpleAsymmetricTapered1
                B.GetReportProperty("PROFILE.HEIGHT_1", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT_2", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                BS.nTaperedFormat = nTaperedFormat = 1;
                break;
              default:
                BS.nMacroCode = -1;
                break;
            }
            BS.SecData[0] = (float)dFlangeWidth1;
            BS.SecData[1] = (float)dFlangeThickness1;
            BS.SecData[2] = (BS.dHeight1 > BS.dHeight2 ? (float)BS.dHeight2 : (float)BS.dHeight1);
            BS.SecData[3] = (float)dWebThickness;
            BS.SecData[4] = (float)dFlangeWidth2;
            BS.SecData[5] = (float)dFlangeThickness2;
            nSecDataLength = 6;
          } else if (ProfType == ProfileItem.ProfileItemTypeEnum.Box) {
            // Overrides the report-property type, so GetBeamPosition treats a parametric box with
            // the default scheme.
            strProfType = "BOX";
            BS.nMacroCode = 102;
            switch (ProfSubType) {
              case ProfileItem.ProfileItemSubTypeEnum.BoxSection: //BProfileSimple1
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                B.GetReportProperty("PROFILE.CANTILEVER", ref dCantilever);
                // Flange width minus two cantilevers and two webs. Example: width 300, cantilever
                // 20 and web 10 give 300 - 2*(20+10) = 240.
                dWebDistance = dFlangeWidth1 - 2 * (dCantilever + dWebThickness);
                break;
              case ProfileItem.ProfileItemSubTypeEnum.BoxUnequalFlanges: //BProfileSimpleAsymmetric1
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                B.GetReportProperty("PROFILE.CANTILEVER", ref dCantilever);
                // With unequal flanges, the narrower flange is used. Example: widths 300 and 250
                // use 250.
                if (dFlangeWidth1 < dFlangeWidth2) {
                  dWebDistance = dFlangeWidth1 - 2 * (dCantilever + dWebThickness);
                } else {
                  dWebDistance = dFlangeWidth2 - 2 * (dCantilever + dWebThickness);
                }
                break;
              default:
                BS.nMacroCode = -1;
                break;
            }
            // Box layout, seven entries: height, narrower width, web distance, both flange
            // thicknesses, then the web thickness twice.
            BS.SecData[0] = (float)BS.dHeight1;
            // Both widths are set to the narrower one, so GetBeamPosition later uses that width
            // for a box.
            if (dFlangeWidth1 < dFlangeWidth2) {
              BS.SecData[1] = (float)dFlangeWidth1;
              dFlangeWidth2 = dFlangeWidth1;
            } else {
              BS.SecData[1] = (float)dFlangeWidth2;
              dFlangeWidth1 = dFlangeWidth2;
            }
            BS.SecData[2] = (float)dWebDistance;
            BS.SecData[3] = (float)dFlangeThickness1;
            BS.SecData[4] = (float)dFlangeThickness2;
            BS.SecData[5] = (float)dWebThickness;
            BS.SecData[6] = (float)dWebThickness;
            nSecDataLength = 7;
          } else if (ProfType == ProfileItem.ProfileItemTypeEnum.Circular) {
            BS.nMacroCode = 108;
            switch (ProfSubType) {
              case ProfileItem.ProfileItemSubTypeEnum.CircularParallelFlanges: //CircleProfileSimple
                // The diameter also goes into both heights and both widths, so GetBeamPosition
                // finds it on either axis.
                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.DIAMETER", ref dDiameter);
                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                break;
              case ProfileItem.ProfileItemSubTypeEnum.CircularUnequalFlanges: //CircleProfileSimpleAsymmetric1
                B.GetReportProperty("PROFILE.DIAMETER_1", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.DIAMETER_1", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.DIAMETER_1", ref dDiameter);
                B.GetReportProperty("PROFILE.DIAMETER_2", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.DIAMETER_2", ref dFlangeWidth2);
                // dDiameter ends as the smaller diameter. Example: 200 and 150 give 150; equal
                // diameters keep the same value.
                if (BS.dHeight2 <= BS.dHeight1) dDiameter = BS.dHeight2;
                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                // Both the exported flag and the one that GetBeamTapered reads.
                BS.nTaperedFormat = nTaperedFormat = 1;// CircleProfileSimpleTapered1;
                break;
              default:
                BS.nMacroCode = -1;
                break;
            }
            // Circular layout: diameter and plate thickness.
            BS.SecData[0] = (float)dDiameter;
            BS.SecData[1] = (float)dPlateThickness;
            nSecDataLength = 2;
          } else if (ProfType == ProfileItem.ProfileItemTypeEnum.C) {
            // These three values are read before deciding on the subtype, because they decide
            // whether the section is handled at all.
            B.GetReportProperty("PROFILE.FOLD_ANGLE", ref dFoldAngle);
            B.GetReportProperty("PROFILE.STIFFENER_DIMENSION", ref dStiffenerDimension);
            B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
            // Only a lipped channel qualifies: non-zero edge fold, no fold angle, no stiffener,
            // and a profile name containing "CC". Any other C section gets -1.
            if (dEdgeFold1 != 0 && dFoldAngle == 0 && dStiffenerDimension == 0 && BS.strSecName.Contains("CC")) {
              BS.nMacroCode = 105;
              switch (ProfSubType) {
                case ProfileItem.ProfileItemSubTypeEnum.CProfile: //CProfileSimpleE
                  B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                  B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                  B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                  B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                  B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                  B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
                  dEdgeFold2 = dEdgeFold1;
                  break;
                case ProfileItem.ProfileItemSubTypeEnum.CProfileUnequalFlanges: //CProfileSimpleEAsymmetricE1
                  B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                  B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                  B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                  B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                  B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                  B.GetReportProperty("PROFILE.EDGE_FOLD_1", ref dEdgeFold1);
                  B.GetReportProperty("PROFILE.EDGE_FOLD_2", ref dEdgeFold2);
                  break;
                default:
                  BS.nMacroCode = -1;
                  break;
              }
              // C layout: narrower width, height, smaller edge fold, plate thickness.
              BS.SecData[0] = (float)Math.Min(dFlangeWidth1, dFlangeWidth2);
              BS.SecData[1] = (float)BS.dHeight1;
              BS.SecData[2] = (float)Math.Min(dEdgeFold1, dEdgeFold2);
              BS.SecData[3] = (float)dPlateThickness;
              nSecDataLength = 4;
            } else {
              BS.nMacroCode = -1;
            }
          } else if (ProfType == ProfileItem.ProfileItemTypeEnum.HAT && (BS.strSecName.Contains("BLU") || BS.strSecName.Contains("BLC"))) {
            if (BS.strSecName.Contains("BLC")) {
              BS.nMacroCode = 119;
              B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
              B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
              B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
              B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
              B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
              // BLC layout: height and thickness, then twice the narrower width with the
              // thickness.
              BS.SecData[0] = (float)BS.dHeight1;
              BS.SecData[1] = (float)dPlateThickness;
              BS.SecData[2] = (float)Math.Min(dFlangeWidth1, dFlangeWidth2);
              BS.SecData[3] = (float)dPlateThickness;
              BS.SecData[4] = (float)Math.Min(dFlangeWidth1, dFlangeWidth2);
              BS.SecData[5] = (float)dPlateThickness;
              nSecDataLength = 6;
            } else if (BS.strSecName.Contains("BLU")) {
              BS.nMacroCode = 104;
              B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
              B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
              B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
              B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
              B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
              // BLU layout: height, narrower width twice, plate thickness.
              BS.SecData[0] = (float)BS.dHeight1;
              BS.SecData[1] = (float)Math.Min(dFlangeWidth1, dFlangeWidth2);
              BS.SecData[2] = (float)Math.Min(dFlangeWidth1, dFlangeWidth2);
              BS.SecData[3] = (float)dPlateThickness;
              nSecDataLength = 4;
            } else {
              BS.nMacroCode = -1;
            }
          } else if (ProfType == ProfileItem.ProfileItemTypeEnum.L) {
            BS.nMacroCode = 106;
            // A fold angle of 0 is stored in SecData[4], so the range that must be non-zero ends
            // before it, at the edge fold.
            dFoldAngle = 0;
            switch (ProfSubType) {
              case ProfileItem.ProfileItemSubTypeEnum.L:
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
                B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold2);
                break;
              case ProfileItem.ProfileItemSubTypeEnum.LUnequalFlanges:
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                B.GetReportProperty("PROFILE.EDGE_FOLD_1", ref dEdgeFold1);
                B.GetReportProperty("PROFILE.EDGE_FOLD_2", ref dEdgeFold2);
                break;
              default:
                BS.nMacroCode = -1;
                break;
            }
            // L layout: height, width 1, width 2, smaller edge fold, fold angle, plate thickness.
            BS.SecData[0] = (float)BS.dHeight1;
            BS.SecData[1] = (float)dFlangeWidth1;
            BS.SecData[2] = (float)dFlangeWidth2;
            BS.SecData[3] = (float)Math.Min(dEdgeFold1, dEdgeFold2);
            BS.SecData[4] = (float)dFoldAngle;
            BS.SecData[5] = (float)dPlateThickness;
            nSecDataLength = 4;
          } else if (strProfType == "RU") {
            BS.nMacroCode = 114;
            switch (strProfSubType) {
              case "Circular":
                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight1);
                B.GetReportProperty("PROFILE.DIAMETER", ref dDiameter);
                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight2);
                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth1);
                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth2);
                break;
              default:
                BS.nMacroCode = -1;
                break;
            }
            // A single entry: the diameter.
            BS.SecData[0] = (float)dDiameter;
            nSecDataLength = 1;
          } else {
            BS.nMacroCode = -1;
          }
          // A failed check turns a valid macro code into -1 and ends the method. Example:
          // nSecDataLength 4 with SecData[3] = 0 fails.
          if (!CheckSecData(nSecDataLength, BS.SecData)) {
            if (BS.nMacroCode != -1) {
              BS.nMacroCode = -1;
              return;
            }
          }
        }
      } else {
        // Library profiles get a macro code only for report types U and L; SecData is not filled
        // here.
        switch (strProfType) {
          case "U": BS.nMacroCode = 15; break;
          case "L": BS.nMacroCode = 3; break;
          default: BS.nMacroCode = -1; break;
        }
        // Copied to both ends, so GetBeamPosition gets equal values for the two heights and the
        // two widths.
        B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
        BS.dHeight2 = BS.dHeight1;
        B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
        dFlangeWidth2 = dFlangeWidth1;
      }
    }
    /// <summary>
    /// Two rules: no entry of the whole array may be -1, and the first nLength entries must be
    /// non-zero. nLength must not exceed the array length.
    /// </summary>
    private static bool CheckSecData(int nLength, Single[] SecData) {
      foreach (Single s in SecData) {
        if (s == -1) {
          return false;
        }
      }
      for (int i = 0; i < nLength; i++) {
        if (SecData[i] == 0) {
          return false;
        }
      }
      return true;
    }
    #endregion
    #region Global functions
    #region Update Modify,Delete

    /// <summary>
    /// Modify a single beam
    /// </summary>
    public static Defs.t_TeklaReportBeam Modify(string GUID, ref Defs.t_Vector vStartVector, ref Defs.t_Vector vEndVector, ref Defs.t_Matrix mtxTransformation, ref float fEccentricityY, ref float fEccentricityZ, ref float fRotate, string strSecName, string strMaterial, string strBeamName, Int32 nLayer, Int32 nTaperedFormat, ref float fTaperedHS, ref float fTaperedHE, ref float fBeamSecH, ref float fBeamSecSz, Int32 nCurveDir, ref float fRadius) {
      // A beam not found by GUID, or a lost connection, returns the reset report with bRes false.
      bool bRes = false;
      Tekla.Structures.Model.Beam FindBeam = GetTeklaBeamObj(GUID);
      Report.Reset();
      if (FindBeam != null) {
        // The model handle tested here was refreshed by GetTeklaBeamObj above.
        if (TModel.TeklaModel.GetConnectionStatus()) {
          // Filled before the new values are assigned, so name and section report the beam as it
          // was before this change.
          Report.strName = FindBeam.Name;
          Report.strSecName = FindBeam.Profile.ProfileString;
          Report.TeklaObjID = FindBeam.Identifier.ID;
          Report.SetType(FindBeam.Type);
          Report.Status = Defs.UpdateStatus.eModify;

          // Only the translation part of the matrix is applied, as in Add with bUpdate. The
          // reference point and picked origin are not used here.
          FindBeam.StartPoint.X = vStartVector.x + mtxTransformation.PosX;
          FindBeam.StartPoint.Y = vStartVector.y + mtxTransformation.PosY;
          FindBeam.StartPoint.Z = vStartVector.z + mtxTransformation.PosZ;
          FindBeam.EndPoint.X = vEndVector.x + mtxTransformation.PosX;
          FindBeam.EndPoint.Y = vEndVector.y + mtxTransformation.PosY;
          FindBeam.EndPoint.Z = vEndVector.z + mtxTransformation.PosZ;
          FindBeam.Profile.ProfileString = strSecName.ToString();
          FindBeam.Name = strBeamName.ToString();
          FindBeam.Material.MaterialString = strMaterial.ToString();
          SetRotation(ref FindBeam, fRotate);
          SetTapered(ref FindBeam, nTaperedFormat, fTaperedHS, fTaperedHE, fBeamSecH, fBeamSecSz, fEccentricityZ);
          SetfEccentricityY(ref FindBeam, fEccentricityY);
          SetClass(ref FindBeam, nLayer);
          // For a curved beam, the new values are stored and committed first so that the
          // selection-based scripts act on them. Modify then runs again below.
          if (fRadius != 0) {
            FindBeam.Modify();
            TModel.TeklaModel.CommitChanges();
            SetCurvedBeam(ref FindBeam, fRadius, nCurveDir);
          }
          // Only this last Modify sets bRes and a failed status. No commit follows when the radius
          // is 0; TeklaModelCommitChanges does that.
          bRes = FindBeam.Modify();
          if (!bRes) {
            Report.Status = Defs.UpdateStatus.eFailed;
          }
        }
      }
      Report.bRes = bRes;
      return Report;
    }

    /// <summary>
    /// Delete a single beam
    /// </summary>
    /// <param name="GUID">Tekla beam GUID</param>
    /// <returns>Report of the delete</returns>
    public static Defs.t_TeklaReportBeam Delete(string GUID) {
      // Report fields are read before Delete while the object still holds them. A GUID that is not
      // found gives a failed report. No commit is made here.
      Tekla.Structures.Model.Beam FindBeam = GetTeklaBeamObj(GUID);
      Report.Reset();
      if (FindBeam != null) {
        Report.strName = FindBeam.Name;
        Report.strSecName = FindBeam.Profile.ProfileString;
        Report.TeklaObjID = FindBeam.Identifier.ID;
        Report.SetType(FindBeam.Type);
        if (FindBeam.Delete()) {
          Report.Status = Defs.UpdateStatus.eDelete;
          return Report;
        } else {
          Report.Status = Defs.UpdateStatus.eFailed;
          return Report;
        }
      }
      Report.Status = Defs.UpdateStatus.eFailed;
      return Report; // Not found to delete
    }
    #endregion
    #region Tekla 

    ///<summary>
    /// Get beam parameter is valid after called
    /// </summary>
    ///<param name="GUID">Tekla beam GUID</param>
    public static void GetBeamPar(string GUID) {
      // BS is reset even when the GUID is not found, so BS then holds only reset values.
      BS.Reset();
      Tekla.Structures.Model.Beam FindBeam = GetTeklaBeamObj(GUID);
      if (FindBeam != null) {
        // A class that is not numeric reads as class 0.
        Int32.TryParse(FindBeam.Class, out BS.nLayer);
        VersionDefs.GetObjColor(BS.nLayer.ToString(), ref cBeamColor);

        // BeamProfile reads BS.strSecName for the CC, BLU and BLC tests, so it is set first.
        BS.strSecName = FindBeam.Profile.ProfileString;
        BeamProfile(ref FindBeam);
        StartPoint = GetStartPoint(ref FindBeam);
        EndPoint = GetEndPoint(ref FindBeam);
        // Must follow BeamProfile, which sets strProfType, the heights and the flange widths for
        // this beam.
        GetBeamPosition(ref FindBeam, strProfType);

        BS.ID = FindBeam.Identifier.ID;
        BS.strGUID = FindBeam.Identifier.GUID.ToString();
        BS.strBeamName = FindBeam.Name;
        BS.strMaterial = FindBeam.Material.MaterialString;
        BS.strPartNumPrefix = FindBeam.PartNumber.Prefix;
        BS.nPartNumStartNum = FindBeam.PartNumber.StartNumber;
        BS.nBeamColorR = cBeamColor.R;
        BS.nBeamColorG = cBeamColor.G;
        BS.nBeamColorB = cBeamColor.B;
        BS.dStartPointX = StartPoint.X;
        BS.dStartPointY = StartPoint.Y;
        BS.dStartPointZ = StartPoint.Z;
        BS.dEndPointX = EndPoint.X;
        BS.dEndPointY = EndPoint.Y;
        BS.dEndPointZ = EndPoint.Z;
        FindBeam.GetReportProperty("RADIUS", ref BS.dRadius);
        FindBeam.GetReportProperty("CURVED_DIR", ref BS.nCurveDir);
      }
    }
    ///<summary>
    /// Get beam info property for the form 
    ///</summary>
    public static Defs.t_TeklaBeamProp GetProperty(string GUID) {
      // Returns the raw Tekla offsets and rotation, not the eccentricities converted by
      // GetBeamPosition. An unknown GUID returns the reset Prop.
      Tekla.Structures.Model.Beam FindBeam = GetTeklaBeamObj(GUID);
      Prop.Reset();
      if (FindBeam != null) {
        Prop.strName = FindBeam.Name;
        Prop.strSecName = FindBeam.Profile.ProfileString;
        Prop.fEccY = (float)FindBeam.Position.PlaneOffset;
        Prop.fEccZ = (float)FindBeam.Position.DepthOffset;
        Prop.fRotation = (float)FindBeam.Position.RotationOffset;
      }
      return Prop;
    }
    /// <summary>
    /// Get Tekla beam object
    /// </summary>
    /// <param name="GUID">Tekla member GUID</param>
    /// <returns>Tekla member object</returns>
    public static Tekla.Structures.Model.Beam GetTeklaBeamObj(string GUID) {
      // Returns null when the GUID gives a negative ID or when the object found is not a Beam.
      TModel.TeklaModel = TModel.GetTeklaModel();
      Tekla.Structures.Identifier TeklaID = TModel.TeklaModel.GetIdentifierByGUID(GUID);
      if (TeklaID.ID < 0) {
        return null;
      }
      return TModel.TeklaModel.SelectModelObject(TeklaID) as Tekla.Structures.Model.Beam;
    }
    /// <summary>
    /// When update any modify to the Tekla Model this method have to be called then to change take effect
    /// </summary>
    /// <returns>True if OK</returns>
    public static bool TeklaModelCommitChanges() {
      // Uses the model handle fetched by the last call that refreshed TModel.TeklaModel.
      return TModel.TeklaModel.CommitChanges();
    }
    #endregion
    #region Modify
    /// <summary>
    /// Set Plane Secondary offset
    /// </summary>
    public static void SetfEccentricityY(ref Tekla.Structures.Model.Beam Beam, float fEccY) {
      // Plane and Depth are set to MIDDLE, so both PlaneOffset and the DepthOffset from SetTapered
      // are measured from the beam centre. Example: fEccY 25 puts the beam 25 from the centre in
      // the plane direction.
      Beam.Position.Plane = Position.PlaneEnum.MIDDLE;
      Beam.Position.Depth = Position.DepthEnum.MIDDLE;
      Beam.Position.PlaneOffset = fEccY;
    }
    /// <summary>
    /// Set RotationOffset
    /// </summary>
    public static void SetRotation(ref Tekla.Structures.Model.Beam Beam, float fRotate) {
      Beam.Position.RotationOffset = fRotate;
    }
    /// <summary>
    /// Set Tapered
    /// </summary>
    public static void SetTapered(ref Tekla.Structures.Model.Beam Beam, int nTaperedFormat, float fTaperedHS, float fTaperedHE, float fBeamSecH, float fBeamSecSz, float fEccentricityZ) {
      // Case 1 example: height 400, fBeamSecSz 150 and eccentricity 20 give 200 - 150 + 20 = 70.
      // Case 2: fTaperedHE 600, height 400, fBeamSecSz 150 and eccentricity 0 give -300 + 250 =
      // -50, with rotation BELOW. Case 3: fTaperedHE 600, fBeamSecSz 150 and eccentricity 20 give
      // 300 - 130 = 170. Cases 2 and 3 leave StartPointOffset.Dz unchanged.
      switch (nTaperedFormat) {
        case 1: //Same Profile on both ends
          Beam.Position.Rotation = Position.RotationEnum.TOP;
          Beam.Position.DepthOffset = fBeamSecH / 2 - fBeamSecSz + fEccentricityZ;
          Beam.StartPointOffset.Dz = 0;
          break;
        case 2: //Circular Profile
          Beam.Position.Rotation = Position.RotationEnum.BELOW;
          Beam.Position.DepthOffset = -fTaperedHE / 2 + (fBeamSecH - fBeamSecSz + fEccentricityZ);
          break;
        case 3: //ScaledBuPLate
          Beam.Position.Rotation = Position.RotationEnum.TOP;
          Beam.Position.DepthOffset = fTaperedHE / 2 - (fBeamSecSz - fEccentricityZ);
          break;
        default:
          Beam.Position.Rotation = Position.RotationEnum.TOP;
          Beam.StartPointOffset.Dz = 0;
          // Any other format uses the Z eccentricity directly as the depth offset, with rotation
          // TOP.
          Beam.Position.DepthOffset = fEccentricityZ;
          break;
      }
    }
    /// <summary>
    /// Set layer number to tekla parameter class
    /// </summary>
    public static void SetClass(ref Tekla.Structures.Model.Beam Beam, int nLayer) {
      // The layer number is converted to a Tekla class. GetBeams reverses this with Int32.TryParse.
      Beam.Class = VersionDefs.GetTeklaClass(nLayer).ToString();
    }
    /// <summary>
    /// Set curved beam
    /// </summary>
    public static void SetCurvedBeam(ref Tekla.Structures.Model.Beam Beam, float fRadius, int nCurveDir) {
      // A radius of 0 leaves the beam untouched. Otherwise the beam becomes the only UI selection,
      // because the dialog scripts in SetCurveBeam act on the selection. Commits before and after
      // the scripts store the beam and its new curve.
      if (fRadius != 0) {
        Tekla.Structures.Model.UI.ModelObjectSelector Obj = new Tekla.Structures.Model.UI.ModelObjectSelector();
        ArrayList ObjList = new ArrayList();
        ObjList.Add(Beam);
        Obj.Select(ObjList);
        TModel.TeklaModel.CommitChanges();
        SetCurveBeam(fRadius, nCurveDir);
        TModel.TeklaModel.CommitChanges();
        ObjList.Clear();
      }
    } 
    #endregion
    #endregion
  }
}
