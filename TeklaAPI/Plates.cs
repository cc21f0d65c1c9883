/*
 * Adds plates to a Tekla Structures model and reads contour plates back out of it. ColumnPlate.Add
 * places a detail component at the start point of a beam found by its ID and fills its attributes
 * from a plate-connection record. ContourPlate builds a new plate in steps through the shared
 * static cPlate: CreateNewPlate first, then AddPoint for each corner, then AddPlate.
 * GetContourPlates reads contour plates from the whole model or from the current selection into
 * ContourPlates. For each plate it fills the shared CPS record, and GetCPPoints and GetVertex
 * supply the solid's distinct face vertices.
 */
using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;

using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Solid;

namespace TeklaAPI
{
    public class ColumnPlate
    {
        /// <summary>
        /// Returns the result of Insert, but the model is committed whether or not the insert
        /// succeeded.
        /// </summary>
        public static bool Add(ref Defs.t_PlateCon RP, string strEndPlateMaterialData, string strBoltRowPosition, string strBoltMaterialData)
        {
            Tekla.Structures.Model.Model Model = TModel.GetTeklaModel();
            double X = 0.0, Y = 0.0, Z = 0.0;

            // The reference point is the beam's start, read through the report properties START_X,
            // START_Y and START_Z; any that cannot be read stay at 0.
            Tekla.Structures.Model.ModelObject Obj = Model.SelectModelObject(new Identifier(RP.nBeam_ID));
            Obj.GetReportProperty("START_X", ref X);
            Obj.GetReportProperty("START_Y", ref Y);
            Obj.GetReportProperty("START_Z", ref Z);

            Tekla.Structures.Geometry3d.Point point = new Tekla.Structures.Geometry3d.Point(X, Y, Z);

            Tekla.Structures.Model.Detail Plate = new Tekla.Structures.Model.Detail();
            Plate.SetPrimaryObject(Obj);
            Plate.SetReferencePoint(point);
            Plate.Number = 1042;
            // The attributes saved under "standard" are loaded first, so the settings and
            // SetAttribute calls that follow come after them.
            Plate.LoadAttributesFromFile("standard");

            Plate.UpVector = new Vector(1000, 0, 0);
            Plate.PositionType = PositionTypeEnum.COLLISION_PLANE;
            Plate.DetailType = DetailTypeEnum.INTERMEDIATE;
            Plate.AutoDirectionType = AutoDirectionTypeEnum.AUTODIR_SEATING;
            Plate.Name = "Base Plate";
            Plate.Class = 99;

            // ConvertBoltType returns the converted bolt type, while ConvertMaterial rewrites the
            // material string in place through ref before it is passed as "mat".
            string sBoltType = Global.ConvertBoltType(strBoltMaterialData);
            Global.ConvertMaterial(ref strEndPlateMaterialData);

            Plate.SetAttribute("tpl1", RP.fEndPlatetp);
            Plate.SetAttribute("hpl1", RP.fEndPlatehp);
            Plate.SetAttribute("bpl1", RP.fEndPlatebp);
            Plate.SetAttribute("mat", strEndPlateMaterialData);
            Plate.SetAttribute("e1", -2147483648.0);
            Plate.SetAttribute("e2", -2147483648.0);
            // rw1 is set again further down to fEndPlatew1; the later call is the value that
            // stays.
            Plate.SetAttribute("rw1", -2147483648.0);

            Double dLwd;
            // The plate width less the edge distance w1 on both sides. For example, a width of 200
            // and a w1 of 50 give 100.
            dLwd = RP.fEndPlatebp - 2 * RP.fEndPlatew1;

            // Passed as text, with a decimal point whatever the culture.
            string strLdw = dLwd.ToString(System.Globalization.CultureInfo.InvariantCulture);
            Plate.SetAttribute("lwd", strLdw);
            Plate.SetAttribute("w2_size", RP.fWeldAwfu);
            Plate.SetAttribute("w2_size2", RP.fWeldAwfu);
            Plate.SetAttribute("w1_size", RP.fWeldAww);
            Plate.SetAttribute("w1_size2", RP.fWeldAww);

            Plate.SetAttribute("diameter", RP.fBoltDiameter);
            Plate.SetAttribute("screwdin", sBoltType);

            // nb takes the number of bolt rows, while lbd takes the row positions string exactly
            // as the caller passed it.
            Plate.SetAttribute("nb", RP.nBoltRowNumber);
            Plate.SetAttribute("rw1", RP.fEndPlatew1);
            Plate.SetAttribute("lbd", strBoltRowPosition);

            Plate.SetAttribute("rb1", RP.fe1);

            Plate.SetAttribute("ctab1", 1);

            bool bStatus = Plate.Insert();
            Model.CommitChanges();
            if (bStatus)
                return true;
            else
                return false;
        }

    }

    /// <summary>
    /// Every member is static, so a plate under construction, the last-read plate record and the
    /// vertex lists are shared by all callers and overwritten by each new plate.
    /// </summary>
    public class ContourPlate
    {
        public static List<Tekla.Structures.Geometry3d.Point> CPContourPointsList= new List<Tekla.Structures.Geometry3d.Point>();

        public static Tekla.Structures.Model.ContourPlate cPlate;
        public static System.Drawing.Color cCPColor;

        public static Defs.ContourPlatePar CPS;
        public static List<Defs.ContourPlatePar> ContourPlates;

        /// <summary>
        /// Per-plate coordinate lists. GetCPPoints recreates them for each plate, and GetVertex
        /// appends one entry per distinct vertex, keeping the three lists index-aligned.
        /// </summary>
        public static List<double> CPPointX;
        public static List<double> CPPointY;
        public static List<double> CPPointZ;

        public static List<double> dChamferX;
        public static List<double> dChamferY;
        public static List<double> dChamferDZ1;
        public static List<double> dChamferDZ2;

        /// <summary>
        /// MyList holds every face vertex of the current plate with repeats, MyFaceNormalList holds
        /// one face normal per vertex, and UniqueList holds each point of MyList once.
        /// </summary>
        public static List<Tekla.Structures.Geometry3d.Point> MyList = new List<Tekla.Structures.Geometry3d.Point>();
        public static List<Tekla.Structures.Geometry3d.Vector> MyFaceNormalList = new List<Tekla.Structures.Geometry3d.Vector>();
        public static List<Tekla.Structures.Geometry3d.Point> UniqueList = new List<Tekla.Structures.Geometry3d.Point>();
    
        public static void GetImportContourPlates(bool bAllPlates)
        {
            GetContourPlates(bAllPlates);
        }


        /// <summary>
        /// Must come before AddPoint and AddPlate. It replaces cPlate, so any points added to an
        /// earlier, uninserted plate are dropped.
        /// </summary>
        public static bool CreateNewPlate()
        {
            cPlate = new Tekla.Structures.Model.ContourPlate();
            if (cPlate == null)
                return false;             
            else
                return true;
        }

        /// <summary>
        /// Does nothing when CreateNewPlate has not been called.
        /// </summary>
        public static void AddPoint(ref Defs.t_Vector Vector)
        {
            Tekla.Structures.Geometry3d.Point p;
            if (cPlate != null)
            {
                // Shifts the point from the local reference system into the model, as Beam.Add
                // does: it subtracts csRefPoint and, when an origin was picked, adds TeklaOrigo.
                Tekla.Structures.Geometry3d.Point origo = TModel.GetPickedOrigo();
                // For example, a point (1000, 0, 0) with csRefPoint (500, 0, 0) and a picked
                // origin of (0, 0, 10000) lands at (500, 0, 10000).
                p = new Tekla.Structures.Geometry3d.Point(Vector.x - TModel.csRefPoint.X + origo.X, 
                                Vector.y - TModel.csRefPoint.Y + origo.Y, 
                                Vector.z - TModel.csRefPoint.Z + origo.Z);

                ContourPoint contourPoint = new ContourPoint(p, null);
                cPlate.AddContourPoint(contourPoint);
            }
        }

        /// <summary>
        /// Uses the plate built by CreateNewPlate and AddPoint. The profile is "BL" plus the
        /// thickness, and both depth and plane are set to MIDDLE.
        /// </summary>
        public static bool AddPlate(string strMaterial, float fThickness)
        {
            Tekla.Structures.Model.Model Model = new Tekla.Structures.Model.Model();

            // The float is formatted in the current culture and any comma becomes a dot. For
            // example, 12.5 written as "12,5" gives the profile "BL12.5".
            String strThickness = fThickness.ToString();
            strThickness = strThickness.Replace(",", ".");
            cPlate.Material.MaterialString = strMaterial;
            cPlate.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.MIDDLE;
            cPlate.Position.Plane = Tekla.Structures.Model.Position.PlaneEnum.MIDDLE;
            string pl_string = "BL" + strThickness;
            cPlate.Profile.ProfileString = pl_string;
            // Changes are committed either way; a failed or throwing insert returns false.
            bool bRes = false;
            try
            {
                bRes = cPlate.Insert();
            }
            catch (System.Exception e)
            {
                string strError = "Could not insert Plate. (" + pl_string + ")\n" + e.Message;
            }
            return Model.CommitChanges() && bRes;
        }

        /// <summary>
        /// Valid only after GetContourPlates has run; until then ContourPlates is null.
        /// </summary>
        public static Defs.ContourPlatePar[] GetContourPlateObj()
        {
            return ContourPlates.ToArray();
        }

        public static int GetPlatesLength()
        {
            return ContourPlates.Count;
        }

        public static void GetContourPlates(bool bAllCP)
        {
            // Each call starts a new list, so the results of an earlier read are replaced.
            ContourPlates = new List<Defs.ContourPlatePar>();
            Tekla.Structures.Model.Model Model = TModel.GetTeklaModel();

            ModelObjectEnumerator moe;
            // bAllCP chooses between every object in the model and the objects the user has
            // selected in the model view.
            if (bAllCP)
                moe = Model.GetModelObjectSelector().GetAllObjects();
            else 
                moe = (new Tekla.Structures.Model.UI.ModelObjectSelector()).GetSelectedObjects();                
            while (moe.MoveNext())
            {
                // Objects of any other type in the enumeration are skipped.
                Tekla.Structures.Model.ContourPlate cp = moe.Current as Tekla.Structures.Model.ContourPlate;
                if (cp != null)
                {
                    CPS.strGUID = cp.Identifier.GUID.ToString();
                    CPS.ID = cp.Identifier.ID;
                    CPS.strCPName = cp.Profile.ProfileString;
                    // The thickness must be stored before GetCPDepth runs, because the depth of
                    // FRONT and BEHIND plates is computed from CPS.dCPThickness.
                    CPS.dCPThickness = GetCPThickness(CPS.strCPName);
                    CPS.strCPMaterial = cp.Material.MaterialString;

                    // A class that is not numeric reads as class 0.
                    Int32.TryParse(cp.Class, out CPS.nCPLayer);
                    // The color comes from the class number, passed as text, and is split into its
                    // red, green and blue parts.
                    Defs.GetObjColorOld(CPS.nCPLayer.ToString(), ref cCPColor);
                    CPS.nCPColorR = cCPColor.R;
                    CPS.nCPColorG = cCPColor.G;
                    CPS.nCPColorB = cCPColor.B;
                    // Fills CPS.CPPointX, CPPointY and CPPointZ with this plate's vertices.
                    GetCPPoints(ref cp);
                    CPS.dCPEccentricity = GetCPDepth(ref cp);

                    ContourPlates.Add(CPS);
                }
            }
        }

        /// <summary>
        /// Walks the plate's solid face by face, then loop by loop, then vertex by vertex, and
        /// collects each face's points before adding them to MyList. The distinct points go to
        /// CPPointX, CPPointY and CPPointZ in the order they are first met. These lists must
        /// already exist, which GetCPPoints ensures.
        /// </summary>
        public static void GetVertex(ref Tekla.Structures.Model.ContourPlate CP)
        {
            // The vertex lists hold one plate at a time.
            MyList.Clear();
            MyFaceNormalList.Clear();
            UniqueList.Clear();
            FaceEnumerator fe = CP.GetSolid().GetFaceEnumerator();
            while (fe.MoveNext() != false)
            {
                Tekla.Structures.Solid.Face F = fe.Current;
                if (F != null)
                {
                    List<Tekla.Structures.Geometry3d.Point> pointsList = new List<Tekla.Structures.Geometry3d.Point>();
                    LoopEnumerator le = F.GetLoopEnumerator();
                    while (le.MoveNext())
                    {
                        Tekla.Structures.Solid.Loop L = le.Current;
                        if (L != null)
                        {
                            VertexEnumerator ve = L.GetVertexEnumerator();
                            while (ve.MoveNext() != false)
                            {
                                Tekla.Structures.Geometry3d.Point p = ve.Current;
                                if (p != null)
                                {
                                    pointsList.Add(p);
                                    // Each vertex is paired with its face's normal. Because every
                                    // entry for one face is the same, the reordering below does
                                    // not break the pairing.
                                    MyFaceNormalList.Add(F.Normal);
                                }
                            }
                        }

                    }
                    // Reorders each face's first four vertices: after these two swaps the original
                    // order 0,1,2,3 becomes 0,3,1,2. A face with fewer than four vertices is read
                    // as it is.
                    if (pointsList.Count > 3)
                    {
                        Swap(pointsList, 1, 3);
                        Swap(pointsList, 2, 3);
                    }
                    MyList.AddRange(pointsList);
                }
            }
            // A vertex shared by several faces is kept only once, namely where List.Contains finds
            // no equal point already in UniqueList.
            foreach (Tekla.Structures.Geometry3d.Point p in MyList)
                if (!UniqueList.Contains(p))
                { 
                    UniqueList.Add(p);
                    CPPointX.Add(p.X);
                    CPPointY.Add(p.Y);
                    CPPointZ.Add(p.Z);
                }
        }

        public static void GetCPPoints(ref Tekla.Structures.Model.ContourPlate CP)
        {
            int nCP = CP.Contour.ContourPoints.Count;
            // New lists for each plate, so the arrays copied into CPS hold only this plate's
            // points.
            CPPointX = new List<double>();
            CPPointY = new List<double>();
            CPPointZ = new List<double>();
            GetVertex(ref CP);
            CPS.CPPointX = CPPointX.ToArray();
            CPS.CPPointY = CPPointY.ToArray();
            CPS.CPPointZ = CPPointZ.ToArray();
        }


        /// <summary>
        /// Turns the plate's depth position into an offset from its middle plane. For example, with
        /// DepthOffset 5 and a thickness of 20, FRONT gives 15, BEHIND gives -15 and MIDDLE gives
        /// 5. Any other depth value gives 0.
        /// </summary>
        private static double GetCPDepth(ref Tekla.Structures.Model.ContourPlate Obj)
        {
            double dDepth = 0;
            switch (Obj.Position.Depth)
            {
                case Tekla.Structures.Model.Position.DepthEnum.MIDDLE:
                    dDepth = Obj.Position.DepthOffset;
                    break;
                case Tekla.Structures.Model.Position.DepthEnum.FRONT:
                    dDepth = Obj.Position.DepthOffset + CPS.dCPThickness / 2;
                    break;
                case Tekla.Structures.Model.Position.DepthEnum.BEHIND:
                    dDepth = -Obj.Position.DepthOffset - CPS.dCPThickness / 2;
                    break;
            }
            return dDepth;
        }

        private static double GetCPThickness(string strName)
        {
            double fThickness = 0.0;
            // Takes the first number in the profile string. For example, "PL20" gives 20 and
            // "BL12.5" gives 12.5. A name with no digits gives 0.
            Regex rxAllNumbers = new Regex(@"\d+(\.\d+)?");
            Match match = rxAllNumbers.Match(strName);
            if (match.Success)
            {
                // The invariant culture makes the matched dot read as a decimal point whatever the
                // machine's culture.
                fThickness = double.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            return fThickness;
        }

        /// <summary>
        /// Exchanges the two entries in place. Both indices must be in range, which GetVertex
        /// ensures by swapping only when a face has more than three points.
        /// </summary>
        private static void Swap(List<Tekla.Structures.Geometry3d.Point> list, int indexA, int indexB)
        {
            Tekla.Structures.Geometry3d.Point tmp = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = tmp;
        }

    }
}
