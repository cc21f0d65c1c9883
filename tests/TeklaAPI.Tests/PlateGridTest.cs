/*
 * Makes contour plates and grids through TeklaAPI and reads them back through its Get calls. The
 * asserts check names, thickness, corner points, layer, grid origin, angle and planes. Two tests
 * first set a coordinate reference point, then check that plates and grids read back relative to
 * it the same way beams do.
 */
using System.Linq;
using Tekla.Structures.Model;
using Xunit;

namespace TeklaAPI.Tests
{
    public class PlateGridTest
    {
        [Fact]
        public void ContourPlateIsMadeAndReadBack()
        {
            Host.Open();
            Host.AddPlate(20, new[] { 0.0, 0, 0 }, new[] { 2000.0, 0, 0 }, new[] { 2000.0, 1000, 0 }, new[] { 0.0, 1000, 0 });

            TeklaAPI.ContourPlate.GetContourPlates(true);
            Defs.ContourPlatePar plate = TeklaAPI.ContourPlate.GetContourPlateObj().Single();
            // A plate 20 thick is named BL20.
            Assert.Equal("BL20", plate.strCPName);
            Assert.Equal("S355", plate.strCPMaterial);
            Assert.Equal(20, plate.dCPThickness);
            // The four corners come back once per face, giving 8 points. Their Z values sit at -10
            // and +10, half the thickness on either side of the plane at z 0.
            Assert.Equal(8, plate.CPPointX.Length);
            Assert.Equal(new[] { -10.0, 10 }, plate.CPPointZ.Distinct().OrderBy(z => z));
            Assert.Equal(new[] { 0.0, 2000 }, plate.CPPointX.Distinct().OrderBy(x => x));

            Host.Open();
            Host.AddPlate(10, new[] { 0.0, 0, 0 }, new[] { 3000.0, 0, 0 }, new[] { 0.0, 1000, 0 });
            // The same plate again is refused; a class that is not a number reads as 0.
            Assert.False(TeklaAPI.ContourPlate.AddPlate("S355", 10));
            // Sets the class on the plate object TeklaAPI keeps; the read below reports it as
            // layer 0.
            TeklaAPI.ContourPlate.cPlate.Class = "Roof";
            TeklaAPI.ContourPlate.GetContourPlates(true);
            Defs.ContourPlatePar triangle = TeklaAPI.ContourPlate.GetContourPlateObj().Single();
            Assert.Equal(0, triangle.nCPLayer);
            // Pairs each X with its Y and drops the duplicates from the second face, leaving the
            // three corners.
            Assert.Equal(new[] { "0 0", "0 1000", "3000 0" }, triangle.CPPointX.Zip(triangle.CPPointY, (x, y) => x + " " + y).Distinct().OrderBy(c => c));
        }

        [Fact]
        public void PlatesShiftLikeBeamsAndKeepTheirCorners()
        {
            Host.Open();
            Defs.t_Vector reference = new Defs.t_Vector { x = 1000, y = 0, z = 0 };
            TModel.SetCSRefPoint(ref reference);
            Host.AddPlate(12.5, new[] { 1000.0, 0, 0 }, new[] { 2000.0, 0, 0 }, new[] { 2000.0, 1000, 0 }, new[] { 1000.0, 1000, 0 });
            Host.AddPlate(12.5, new[] { 2000.0, 0, 0 }, new[] { 3000.0, 0, 0 }, new[] { 3000.0, 1000, 0 }, new[] { 2000.0, 1000, 0 });
            Defs.BeamPar beam = Host.ReadBeam(Host.AddBeam(1000, 0, 0, 2000, 0, 0, "HI400-10-20*200").TeklaObjID);

            TeklaAPI.ContourPlate.GetContourPlates(true);
            Defs.ContourPlatePar[] plates = TeklaAPI.ContourPlate.GetContourPlateObj();
            // With the reference point at x 1000, the first plate's lowest X equals the beam's
            // start X, so plates and beams are shifted by the same amount.
            Assert.Equal(beam.dStartPointX, plates[0].CPPointX.Min());
            // A fractional thickness of 12.5 is kept as given.
            Assert.Equal(12.5, plates[0].dCPThickness);
            // The two plates share the edge at x 2000, yet each still reports all 8 points.
            Assert.Equal(new[] { 8, 8 }, plates.Select(p => p.CPPointX.Length));
        }

        [Fact]
        public void GridWithoutPickedOriginShiftsByTheReferencePoint()
        {
            Host.Open();
            Defs.t_Vector reference = new Defs.t_Vector { x = 500, y = 0, z = 0 };
            TModel.SetCSRefPoint(ref reference);
            Defs.t_Vector origin = new Defs.t_Vector { x = 1500, y = 0, z = 0 };
            // Clockwise, at an angle whose axes carry rounding.
            float alpha = -61;
            TeklaAPI.Grid.CreateGrid(ref origin, ref alpha, "G", "0", "0", "1", "A", false, 1000);
            TeklaAPI.Grid.GetGrid();
            Defs.GridPar grid = TeklaAPI.Grid.GetGridObj().Single();
            // The origin given at 1500 comes back as 1500 - 500 = 1000, so with the flag false the
            // reference point is subtracted. Values are rounded to absorb the rotation's
            // floating-point error.
            Assert.Equal(new[] { 1000, 0 }, new[] { grid.dOrigX, grid.dOrigY }.Select(v => (int)System.Math.Round(v)));
            // The angle is compared to five decimal places.
            Assert.Equal(-61, grid.dAlpha, 5);
            // The dot product of these vectors is -1e-9 rather than exactly 0, so the check allows
            // a small tolerance.
            Assert.True(TeklaAPI.Grid.IsVectorsPerpendicular(new Tekla.Structures.Geometry3d.Vector(1, 0, 0), new Tekla.Structures.Geometry3d.Vector(-1e-9, 1, 0)));
        }

        [Fact]
        public void CreateGridAndGetGrid()
        {
            Host.Open();
            Defs.t_Vector origin = new Defs.t_Vector { x = 1000, y = 0, z = 0 };
            float alpha = 90;
            TeklaAPI.Grid.CreateGrid(ref origin, ref alpha, "Grid A", "0 2*6000", "0 8000", "1 2 3", "A B", true, 1500);

            // GetGrid returns 0 here and leaves exactly one grid.
            Assert.Equal(0, TeklaAPI.Grid.GetGrid());
            Defs.GridPar grid = TeklaAPI.Grid.GetGridObj().Single();
            Assert.Equal("Grid A", grid.strName);
            Assert.Equal("0 2*6000", grid.strCoordX);
            Assert.Equal(1500, grid.dExtLeft);
            // Planes come back in this order: the three lines labelled "1 2 3", the two labelled
            // "A B", then a "+0" plane.
            Assert.Equal(new[] { "1", "2", "3", "A", "B", "+0" }, grid.GetGridPlaneObj().Select(p => p.strLabel));
            // Turned by 90 degrees about its origin: line 2 lies 6000 along the grid's X, the global Y.
            Assert.Equal(new[] { 1000, 6000, 0 }, grid.GetGridPlaneObj()[1].arrPlaneOrig.Select(v => (int)System.Math.Round(v)));
            // The origin reads back as the given (1000, 0, 0), rounded because the turn is
            // computed in floating point.
            Assert.Equal(new[] { 1000, 0, 0 }, new[] { grid.dOrigX, grid.dOrigY, grid.dOrigZ }.Select(v => (int)System.Math.Round(v)));
        }
    }
}
