// Example: drives the Tekla Structures stand-in through TeklaAPI. It sets the reference point, picks the origin,
// creates a grid, two beams and a contour plate, reads them back and prints what it got.
using System;
using Tekla.Structures.Model;
using TeklaAPI;

namespace TeklaExample
{
    class Program
    {
        static void Main()
        {
            // The model is opened first because ModelObject.Insert refuses every object while no
            // model is open.
            TeklaHost.OpenModel("Hall", "/models/Hall", "5F1C0A3E-0000-4000-8000-000000000001");

            Defs.t_Vector reference = new Defs.t_Vector { x = 1000, y = 0, z = 0 };
            TModel.SetCSRefPoint(ref reference);
            TeklaHost.PickedPoint = new Tekla.Structures.Geometry3d.Point(0, 0, 0);
            TModel.SetOrigo();

            Defs.t_Vector origin = new Defs.t_Vector { x = 1000, y = 0, z = 0 };
            float alpha = 0;
            // In the grid notation "0 2*6000" gives X lines at 0, 6000 and 12000, one for each of
            // the labels 1, 2 and 3, and "0 8000" gives Y lines at 0 and 8000, labelled A and B.
            TeklaAPI.Grid.CreateGrid(ref origin, ref alpha, "Grid A", "0 2*6000", "0 8000", "1 2 3", "A B", false, 1000);

            AddBeam(new Defs.t_Vector { x = 1000, y = 0, z = 4000 }, new Defs.t_Vector { x = 13000, y = 0, z = 4000 }, "HI400-10-20*200");
            AddBeam(new Defs.t_Vector { x = 1000, y = 8000, z = 4000 }, new Defs.t_Vector { x = 13000, y = 8000, z = 4000 }, "PD219.1*8");

            // The plate is built in order: CreateNewPlate, then AddPoint once for each corner,
            // then AddPlate with "S355" and 20. Here the corners form a 1000 by 1000 square at z
            // 0.
            TeklaAPI.ContourPlate.CreateNewPlate();
            foreach (double[] corner in new[] { new double[] { 1000, 0, 0 }, new double[] { 2000, 0, 0 }, new double[] { 2000, 1000, 0 }, new double[] { 1000, 1000, 0 } })
            {
                Defs.t_Vector point = new Defs.t_Vector { x = corner[0], y = corner[1], z = corner[2] };
                TeklaAPI.ContourPlate.AddPoint(ref point);
            }
            TeklaAPI.ContourPlate.AddPlate("S355", 20);

            // Each read call (GetGrid, GetBeams, GetContourPlates) is made before the matching Obj
            // call whose list is printed.
            TeklaAPI.Grid.GetGrid();
            foreach (Defs.GridPar grid in TeklaAPI.Grid.GetGridObj())
            {
                Console.WriteLine("grid {0}: x {1}, y {2}", grid.strName, grid.strCoordX, grid.strCoordY);
                foreach (Defs.GridPlanePar plane in grid.GetGridPlaneObj())
                    Console.WriteLine("  plane {0} at ({1}, {2}, {3})", plane.strLabel, plane.arrPlaneOrig[0], plane.arrPlaneOrig[1], plane.arrPlaneOrig[2]);
            }
            TeklaAPI.Beam.GetBeams(true);
            foreach (Defs.BeamPar beam in TeklaAPI.Beam.GetBeamsObj())
                Console.WriteLine("beam {0} {1} {2}: ({3}, {4}, {5}) to ({6}, {7}, {8}), macro code {9}", beam.ID, beam.strBeamName, beam.strSecName,
                    beam.dStartPointX, beam.dStartPointY, beam.dStartPointZ, beam.dEndPointX, beam.dEndPointY, beam.dEndPointZ, beam.nMacroCode);
            TeklaAPI.ContourPlate.GetContourPlates(true);
            foreach (Defs.ContourPlatePar plate in TeklaAPI.ContourPlate.GetContourPlateObj())
                Console.WriteLine("plate {0} {1} {2}, thickness {3}, {4} corners", plate.ID, plate.strCPName, plate.strCPMaterial, plate.dCPThickness, plate.CPPointX.Length);
        }

        /// <summary>
        /// Every float argument is zero and the transformation is an empty matrix. Only the end
        /// points and the profile differ between the two beams.
        /// </summary>
        static void AddBeam(Defs.t_Vector start, Defs.t_Vector end, string profile)
        {
            Defs.t_Matrix transformation = new Defs.t_Matrix();
            float eccentricityY = 0, eccentricityZ = 0, rotate = 0, taperedStart = 0, taperedEnd = 0, height = 0, heightSz = 0, radius = 0;
            TeklaAPI.Beam.Add(ref start, ref end, ref transformation, ref eccentricityY, ref eccentricityZ, ref rotate, profile, "S355", "BEAM", 1, 0,
                ref taperedStart, ref taperedEnd, ref height, ref heightSz, 0, ref radius, false);
        }
    }
}
