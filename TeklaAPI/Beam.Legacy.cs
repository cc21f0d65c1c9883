using System;
using System.Windows.Forms;
using Tekla.Structures.Model;
using System.Collections;

namespace TeklaAPI
{
    /// <summary>
    /// The older form of Add, kept beside the one in Beam.cs: it returns the model ID instead of
    /// a report.
    /// </summary>
    public partial class Beam
    {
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

            TModel.TeklaModel = TModel.GetTeklaModel();

            // External coordinates are moved into the model frame by removing the reference point
            // and adding the model origin when one was picked, as in the other Add. Example: x 5000,
            // csRefPoint.X 1000 and TeklaOrigo.X 200 give 4200.
            Tekla.Structures.Geometry3d.Point origo = TModel.GetPickedOrigo();
            double dStartPointX = vStartVector.x - TModel.csRefPoint.X + origo.X;
            double dStartPointY = vStartVector.y - TModel.csRefPoint.Y + origo.Y;
            double dStartPointZ = vStartVector.z - TModel.csRefPoint.Z + origo.Z;
            double dEndPointX = vEndVector.x - TModel.csRefPoint.X + origo.X;
            double dEndPointY = vEndVector.y - TModel.csRefPoint.Y + origo.Y;
            double dEndPointZ = vEndVector.z - TModel.csRefPoint.Z + origo.Z;

            if (TModel.TeklaModel.GetConnectionStatus())
            {
                Tekla.Structures.Model.Beam Beam = new Tekla.Structures.Model.Beam(
                    new Tekla.Structures.Geometry3d.Point(dStartPointX, dStartPointY, dStartPointZ),
                    new Tekla.Structures.Geometry3d.Point(dEndPointX, dEndPointY, dEndPointZ));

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
                        Beam.Position.DepthOffset = fBeamSecH / 2 - fBeamSecSz + fEccentricityZ;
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

                // The class holds the layer number, and GetBeams parses it back with Int32.TryParse.
                Beam.Class = VersionDefs.GetTeklaClass(nLayer).ToString();

                try
                {
                    // On failure the message names the beam, and -1 is returned before
                    // CommitChanges is reached. An insert that the model refuses returns -1 too.
                    if (!Beam.Insert())
                        return -1;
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
                TModel.TeklaModel.CommitChanges();

                return Beam.Identifier.ID;
            }
            return 0;
        }
    }
}
