/*
 * Reads every grid in the open model into Defs.GridPar records, and inserts new grids through a
 * temporarily shifted and rotated work plane. GetGrid fills the shared static Grids list, which
 * GetGridsLength and GetGridObj then read, so GetGrid must run first; each call replaces the list.
 * CreateGrid saves the current work plane, sets an offset and rotated one when needed, inserts and
 * commits the grid, then restores the saved plane. GetAlpha measures a grid plane's direction in
 * radians, and RotateVectorXY turns the new axes by an angle in degrees about Z.
 */
using System.Collections.Generic;
using System;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using System.Windows.Forms;

namespace TeklaAPI {
    public class Grid {

        #region Variables
        /// <summary>
        /// Scratch records that GetGrid overwrites for each grid and plane it reads; afterwards
        /// they hold only the last ones built.
        /// </summary>
        public static Defs.GridPar GridItem;
        public static Defs.GridPlanePar GridPlaneItem;
        /// <summary>
        /// Set from TModel.GetTeklaModel() at the start of both GetGrid and CreateGrid.
        /// </summary>
        public static Tekla.Structures.Model.Model TeklaModel;
        /// <summary>
        /// Stays null until GetGrid first runs, so GetGridsLength and GetGridObj throw if called
        /// before then.
        /// </summary>
        public static List<Defs.GridPar> Grids;
        #endregion

        #region Retrieving info from grid objects
        public static int GetGridsLength() {
            return Grids.Count;
        }
        public static Defs.GridPar[] GetGridObj() {
            // GetGrid builds a new list on each call, so an array already returned here is not
            // changed by later calls.
            return Grids.ToArray();
        }
        /// <summary>
        /// Walks every object the selector returns and keeps only grids. For each grid it copies
        /// the identity, the coordinate and label strings and the grid's coordinate system, then
        /// the grid's plane children. Always returns 0.
        /// </summary>
        public static int GetGrid() {
            TeklaModel = TModel.GetTeklaModel();
            Grids = new List<Defs.GridPar>();
            // Plane angles are measured against the coordinate system of this newly constructed
            // view object.
            Tekla.Structures.Model.UI.View mView = new Tekla.Structures.Model.UI.View();
            ModelObjectEnumerator modo = TeklaModel.GetModelObjectSelector().GetAllObjects();
            CoordinateSystem ViewCoordSys = mView.ViewCoordinateSystem;
            while (modo.MoveNext()) {
                Tekla.Structures.Model.Grid GridObj = modo.Current as Tekla.Structures.Model.Grid;
                // A record is built for every object, but only grid objects get filled and added
                // to Grids.
                GridItem = new Defs.GridPar();
                GridItem.lGridPlane = new List<Defs.GridPlanePar>();
                GridItem.arrCoordSysAxisX = new double[3];
                GridItem.arrCoordSysAxisY = new double[3];

                if (GridObj != null) {
                    GridItem.strName = GridObj.Name;
                    ModelObjectEnumerator moe = GridObj.GetChildren();
                    GridItem.ID = GridObj.Identifier.ID;
                    GridItem.strGUID = GridObj.Identifier.GUID.ToString();
                    GridItem.strCoordX = GridObj.CoordinateX;
                    GridItem.strCoordY = GridObj.CoordinateY;
                    GridItem.strCoordZ = GridObj.CoordinateZ;
                    GridItem.strLabelX = GridObj.LabelX;
                    GridItem.strLabelY = GridObj.LabelY;
                    GridItem.strLabelZ = GridObj.LabelZ;
                    CoordinateSystem GridCoordSys = GridObj.GetCoordinateSystem();

                    GridItem.dCoordSysOrigX = GridCoordSys.Origin.X;
                    GridItem.dCoordSysOrigY = GridCoordSys.Origin.Y;
                    GridItem.dCoordSysOrigZ = GridCoordSys.Origin.Z;

                    // The grid origin is stored twice with the same values, in dCoordSysOrig* and
                    // in dOrig*.
                    GridItem.dOrigX = GridCoordSys.Origin.X;
                    GridItem.dOrigY = GridCoordSys.Origin.Y;
                    GridItem.dOrigZ = GridCoordSys.Origin.Z;

                    GridItem.arrCoordSysAxisX[0] = GridCoordSys.AxisX.X;
                    GridItem.arrCoordSysAxisX[1] = GridCoordSys.AxisX.Y;
                    GridItem.arrCoordSysAxisX[2] = GridCoordSys.AxisX.Z;

                    GridItem.arrCoordSysAxisY[0] = GridCoordSys.AxisY.X;
                    GridItem.arrCoordSysAxisY[1] = GridCoordSys.AxisY.Y;
                    GridItem.arrCoordSysAxisY[2] = GridCoordSys.AxisY.Z;
                    // i counts the plane children added so far, so only the first plane sets the
                    // extensions and the angle.
                    int i = 0;
                    while (moe.MoveNext()) {
                        try {
                            GridPlane GridPlaneObj = moe.Current as GridPlane;
                            GridPlaneItem = new Defs.GridPlanePar();
                            GridPlaneItem.arrPlaneAxisX = new double[3];
                            GridPlaneItem.arrPlaneAxisY = new double[3];
                            GridPlaneItem.arrPlaneOrig = new double[3];
                            // Children that are not GridPlane are skipped and do not advance i.
                            if (GridPlaneObj != null) {
                                Plane GridPlaneGeom = GridPlaneObj.Plane;
                                if (i == 0) {
                                    GridItem.dExtBelow = GridPlaneObj.ExtensionBelow;
                                    GridItem.dExtLeft = GridPlaneObj.ExtensionLeft;
                                    // GetAlpha returns radians, and multiplying by 180/π stores
                                    // degrees, so π/2 becomes 90.
                                    GridItem.dAlpha = GetAlpha(ViewCoordSys, GridCoordSys, GridPlaneGeom.AxisX) * 180 / Math.PI;
                                }
                                GridPlaneItem.strLabel = GridPlaneObj.Label;
                                GridPlaneItem.arrPlaneAxisX[0] = GridPlaneGeom.AxisX.X;
                                GridPlaneItem.arrPlaneAxisX[1] = GridPlaneGeom.AxisX.Y;
                                GridPlaneItem.arrPlaneAxisX[2] = GridPlaneGeom.AxisX.Z;

                                GridPlaneItem.arrPlaneAxisY[0] = GridPlaneGeom.AxisY.X;
                                GridPlaneItem.arrPlaneAxisY[1] = GridPlaneGeom.AxisY.Y;
                                GridPlaneItem.arrPlaneAxisY[2] = GridPlaneGeom.AxisY.Z;

                                GridPlaneItem.arrPlaneOrig[0] = GridPlaneGeom.Origin.X;
                                GridPlaneItem.arrPlaneOrig[1] = GridPlaneGeom.Origin.Y;
                                GridPlaneItem.arrPlaneOrig[2] = GridPlaneGeom.Origin.Z;
                                GridItem.lGridPlane.Add(GridPlaneItem);
                                i++;
                            }
                        }
                        catch (AggregateException err) { MessageBox.Show("Invalid type of grid!\n" + err.Message); }
                    }
                    Grids.Add(GridItem);
                }
            }
            return 0;
        }
        #endregion

        #region Creation of grid
        /// <summary>
        /// Grid coordinates and labels are passed as the native grid strings. When bUpdate is
        /// false, vOrigin is moved by subtracting TModel.csRefPoint and, when an origin was picked,
        /// adding TModel.TeklaOrigo. When bUpdate is true it is used as given. fAlpha is in degrees.
        /// </summary>
        public static int CreateGrid(ref Defs.t_Vector vOrigin, ref float fAlpha,
            string strName, string strCoordX, string strCoordY,
            string strLabelX, string strLabelY, bool bUpdate, float fExtension) {
            TeklaModel = TModel.GetTeklaModel();
            Tekla.Structures.Model.Grid GridObj = new Tekla.Structures.Model.Grid();
            // The current work plane is saved here so it can be restored once the grid is
            // inserted.
            TransformationPlane t_Plane = TeklaModel.GetWorkPlaneHandler().GetCurrentTransformationPlane();

            GridObj.Name = strName;
            GridObj.CoordinateX = strCoordX;
            GridObj.CoordinateY = strCoordY;
            GridObj.LabelX = strLabelX;
            GridObj.LabelY = strLabelY;

            // A single extension value is used on both sides of every axis.
            GridObj.ExtensionLeftX = fExtension;
            GridObj.ExtensionLeftY = fExtension;
            GridObj.ExtensionLeftZ = fExtension;
            GridObj.ExtensionRightX = fExtension;
            GridObj.ExtensionRightY = fExtension;
            GridObj.ExtensionRightZ = fExtension;
            Vector dOrigDelta = new Vector();
            // Worked example: with bUpdate false, vOrigin (5000,0,0), csRefPoint (1000,0,0) and a
            // picked origin (200,0,0) give an offset of (4200,0,0). With bUpdate true, vOrigin is
            // used as the offset unchanged.
            if (bUpdate) {
                dOrigDelta.X = vOrigin.x;
                dOrigDelta.Y = vOrigin.y;
                dOrigDelta.Z = vOrigin.z;
            }
            else {
                // The origin counts only when one was picked, as in Beam.Add.
                Point origo = TModel.GetPickedOrigo();
                dOrigDelta.X = (vOrigin.x) - TModel.csRefPoint.X + origo.X;
                dOrigDelta.Y = (vOrigin.y) - TModel.csRefPoint.Y + origo.Y;
                dOrigDelta.Z = (vOrigin.z) - TModel.csRefPoint.Z + origo.Z;
            }

            // When this test passes, a work plane at dOrigDelta with axes turned by fAlpha degrees
            // is set. Otherwise the grid is inserted under the saved plane as it is.
            if (dOrigDelta != new Vector(0, 0, 0) || fAlpha != 0) {
                CoordinateSystem arrcNewGlobalCoord = new CoordinateSystem();
                arrcNewGlobalCoord.AxisX = new Vector(1, 0, 0);
                arrcNewGlobalCoord.AxisY = new Vector(0, 1, 0);
                arrcNewGlobalCoord.Origin = new Point(0, 0, 0);
                Vector dNewAxisX = arrcNewGlobalCoord.AxisX;
                Vector dNewAxisY = arrcNewGlobalCoord.AxisY;
                // Both global axes are turned by the same angle, so they stay perpendicular. At
                // fAlpha = 90, X (1,0,0) becomes about (0,1,0) and Y (0,1,0) becomes about
                // (-1,0,0).
                RotateVectorXY(ref dNewAxisX, fAlpha);
                RotateVectorXY(ref dNewAxisY, fAlpha);
                // The origin is a point of the model, so the grid turns about it.
                TransformationPlane t_new = new TransformationPlane(dOrigDelta, dNewAxisX, dNewAxisY);
                TeklaModel.GetWorkPlaneHandler().SetCurrentTransformationPlane(t_new);
            }
            // Insert runs while the temporary plane is current, so the grid's coordinates are
            // taken in that plane.
            GridObj.Insert();
            TeklaModel.CommitChanges();
            // The saved plane is restored after the insert and commit, so later model work does
            // not run in the shifted plane.
            TeklaModel.GetWorkPlaneHandler().SetCurrentTransformationPlane(t_Plane);
            TeklaModel.CommitChanges();
            return 0;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Floors the size of the dot product, so any value above -1 and below 1 counts as
        /// perpendicular.
        /// </summary>
        public static bool IsVectorsPerpendicular(Vector TSGVector1, Vector TSGVector2) {
            // Worked example: lengths 1 and 1 at 45° give |1·1·cos| ≈ 0.707, which floors to 0 and
            // returns true. Lengths 2 and 3 at 60° give 6·0.5 = 3, which floors to 3 and returns
            // false. A null vector returns false.
            if (TSGVector1 != null && TSGVector2 != null) {
                double d1 = TSGVector1.GetLength();
                double d2 = TSGVector2.GetLength();
                double rad = TSGVector1.GetAngleBetween(TSGVector2);
                if (Math.Floor(Math.Abs(Math.Abs(d1) * Math.Abs(d2) * Math.Cos(rad))) == 0) {
                    return true;
                } else {
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Both vectors are reduced to unit length and compared with Equals, so (2,0,0) and (5,0,0)
        /// match, while opposite directions such as (1,0,0) and (-1,0,0) do not. A null vector
        /// returns false.
        /// </summary>
        public static bool IsVectorsParalell(Vector TSGVector1, Vector TSGVector2) {
            if (TSGVector1 != null && TSGVector2 != null) {
                TSGVector1 = TSGVector1.GetNormal();
                TSGVector2 = TSGVector2.GetNormal();
                if (TSGVector1.Equals(TSGVector2)) {
                    return true;
                } else {
                    return false;
                }
            }
            return false;
        }


        public static double GetAlpha(CoordinateSystem ModelCoordSys, CoordinateSystem GridCoordSys, Vector PlaneAxisX) {
            double d = 0;
            // For a plane whose X axis lies along the grid's Y axis (within rounding), the angle
            // is measured from the reference Y axis. In every other case it is measured from X.
            // The result is in radians, negative for a clockwise turn.
            if (PlaneAxisX.GetAngleBetween(GridCoordSys.AxisY) < 1e-6) {
                d = PlaneAxisX.GetAngleBetween(ModelCoordSys.AxisY);
                if (ModelCoordSys.AxisY.Cross(PlaneAxisX).Z < 0) d = -d;
            } else {
                d = PlaneAxisX.GetAngleBetween(ModelCoordSys.AxisX);
                // Worked example: with ModelCoordSys.AxisX (1,0,0) and PlaneAxisX (0,-1,0), the
                // angle is π/2 and the cross product is (0,0,-1), so d becomes -π/2.
                if (ModelCoordSys.AxisX.Cross(PlaneAxisX).Z < 0) d = -d;
            }
            return d;
        }
        /// <summary>
        /// Turns vVector counterclockwise about Z by fAlpha degrees, leaving Z unchanged, and
        /// replaces the caller's reference with a new Vector. Degrees are converted to radians
        /// first, so fAlpha = 30 turns (1,0,0) into about (0.866,0.5,0).
        /// </summary>
        public static void RotateVectorXY(ref Vector vVector, float fAlpha) {
            double X, Y, Z,
                alpha_t = fAlpha * System.Math.PI / 180,
                newX,
                newY;

            X = vVector.X;
            Y = vVector.Y;
            Z = vVector.Z;

            newX = X * Math.Cos(alpha_t) - Y * Math.Sin(alpha_t);
            newY = X * Math.Sin(alpha_t) + Y * Math.Cos(alpha_t);

            vVector = new Vector(newX, newY, Z);
        }
        #endregion
    }
}
