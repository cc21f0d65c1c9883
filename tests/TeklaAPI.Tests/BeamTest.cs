using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace TeklaAPI.Tests
{
    public class BeamTest
    {
        [Fact]
        public void AddShiftsByReferencePointAndOrigin()
        {
            Host.Open();
            Defs.t_Vector reference = new Defs.t_Vector { x = 1000, y = 500, z = 0 };
            // Given points are shifted by the reference point and the picked origin: start (2000,
            // 500, 0) becomes (2000 − 1000 + 100, 500 − 500 + 0, 0) = (1100, 0, 0), and end x 8000
            // becomes 7100.
            TModel.SetCSRefPoint(ref reference);
            TeklaHost.PickedPoint = new Point(100, 0, 0);
            TModel.SetOrigo();

            Defs.t_TeklaReportBeam report = Host.AddBeam(2000, 500, 0, 8000, 500, 0, "HI400-10-20*200");

            Assert.Equal(Defs.UpdateStatus.eAdd, report.Status);
            Assert.Equal("HI400-10-20*200", report.strSecName);
            Tekla.Structures.Model.Beam beam = Host.ModelBeam(report.TeklaObjID);
            Assert.Equal(new Point(1100, 0, 0), beam.StartPoint);
            Assert.Equal(new Point(7100, 0, 0), beam.EndPoint);
            // No material was passed to AddBeam here, yet the beam must carry S355.
            Assert.Equal("S355", beam.Material.MaterialString);
        }

        [Fact]
        public void AddTaperedAndCurved()
        {
            Host.Open();
            Tekla.Structures.Model.Beam tapered = Host.ModelBeam(Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI300-500-10-20*200", taperedFormat: 1).TeklaObjID);
            Assert.Equal(Position.RotationEnum.TOP, tapered.Position.Rotation);
            Assert.Equal(400 / 2 - 150, tapered.Position.DepthOffset);

            Defs.t_TeklaReportBeam curved = Host.AddBeam(0, 1000, 0, 6000, 1000, 0, "HI400-10-20*200", radius: 5000);
            Assert.Equal(Defs.UpdateStatus.eAdd, curved.Status);
            Assert.Contains(TeklaStructures.Macros, m => m.Contains("\"radius\", \"5000\""));
            Assert.Contains(TeklaStructures.Macros, m => m.Contains("dia_pa_modify"));
            TeklaAPI.Beam.GetBeams(false);
            // After GetBeams(false), GetBeamsObj must give the curved beam's ID alone, so the
            // tapered beam added first is not among them.
            Assert.Equal(new float[] { curved.TeklaObjID }, TeklaAPI.Beam.GetBeamsObj().Select(b => b.ID));
        }

        [Fact]
        public void OldAddReturnsTheModelId()
        {
            Host.Open();
            Defs.t_Vector reference = new Defs.t_Vector { x = 1000, y = 500, z = 0 };
            TModel.SetCSRefPoint(ref reference);
            // No origin picked: the beam lands at the given point less the reference point.
            Defs.t_Vector start = new Defs.t_Vector { x = 1000, y = 500, z = 0 }, end = new Defs.t_Vector { x = 1000, y = 500, z = 3000 };
            float eccY = 0, eccZ = 0, rotate = 0, hs = 0, he = 0, h = 0, sz = 0, radius = 0;
            int id = TeklaAPI.Beam.Add(ref start, ref end, ref eccY, ref eccZ, ref rotate, "PD219.1*8", "S235", "COLUMN", 1, 0,
                ref hs, ref he, ref h, ref sz, 0, ref radius);
            // End (1000, 500, 3000) less reference (1000, 500, 0) gives (0, 0, 3000).
            Assert.Equal(new Point(0, 0, 3000), Host.ModelBeam(id).EndPoint);

            TeklaHost.CloseModel();
            // CloseModel empties ModelName, so the host reports no open model and Add returns 0
            // instead of an ID.
            Assert.Equal(0, TeklaAPI.Beam.Add(ref start, ref end, ref eccY, ref eccZ, ref rotate, "PD219.1*8", "S235", "COLUMN", 1, 0,
                ref hs, ref he, ref h, ref sz, 0, ref radius));
        }

        [Fact]
        public void ModifyDeleteAndCommit()
        {
            Host.Open();
            int id = Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200").TeklaObjID;
            string guid = TModel.GetObjGUIDByID(id);
            Defs.t_Vector start = new Defs.t_Vector { x = 0, y = 0, z = 0 }, end = new Defs.t_Vector { x = 9000, y = 0, z = 0 };
            // A PosZ of 3000 lifts the new end (9000, 0, 0) to (9000, 0, 3000) in the model once
            // the change is committed.
            Defs.t_Matrix transformation = new Defs.t_Matrix { PosZ = 3000 };
            float eccY = 0, eccZ = 0, rotate = 90, hs = 0, he = 0, h = 0, sz = 0, radius = 0;

            Defs.t_TeklaReportBeam modified = TeklaAPI.Beam.Modify(guid, ref start, ref end, ref transformation, ref eccY, ref eccZ, ref rotate,
                "HI500-10-20*200", "S235", "RAFTER", 1, 0, ref hs, ref he, ref h, ref sz, 0, ref radius);
            Assert.True(modified.bRes);
            Assert.Equal(Defs.UpdateStatus.eModify, modified.Status);
            Assert.True(TeklaAPI.Beam.TeklaModelCommitChanges());
            Tekla.Structures.Model.Beam beam = Host.ModelBeam(id);
            Assert.Equal(new Point(9000, 0, 3000), beam.EndPoint);
            Assert.Equal("RAFTER", beam.Name);

            Assert.Equal(Defs.UpdateStatus.eDelete, TeklaAPI.Beam.Delete(guid).Status);
            Assert.Null(Host.ModelBeam(id) as object);
            // A GUID that is gone gives a failed, empty report, not the last call's.
            Defs.t_TeklaReportBeam missing = TeklaAPI.Beam.Delete(guid);
            Assert.Equal(Defs.UpdateStatus.eFailed, missing.Status);
            Assert.Equal("", missing.strName);
            Assert.Equal("", TeklaAPI.Beam.GetProperty(guid).strName);
        }

        [Fact]
        public void ReadsBackWhatAddMade()
        {
            Host.Open();
            // Rotation 15, Y eccentricity 25 and Z eccentricity 40 must come back from GetProperty
            // below, in the order fEccY, fEccZ, fRotation.
            int id = Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200", rotate: 15, eccentricityY: 25, eccentricityZ: 40).TeklaObjID;

            Defs.BeamPar read = Host.ReadBeam(id);
            Assert.Equal("HI400-10-20*200", read.strSecName);
            Assert.Equal(101, read.nMacroCode);
            // The first six section values are the numbers of the name HI400-10-20*200, with 200
            // and 20 each given twice.
            Assert.Equal(new float[] { 200, 20, 400, 10, 200, 20 }, read.SecData.Take(6));
            Assert.Equal(6000, read.dEndPointX);

            // Parameters are read in two calls: GetBeamPar with the GUID, then GetBeamParObj for
            // what it read.
            TeklaAPI.Beam.GetBeamPar(TModel.GetObjGUIDByID(id));
            Assert.Equal(id, TeklaAPI.Beam.GetBeamParObj().ID);
            Assert.Equal("S355", TeklaAPI.Beam.GetBeamParObj().strMaterial);

            Defs.t_TeklaBeamProp property = TeklaAPI.Beam.GetProperty(TModel.GetObjGUIDByID(id));
            Assert.Equal(new[] { 25f, 40f, 15f }, new[] { property.fEccY, property.fEccZ, property.fRotation });
        }

        [Fact]
        public void TaperedSectionsReadBackTheirTaper()
        {
            Host.Open();
            int taperedI = Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI300-500-10-20*200").TeklaObjID;
            int taperedTube = Host.AddBeam(0, 1000, 0, 6000, 1000, 0, "PD300-200*8").TeklaObjID;

            // Neither beam was added with a tapered format, yet both read back as format 1.
            Assert.Equal(1, Host.ReadBeam(taperedI).nTaperedFormat);
            Defs.BeamPar tube = Host.ReadBeam(taperedTube);
            Assert.Equal(1, tube.nTaperedFormat);
            // Only the size of the tube's Z eccentricity is checked, so its sign may be either.
            Assert.Equal(50, System.Math.Abs(tube.dEccentricityZ));
        }

        [Fact]
        public void ProfileFamiliesMapToTheirMacroCodes()
        {
            Host.Open();
            TeklaHost.AddLibraryProfile("UPE200", "U", new System.Collections.Generic.Dictionary<string, double> { { "HEIGHT", 200 }, { "WIDTH", 80 } });
            TeklaHost.AddLibraryProfile("L100*10", "L", new System.Collections.Generic.Dictionary<string, double> { { "HEIGHT", 100 }, { "WIDTH", 100 } });
            int u = Host.AddBeam(0, 0, 0, 6000, 0, 0, "UPE200").TeklaObjID;
            int l = Host.AddBeam(0, 1000, 0, 6000, 1000, 0, "L100*10").TeklaObjID;
            // Library profiles carry a type letter and properties: UPE200 of type U must read back
            // as macro code 15 with dHeight2 200, and L100*10 of type L as code 3.
            Assert.Equal(15, Host.ReadBeam(u).nMacroCode);
            Assert.Equal(200, Host.ReadBeam(u).dHeight2);
            Assert.Equal(3, Host.ReadBeam(l).nMacroCode);

            // These names are not in the library; each beam is added at the same place and must
            // read back its own code: CC 105, BLU 104, BLC 119, LP 106.
            foreach (var profile in new[] { new { Name = "CC200-70-20-3", Code = 105 }, new { Name = "BLU200*100*5", Code = 104 },
                new { Name = "BLC200*100*5", Code = 119 }, new { Name = "LP100-80-20-3", Code = 106 } })
            {
                int id = Host.AddBeam(0, 2000, 0, 6000, 2000, 0, profile.Name).TeklaObjID;
                TeklaAPI.Beam.GetBeamPar(TModel.GetObjGUIDByID(id));
                Assert.Equal(profile.Code, TeklaAPI.Beam.GetBeamParObj().nMacroCode);
            }
        }
    }
}
