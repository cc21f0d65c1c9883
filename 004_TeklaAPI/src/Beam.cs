using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System.Drawing;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using System.Collections;

namespace TeklaAPI
{
    /// <summary>
    /// The class shares its name with the API beam type, so inside it the API type is always
    /// written with its full namespace. All state lives in static fields shared between calls.
    /// </summary>
    public class Beam
    {
        public static Model TeklaModel = null;
        public static System.Drawing.Color cBeamColor;
        public static List<Defs.BeamPar> Beams = null;
        public static Defs.BeamPar BS;

        public static string strProfType;
        public static string strProfSubType;
        public static string[] strProfileParameters;

        public static double dFlangeWidth1;
        public static double dFlangeWidth2;
        public static double dFlangeThickness1;
        public static double dFlangeThickness2;
        public static double dWebThickness;
        public static double dRoundingRadius1;
        public static double dRoundingRadius2;
        public static double dWebDistance;
        public static double dCantilever;
        public static double dSPOffsetX;
        public static double dSPOffsetY;
        public static double dSPOffsetZ;
        public static double dEPOffsetX;
        public static double dEPOffsetY;
        public static double dEPOffsetZ;
        public static double dCenterOfGrav;
        public static int nTaperedFormat = 0;
        public static double dDiameter;
        public static double dPlateThickness;
        public static double dEdgeFold1;
        public static double dEdgeFold2;
        public static double dFoldAngle;
        public static double dStiffenerDimension;
        public static int nSecDataLength = 0;
        public static Tekla.Structures.Geometry3d.Point StartPoint = null;
        public static Tekla.Structures.Geometry3d.Point EndPoint = null;

        /// <summary>
        /// Places one beam and returns its model ID. A return of 0 means no open model or no
        /// connection, and -1 means the insert was refused. The nTaperedFormat parameter hides the
        /// static field of the same name, so Add never changes that field.
        /// </summary>
        public static int Add(ref Defs.t_Vector vStartVector, ref Defs.t_Vector vEndVector, ref float fEccentricityY, ref float fEccentricityZ,
                   ref float fRotate, string strSecName, string strMaterial, string strBeamName, int nLayer, int nTaperedFormat,
                   ref float fTaperedHS, ref float fTaperedHE, ref float fBeamSecH, ref float fBeamSecSz, int nCurveDir, ref float fRadius)
        {
            if (TModel.CheckModelOpen() == 0)
                return 0;

            TeklaModel = new Model();
            ArrayList ArrExport = new ArrayList();

            // External coordinates are moved into the model frame by removing the reference point
            // and adding the model origin. Example: x 5000, csRefPoint.X 1000 and TeklaOrigo.X 200
            // give 4200.
            double dStartPointX = vStartVector.x - TModel.csRefPoint.X + TModel.TeklaOrigo.X;
            double dStartPointY = vStartVector.y - TModel.csRefPoint.Y + TModel.TeklaOrigo.Y;
            double dStartPointZ = vStartVector.z - TModel.csRefPoint.Z + TModel.TeklaOrigo.Z;
            double dEndPointX = vEndVector.x - TModel.csRefPoint.X + TModel.TeklaOrigo.X;
            double dEndPointY = vEndVector.y - TModel.csRefPoint.Y + TModel.TeklaOrigo.Y;
            double dEndPointZ = vEndVector.z - TModel.csRefPoint.Z + TModel.TeklaOrigo.Z;

            if (TeklaModel.GetConnectionStatus())
            {
                Tekla.Structures.Model.Beam Beam = new Tekla.Structures.Model.Beam(
                    new Tekla.Structures.Geometry3d.Point(dStartPointX, dStartPointY, dStartPointZ),
                    new Tekla.Structures.Geometry3d.Point(dEndPointX, dEndPointY, dEndPointZ));
                Tekla.Structures.Model.UI.ModelObjectSelector MOselect = new Tekla.Structures.Model.UI.ModelObjectSelector();

                Beam.Profile.ProfileString = strSecName.ToString();
                Beam.Name = strBeamName.ToString();
                Beam.Material.MaterialString = strMaterial.ToString();
                Beam.Position.RotationOffset = fRotate;

                // Each tapered format turns the section heights and the Z eccentricity into a
                // depth offset measured from the middle, since Depth is set to MIDDLE below.
                switch (nTaperedFormat)
                {
                    case 1:     // Start = high
                        Beam.Position.Rotation = Position.RotationEnum.TOP;
                        // Example: fBeamSecH 400, fBeamSecSz 150 and fEccentricityZ 0 give a depth
                        // offset of 50.
                        Beam.Position.DepthOffset = fBeamSecH / 2 - fBeamSecSz + fEccentricityZ; ;
                        // The start is raised by half the height difference. Example: fTaperedHS
                        // 300 and fTaperedHE 500 give Dz 100.
                        Beam.StartPointOffset.Dz = (fTaperedHE - fTaperedHS) / 2;
                        break;
                    case 2:     // End = high
                        Beam.Position.Rotation = Position.RotationEnum.BELOW;
                        // Example: fTaperedHE 500, fBeamSecH 400, fBeamSecSz 150 and
                        // fEccentricityZ 0 give -250 + 250 = 0. Cases 2 and 3 leave
                        // StartPointOffset.Dz as the new beam has it.
                        Beam.Position.DepthOffset = -fTaperedHE / 2 + (fBeamSecH - fBeamSecSz + fEccentricityZ);
                        break;
                    case 3:     // End = high
                        Beam.Position.Rotation = Position.RotationEnum.TOP;
                        // Example: fTaperedHE 500, fBeamSecSz 150 and fEccentricityZ 20 give 250 -
                        // 130 = 120.
                        Beam.Position.DepthOffset = fTaperedHE / 2 - (fBeamSecSz - fEccentricityZ);
                        break;
                    default:
                        // Without tapering, only the Z eccentricity moves the section, and
                        // Rotation is not set.
                        Beam.StartPointOffset.Dz = 0;
                        Beam.Position.DepthOffset = fEccentricityZ;
                        break;
                }
                // Plane and depth are forced to MIDDLE after the switch, so PlaneOffset and
                // DepthOffset count from the section centre. On read-back, GetBeamDepth and
                // GetBeamPlane return such offsets unchanged.
                Beam.Position.Plane = Position.PlaneEnum.MIDDLE;
                Beam.Position.Depth = Position.DepthEnum.MIDDLE;
                Beam.Position.PlaneOffset = fEccentricityY;

                // The class holds the layer number, and GetBeams parses it back with int.Parse.
                Beam.Class = VersionDefs.GetTeklaClass(nLayer).ToString();

                try
                {
                    // On failure the message names the beam, and -1 is returned before
                    // CommitChanges is reached.
                    Beam.Insert();
                }
                catch (Exception Exc)
                {
                    string errStr = "Could not insert Beam. (" + strBeamName;
                    errStr += ")\n";
                    errStr += Exc.Message;
                    MessageBox.Show(errStr);
                    return -1;
                }

                // The insert is committed here so the new beam appears in the model.
                TeklaModel.CommitChanges();

                return Beam.Identifier.ID;
            }
            return 0;
        }
        /// <summary>
        /// Works through the UI rather than the object API. It opens the part dialog for the
        /// current selection in the window "View_01 window_1", writes the curve direction, radius
        /// and segment count, then applies and closes. The beam must already be selected there.
        /// Modify applies the values and cancel only closes the dialog, so the last two calls must
        /// stay in this order.
        /// </summary>
        public static void SetCurveBeam(float fRadius, int nCurvedir)
        {
            TeklaStructures.Connect();
            TeklaStructures.ExecuteScript("akit.Callback(\"acmd_display_selected_object_dialog\", \"\", \"View_01 window_1\");");
            TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"beam_curve\", \"" + nCurvedir + "\");");
            // The float becomes text with the current culture, so the decimal separator follows
            // the machine's settings.
            TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"radius\", \"" + fRadius + "\");");
            TeklaStructures.ExecuteScript("akit.ValueChange(\"part_attrib\", \"no_of_segments\", \"59\");");    // segmentierung aendern
            TeklaStructures.ExecuteScript("akit.PushButton(\"dia_pa_modify\", \"part_attrib\");");
            TeklaStructures.ExecuteScript("akit.PushButton(\"dia_pa_cancel\", \"part_attrib\");");
        }
        public static void GetImportBeams(bool bAllBeams)
        {
            GetBeams(bAllBeams);
        }
        public static Defs.BeamPar[] GetBeamsObj()
        {
            // Beams is null until GetBeams or GetImportBeams has run, so calling this or
            // GetBeamsLength first throws NullReferenceException.
            return Beams.ToArray();
        }
        public static int GetBeamsLength()
        {
            return Beams.Count;
        }

        // ==== get selected Beams ====
        public static void GetBeams(bool bAllBeams)
        {
            // A new list is made on each call, so arrays taken earlier with GetBeamsObj keep the
            // old result.
            Beams = new List<Defs.BeamPar>();

            TeklaModel = new Model();

            ModelObjectEnumerator Ite = null;
            // Walks either every object in the model or only the current UI selection.
            if (bAllBeams == true)
                Ite = TeklaModel.GetModelObjectSelector().GetAllObjects();
            else
            {
                Tekla.Structures.Model.UI.ModelObjectSelector MOselect = new Tekla.Structures.Model.UI.ModelObjectSelector();
                Ite = MOselect.GetSelectedObjects();
            }

            Tekla.Structures.Model.Beam B = new Tekla.Structures.Model.Beam();
            while (Ite.MoveNext())
            {
                // as gives null for any object that is not a Beam, so such objects are skipped.
                B = (Ite.Current as Tekla.Structures.Model.Beam);
                if (B != null)
                {
                    // BS is one static record reused for every beam. Any field not written again
                    // in this pass keeps the previous beam's value.
                    BS.strGUID = B.Identifier.GUID.ToString();
                    BS.ID = B.Identifier.ID;
                    BS.strBeamName = B.Name;
                    // The class must be an integer string. Otherwise int.Parse throws and GetBeams
                    // stops, leaving only the beams read so far in Beams.
                    BS.nLayer = int.Parse(B.Class);
                    VersionDefs.GetObjColor(B.Class, ref cBeamColor);
                    BS.nBeamColorR = cBeamColor.R;
                    BS.nBeamColorG = cBeamColor.G;
                    BS.nBeamColorB = cBeamColor.B;
                    BS.strMaterial = B.Material.MaterialString;
                    BS.strSecName = B.Profile.ProfileString;
                    // BeamProfile must run before the point and position steps, because it sets
                    // strProfType, the heights in BS, the flange widths and nTaperedFormat, and
                    // those steps read them. It also relies on BS.strSecName being set on the line
                    // above, since the box, tube, C, U and Z branches test the section name.
                    BeamProfile(ref B);

                    // These points stay in model coordinates, because the csRefPoint and
                    // TeklaOrigo shift that Add applies is not undone here. The helpers return
                    // Vector, which the API derives from Point, so they can be stored directly.
                    StartPoint = GetStartPoint(ref B);
                    EndPoint = GetEndPoint(ref B);
                    // Angle profiles are exported with start and end swapped. Every other type
                    // keeps the model direction, including the ones BeamProfile renames to "BOX".
                    if (strProfType == "L")
                    {
                        BS.dStartPointX = EndPoint.X;
                        BS.dStartPointY = EndPoint.Y;
                        BS.dStartPointZ = EndPoint.Z;
                        BS.dEndPointX = StartPoint.X;
                        BS.dEndPointY = StartPoint.Y;
                        BS.dEndPointZ = StartPoint.Z;
                    }
                    else
                    {
                        BS.dStartPointX = StartPoint.X;
                        BS.dStartPointY = StartPoint.Y;
                        BS.dStartPointZ = StartPoint.Z;
                        BS.dEndPointX = EndPoint.X;
                        BS.dEndPointY = EndPoint.Y;
                        BS.dEndPointZ = EndPoint.Z;
                    }

                    GetBeamPosition(ref B, strProfType);
                    B.GetReportProperty("RADIUS", ref BS.dRadius);
                    B.GetReportProperty("CURVED_DIR", ref BS.nCurveDir);
                    Beams.Add(BS);
                }
            }
        }
        // ==== get start and endpoints from beams
        private static Tekla.Structures.Geometry3d.Vector GetStartPoint(ref Tekla.Structures.Model.Beam B)
        {
            Tekla.Structures.Geometry3d.Vector Point = new Tekla.Structures.Geometry3d.Vector(0, 0, 0);

            Tekla.Structures.Geometry3d.Vector vCSAxisX = B.GetCoordinateSystem().AxisX;
            Tekla.Structures.Geometry3d.Vector vCSAxisY = B.GetCoordinateSystem().AxisY;
            // The third axis is X cross Y. Dx is applied along X, Dz along Y, and Dy against X
            // cross Y. Example: axes X (1,0,0) and Y (0,1,0) with offsets Dx 10, Dy 20, Dz 30 move
            // the point by (10, 30, -20).
            Tekla.Structures.Geometry3d.Vector vCSAxisZ = vCSAxisX.Cross(vCSAxisY);
            // Normalize with a length scales the axis to that offset, so each axis becomes the
            // displacement along it. A zero offset gives a zero vector.
            vCSAxisX.Normalize(B.StartPointOffset.Dx);
            vCSAxisZ.Normalize(B.StartPointOffset.Dy);
            vCSAxisY.Normalize(B.StartPointOffset.Dz);

            Point.X = B.StartPoint.X + vCSAxisX.X - vCSAxisZ.X + vCSAxisY.X;
            Point.Y = B.StartPoint.Y + vCSAxisX.Y - vCSAxisZ.Y + vCSAxisY.Y;
            Point.Z = B.StartPoint.Z + vCSAxisX.Z - vCSAxisZ.Z + vCSAxisY.Z;

            return Point;
        }
        private static Tekla.Structures.Geometry3d.Vector GetEndPoint(ref Tekla.Structures.Model.Beam B)
        {
            // Built the same way as GetStartPoint, but from the end point and EndPointOffset.
            Tekla.Structures.Geometry3d.Vector Point = new Tekla.Structures.Geometry3d.Vector(0, 0, 0);

            Tekla.Structures.Geometry3d.Vector vCSAxisX = B.GetCoordinateSystem().AxisX;
            Tekla.Structures.Geometry3d.Vector vCSAxisY = B.GetCoordinateSystem().AxisY;
            Tekla.Structures.Geometry3d.Vector vCSAxisZ = vCSAxisX.Cross(vCSAxisY);
            vCSAxisX.Normalize(B.EndPointOffset.Dx);
            vCSAxisZ.Normalize(B.EndPointOffset.Dy);
            vCSAxisY.Normalize(B.EndPointOffset.Dz);

            Point.X = B.EndPoint.X + vCSAxisX.X - vCSAxisZ.X + vCSAxisY.X;
            Point.Y = B.EndPoint.Y + vCSAxisX.Y - vCSAxisZ.Y + vCSAxisY.Y;
            Point.Z = B.EndPoint.Z + vCSAxisX.Z - vCSAxisZ.Z + vCSAxisY.Z;

            return Point;
        }
        // ==== Beam Position and Rotate
        private static void GetBeamPosition(ref Tekla.Structures.Model.Beam B, string strProfType)
        {
            // Maps the beam's rotation, plane and depth to the other tool's rotation angle and Y/Z
            // eccentricity. C, Z and U share one sign pattern, L has another, and all other types,
            // "BOX" included, use the default. For FRONT and BACK the depth extent comes from the
            // flange widths and the plane extent from the heights; for TOP and BELOW it is the
            // reverse.
            switch (strProfType)
            {
                case "C":
                case "Z":
                case "U":
                    switch (B.Position.Rotation)
                    {
                        case Position.RotationEnum.FRONT:
                            // Example: RotationOffset 30 with FRONT gives 120 here, but -60 in the
                            // default branch.
                            BS.dRotate = B.Position.RotationOffset + 90;
                            BS.dEccentricityY = GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
                            // The taper correction is added for C, Z, U and L, and subtracted in
                            // the default branch.
                            BS.dEccentricityZ = -GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
                            break;
                        case Position.RotationEnum.BACK:
                            BS.dRotate = B.Position.RotationOffset - 90;
                            BS.dEccentricityY = -GetBeamDepth(ref B, dFlangeWidth1, dFlangeWidth2);
                            BS.dEccentricityZ = GetBeamPlane(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
                            break;
                        case Position.RotationEnum.BELOW:
                            BS.dRotate = B.Position.RotationOffset;
                            BS.dEccentricityZ = GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
                            BS.dEccentricityY = GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
                            break;
                        case Position.RotationEnum.TOP:
                            BS.dRotate = B.Position.RotationOffset - 180;
                            BS.dEccentricityZ = -GetBeamDepth(ref B, BS.dHeight1, BS.dHeight2) + GetBeamTapered(nTaperedFormat);
                            BS.dEccentricityY = -GetBeamPlane(ref B, dFlangeWidth1, dFlangeWidth2);
                            break;
                    }
                    break;
                case "L":
                    switch (B.Position.Rotation)
                    {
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
                    }
                    break;
                default:
                    switch (B.Position.Rotation)
                    {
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
        // ==== Differentiate of 100 = high ====
        private static double GetBeamTapered(int nTaperedFormat)
        {
            double ret = 0;
            switch (nTaperedFormat)
            {
                case 0: //Normal
                    ret = 0;
                    break;
                case 1: //HighStart
                    ret = BS.dHeight2 / 2 - BS.dHeight1 / 2;
                    break;
            }
            return ret;
        }
        // ==== Depth position ====
        private static double GetBeamDepth(ref Tekla.Structures.Model.Beam B, double dValue1, double dValue2)
        {
            // MIDDLE returns the offset as is, FRONT adds half the larger extent, and BEHIND
            // negates that sum. Example: offset 10 with extents 300 and 500 gives 260 for FRONT
            // and -260 for BEHIND. Any other depth value gives 0.
            double ret = 0;
            switch (B.Position.Depth)
            {
                case Position.DepthEnum.MIDDLE:
                    ret = B.Position.DepthOffset;
                    break;
                case Position.DepthEnum.FRONT:
                    ret = B.Position.DepthOffset + Max(dValue1, dValue2) / 2;
                    break;
                case Position.DepthEnum.BEHIND:
                    ret = -B.Position.DepthOffset - Max(dValue1, dValue2) / 2;
                    break;
            }
            return ret;
        }
        // ==== Plane position ====
        private static double GetBeamPlane(ref Tekla.Structures.Model.Beam B, double dValue1, double dValue2)
        {
            // MIDDLE returns the offset, LEFT adds half the larger extent, and RIGHT negates that
            // sum. Example: offset 10 with widths 200 and 200 gives 110 for LEFT and -110 for
            // RIGHT.
            double ret = 0;
            switch (B.Position.Plane)
            {
                case Position.PlaneEnum.MIDDLE:
                    ret = B.Position.PlaneOffset;
                    break;
                case Position.PlaneEnum.RIGHT:
                    ret = -B.Position.PlaneOffset - Max(dValue1, dValue2) / 2;
                    break;
                case Position.PlaneEnum.LEFT:
                    ret = B.Position.PlaneOffset + Max(dValue1, dValue2) / 2;
                    break;

            }
            return ret;
        }
        // ==== Beam Profiles ====
        private static void BeamProfile(ref Tekla.Structures.Model.Beam B)
        {
            // Reads the profile type, sizes and a macro code into the statics and BS. Catalog
            // profiles get only height, width and a code for U (15) or L (3). Parametric profiles
            // also get SecData in a fixed order per code, with nSecDataLength giving the count
            // used. A code of -1 means the profile is not exported.
            strProfType = "";
            strProfSubType = "";

            bool bUsedByCatalog = false;

            Profile Profile = B.Profile;
            LibraryProfileItem Item = new LibraryProfileItem();
            // Select succeeds only for profiles found in the profile catalog. Everything else goes
            // down the parametric path.
            if (Item.Select(Profile.ProfileString))
                bUsedByCatalog = true;
            else
                bUsedByCatalog = false;

            Item.IsProfileUserDefined();
            Item.IsProfileUserParametric();

            B.GetReportProperty("PROFILE_TYPE", ref strProfType);
            B.GetReportProperty("PROFILE.SUBTYPE", ref strProfSubType);

            // New arrays for every beam, so SecData never carries over from the previous one.
            // Unused entries stay 0.
            BS.SecData = new float[16];
            BS.SecDataExtra = new float[16];
            nTaperedFormat = 0;
            nSecDataLength = 0;

            if (!bUsedByCatalog)
            {   // not used by catalog
                // Sizes start at -1 so CheckSecData can tell when a branch did not read them.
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

                if (strProfType == "I" && strProfSubType != "Hot rolled")
                {
                    BS.nMacroCode = 101;
                    switch (strProfSubType)
                    {
                        case "Welded symmetrical":
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                            break;
                        case "Welded symmetrical, altering height":
                            B.GetReportProperty("PROFILE.HEIGHT_1", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT_2", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                            nTaperedFormat = 1;
                            break;
                        case "Welded unsymmetrical":
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                            break;
                        case "Welded unsymmetrical, altering height":
                            B.GetReportProperty("PROFILE.HEIGHT_1", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT_2", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                            nTaperedFormat = 1;
                            break;
                        default:
                            BS.nMacroCode = -1;
                            break;
                    }
                    BS.SecData[0] = (float)dFlangeWidth1;
                    BS.SecData[1] = (float)dFlangeThickness1;
                    // The smaller of the two heights is sent. Example: 300 and 500 give 300.
                    if (BS.dHeight1 <= BS.dHeight2)
                        BS.SecData[2] = (float)BS.dHeight1;
                    else
                        BS.SecData[2] = (float)BS.dHeight2;
                    BS.SecData[3] = (float)dWebThickness;
                    BS.SecData[4] = (float)dFlangeWidth2;
                    BS.SecData[5] = (float)dFlangeThickness2;
                    nSecDataLength = 6;
                }
                else if (BS.strSecName.Contains("HK") || BS.strSecName.Contains("WB") ||
                         BS.strSecName.Contains("BODEN") || BS.strSecName.Contains("RING"))
                {
                    strProfType = "BOX";
                    BS.nMacroCode = 102;
                    switch (strProfSubType)
                    {
                        case "Symmetrical":
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeThickness2);
                            B.GetReportProperty("PROFILE.CANTILEVER", ref dCantilever);
                            // The distance between the webs is the width minus both cantilevers
                            // and both webs. Example: 400 - 2 * (50 + 10) = 280.
                            dWebDistance = dFlangeWidth1 - 2 * (dCantilever + dWebThickness);
                            break;
                        case "Unsymmetrical":
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_1", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.FLANGE_WIDTH_2", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.WEB_THICKNESS", ref dWebThickness);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_1", ref dFlangeThickness1);
                            B.GetReportProperty("PROFILE.FLANGE_THICKNESS_2", ref dFlangeThickness2);
                            B.GetReportProperty("PROFILE.CANTILEVER", ref dCantilever);
                            // The narrower flange sets the web distance.
                            if (dFlangeWidth1 < dFlangeWidth2)
                                dWebDistance = dFlangeWidth1 - 2 * (dCantilever + dWebThickness);
                            else
                                dWebDistance = dFlangeWidth2 - 2 * (dCantilever + dWebThickness);
                            break;
                        default:
                            BS.nMacroCode = -1;
                            break;
                    }
                    BS.SecData[0] = (float)BS.dHeight1;
                    // Both flange widths are overwritten with the narrower one. GetBeamPosition
                    // reads these later, so box positions use the narrower flange.
                    if (dFlangeWidth1 < dFlangeWidth2)
                    {
                        BS.SecData[1] = (float)dFlangeWidth1;
                        dFlangeWidth2 = dFlangeWidth1;
                    }
                    else
                    {
                        BS.SecData[1] = (float)dFlangeWidth2;
                        dFlangeWidth1 = dFlangeWidth2;
                    }

                    BS.SecData[2] = (float)dWebDistance;
                    BS.SecData[3] = (float)dFlangeThickness1;
                    BS.SecData[4] = (float)dFlangeThickness2;
                    BS.SecData[5] = (float)dWebThickness;
                    BS.SecData[6] = (float)dWebThickness;
                    nSecDataLength = 7;
                }
                else if (strProfType == "RO")
                {
                    if (!BS.strSecName.Contains("BF") || !BS.strSecName.Contains("EB") || !BS.strSecName.Contains("CU"))
                    {
                        BS.nMacroCode = 108;
                        switch (strProfSubType)
                        {
                            case "Circular":
                                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight1);
                                B.GetReportProperty("PROFILE.DIAMETER", ref dDiameter);
                                B.GetReportProperty("PROFILE.DIAMETER", ref BS.dHeight2);
                                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth1);
                                B.GetReportProperty("PROFILE.DIAMETER", ref dFlangeWidth2);
                                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                                break;
                            case "Circular, tapered":
                                B.GetReportProperty("PROFILE.DIAMETER_1", ref BS.dHeight1);
                                B.GetReportProperty("PROFILE.DIAMETER_1", ref dFlangeWidth1);
                                B.GetReportProperty("PROFILE.DIAMETER_1", ref dDiameter);
                                B.GetReportProperty("PROFILE.DIAMETER_2", ref BS.dHeight2);
                                B.GetReportProperty("PROFILE.DIAMETER_2", ref dFlangeWidth2);
                                // For a tapered tube the smaller diameter is sent. Example: 300
                                // and 250 give 250.
                                if (BS.dHeight2 <= BS.dHeight1)
                                    dDiameter = BS.dHeight2;
                                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                                BS.nTaperedFormat = 1;
                                break;

                            default:
                                BS.nMacroCode = -1;
                                break;
                        }
                        BS.SecData[0] = (float)dDiameter;
                        BS.SecData[1] = (float)dPlateThickness;
                        nSecDataLength = 2;
                    }
                    else
                        BS.nMacroCode = -1;
                }
                else if (strProfType == "C" && BS.strSecName.Contains("CC"))
                {
                    B.GetReportProperty("PROFILE.FOLD_ANGLE", ref dFoldAngle);
                    B.GetReportProperty("PROFILE.STIFFENER_DIMENSION", ref dStiffenerDimension);
                    B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
                    // Only a plain edge fold qualifies: a nonzero edge fold with no fold angle and
                    // no stiffener. Any other C profile gets -1.
                    if (dEdgeFold1 != 0 && dFoldAngle == 0 && dStiffenerDimension == 0 && BS.strSecName.Contains("CC"))
                    {
                        BS.nMacroCode = 105;
                        switch (strProfSubType)
                        {
                            case "Symmetrical":
                                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                                B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                                B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
                                // The symmetric C has one edge fold, copied here so the Min below
                                // sees two equal values.
                                dEdgeFold2 = dEdgeFold1;
                                break;
                            case "Unsymmetrical":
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
                        // Example: flange widths 80 and 60 give 60.
                        BS.SecData[0] = (float)Min(dFlangeWidth1, dFlangeWidth2);
                        BS.SecData[1] = (float)BS.dHeight1;
                        BS.SecData[2] = (float)Min(dEdgeFold1, dEdgeFold2);
                        BS.SecData[3] = (float)dPlateThickness;
                        nSecDataLength = 4;
                    }
                    else
                        BS.nMacroCode = -1;
                }
                else if (strProfType == "U")
                {
                    if (BS.strSecName.Contains("BLU") || BS.strSecName.Contains("BLC"))
                    {
                        // BLC is tested before BLU, so a name containing both gets code 119.
                        if (BS.strSecName.Contains("BLC"))
                        {
                            BS.nMacroCode = 119;
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                            BS.SecData[0] = (float)BS.dHeight1;
                            BS.SecData[1] = (float)dPlateThickness;
                            BS.SecData[2] = (float)Min(dFlangeWidth1, dFlangeWidth2);
                            BS.SecData[3] = (float)dPlateThickness;
                            BS.SecData[4] = (float)Min(dFlangeWidth1, dFlangeWidth2);
                            BS.SecData[5] = (float)dPlateThickness;
                            nSecDataLength = 6;
                        }
                        else if (BS.strSecName.Contains("BLU"))
                        {
                            BS.nMacroCode = 104;
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                            BS.SecData[0] = (float)BS.dHeight1;
                            BS.SecData[1] = (float)Min(dFlangeWidth1, dFlangeWidth2);
                            BS.SecData[2] = (float)Min(dFlangeWidth1, dFlangeWidth2);
                            BS.SecData[3] = (float)dPlateThickness;
                            nSecDataLength = 4;
                        }
                        else
                            BS.nMacroCode = -1;
                    }
                    else
                        BS.nMacroCode = -1;
                }
                else if (strProfType == "Z" && BS.strSecName.Contains("ZZ"))
                {
                    BS.nMacroCode = 106;
                    dFoldAngle = 0;
                    switch (strProfSubType)
                    {
                        case "Symmetrical":
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                            B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight2);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                            B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth2);
                            B.GetReportProperty("PROFILE.PLATE_THICKNESS", ref dPlateThickness);
                            B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold1);
                            B.GetReportProperty("PROFILE.EDGE_FOLD", ref dEdgeFold2);
                            break;
                        case "Unsymmetrical":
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
                    BS.SecData[0] = (float)BS.dHeight1;
                    BS.SecData[1] = (float)dFlangeWidth1;
                    BS.SecData[2] = (float)dFlangeWidth2;
                    BS.SecData[3] = (float)Min(dEdgeFold1, dEdgeFold2);
                    BS.SecData[4] = (float)dFoldAngle;
                    BS.SecData[5] = (float)dPlateThickness;
                    nSecDataLength = 6;
                }
                else if (strProfType == "RU")
                {
                    // Only the diameter is sent for this type.
                    BS.nMacroCode = 114;
                    switch (strProfSubType)
                    {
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
                    BS.SecData[0] = (float)dDiameter;
                    nSecDataLength = 1;
                }
                else
                    BS.nMacroCode = -1;

                // A failed check sets the code to -1 only when a branch had set one. Profiles
                // already at -1 are left as they are.
                if (CheckSecData(nSecDataLength, BS.SecData) == false)
                    if (BS.nMacroCode != -1)
                    {
                        BS.nMacroCode = -1;
                        return;
                    }
            }
            else
            {
                switch (strProfType)
                {
                    case "U":
                        BS.nMacroCode = 15;
                        break;
                    case "L":
                        BS.nMacroCode = 3;
                        break;
                    default:
                        BS.nMacroCode = -1;
                        break;
                }

                // Catalog profiles report a single height and width, copied so both ends and both
                // flanges read the same.
                B.GetReportProperty("PROFILE.HEIGHT", ref BS.dHeight1);
                BS.dHeight2 = BS.dHeight1;
                B.GetReportProperty("PROFILE.WIDTH", ref dFlangeWidth1);
                dFlangeWidth2 = dFlangeWidth1;
            }
        }
        /// <summary>
        /// Returns false if any of the 16 entries is -1, or if any of the first nLength entries is
        /// 0. Entries past nLength are 0, so only the -1 test applies to them. Example: nLength 4
        /// with SecData[2] equal to 0 fails.
        /// </summary>
        private static bool CheckSecData(int nLength, float[] SecData)
        {
            foreach (float d in SecData)
            {
                float tmp = d;
                if (tmp == (float)-1)
                    return false;
            }
            for (int i = 0; i < nLength; i++)
            {
                if (SecData[i] == 0)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Ties return the first value. A NaN in either argument returns the second.
        /// </summary>
        private static double Min(double value1, double value2)
        {
            if (value1 <= value2)
                return value1;
            return value2;
        }
        /// <summary>
        /// Ties return the first value. A NaN in either argument returns the second.
        /// </summary>
        private static double Max(double value1, double value2)
        {
            if (value1 >= value2)
                return value1;
            return value2;
        }
    }
}
