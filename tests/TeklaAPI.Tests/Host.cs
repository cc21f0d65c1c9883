/*
 * Gives the tests one way to start from an empty model and to add or read back parts. Open must
 * come first in every test. It opens the model and clears TeklaAPI's static model object,
 * coordinate reference point, origin and GUID selection, so nothing carries over from the previous
 * test. AddBeam, AddPlate and ReadBeam go through TeklaAPI, while ModelBeam reads a part straight
 * from the Tekla model by its ID.
 */
using System.Linq;
using Tekla.Structures.Model;
using TeklaAPI;
using Xunit;

// TeklaAPI and the host keep their state in static fields: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeklaAPI.Tests
{
    /// <summary>
    /// Opens a fresh model in the stand-in and resets what TeklaAPI keeps between calls.
    /// </summary>
    static class Host
    {
        /// <summary>
        /// The GUID the model is opened with; ModelTest expects TModel.GetModelGUID to return it.
        /// </summary>
        public const string ModelGuid = "5F1C0A3E-0000-4000-8000-000000000001";

        public static void Open()
        {
            TeklaHost.OpenModel("Hall", "/models/Hall", ModelGuid);
            // Drops the Model object TeklaAPI kept in a static field from the previous test.
            TModel.TeklaModel = null;
            Defs.t_Vector zero = new Defs.t_Vector();
            TModel.SetCSRefPoint(ref zero);
            TModel.TeklaOrigo = null;
            TModel.m_bTeklaOrigo = false;
            TModel.ClearSelectedGUIDs();
        }

        /// <summary>
        /// Passes fixed taper and height values, material S355, name BEAM and class 1; only the
        /// coordinates, profile and optional arguments vary. The TeklaObjID of the returned report
        /// is the ID the tests use.
        /// </summary>
        public static Defs.t_TeklaReportBeam AddBeam(double x1, double y1, double z1, double x2, double y2, double z2, string profile,
            int taperedFormat = 0, float radius = 0, float rotate = 0, float eccentricityY = 0, float eccentricityZ = 0)
        {
            Defs.t_Vector start = new Defs.t_Vector { x = x1, y = y1, z = z1 };
            Defs.t_Vector end = new Defs.t_Vector { x = x2, y = y2, z = z2 };
            Defs.t_Matrix transformation = new Defs.t_Matrix();
            float taperedStart = 300, taperedEnd = 500, height = 400, heightSz = 150;
            return TeklaAPI.Beam.Add(ref start, ref end, ref transformation, ref eccentricityY, ref eccentricityZ, ref rotate, profile, "S355",
                "BEAM", 1, taperedFormat, ref taperedStart, ref taperedEnd, ref height, ref heightSz, 1, ref radius, false);
        }

        public static Tekla.Structures.Model.Beam ModelBeam(int id)
        {
            return (Tekla.Structures.Model.Beam)new Model().SelectModelObject(new Tekla.Structures.Identifier(id));
        }

        public static void AddPlate(double thickness, params double[][] corners)
        {
            // A plate is built in three steps: start a new plate, add each corner as an x, y, z
            // triple, then create it with material S355 and the given thickness.
            TeklaAPI.ContourPlate.CreateNewPlate();
            foreach (double[] c in corners)
            {
                Defs.t_Vector point = new Defs.t_Vector { x = c[0], y = c[1], z = c[2] };
                TeklaAPI.ContourPlate.AddPoint(ref point);
            }
            TeklaAPI.ContourPlate.AddPlate("S355", (float)thickness);
        }

        public static Defs.BeamPar ReadBeam(int id)
        {
            // Reads every beam (true). Single then throws unless exactly one beam has the ID.
            TeklaAPI.Beam.GetBeams(true);
            return TeklaAPI.Beam.GetBeamsObj().Single(b => b.ID == id);
        }
    }
}
