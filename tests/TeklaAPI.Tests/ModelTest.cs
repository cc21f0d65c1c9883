/*
 * Exercises TModel: telling a closed model from an empty one and from one with parts, reading the
 * model name, path and GUID, and setting the origin from a picked point. It also covers selecting
 * objects by GUID and deleting parts and grids separately. Each test calls Host.Open itself.
 */
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace TeklaAPI.Tests
{
    public class ModelTest
    {
        [Fact]
        public void CheckModelOpenTellsNoModelEmptyModelAndParts()
        {
            Host.Open();
            TeklaHost.CloseModel();
            // With the model closed, CheckModelOpen gives 0; an open empty model gives 1, and a
            // model with a part gives 2.
            Assert.Equal(0, TModel.CheckModelOpen());
            Host.Open();
            Assert.Equal(1, TModel.CheckModelOpen());
            Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200");
            Assert.Equal(2, TModel.CheckModelOpen());
        }

        [Fact]
        public void ModelInfoAndGuid()
        {
            Host.Open();
            // FillModelInfoObj has to run before GetModelInfoObj reports the name and path given
            // to OpenModel.
            TModel.FillModelInfoObj();
            Assert.Equal("Hall", TModel.GetModelInfoObj().strModelName);
            Assert.Equal("/models/Hall", TModel.GetModelInfoObj().strModelPath);
            Assert.Equal(Host.ModelGuid, TModel.GetModelGUID());
        }

        [Fact]
        public void SetOrigoTakesThePickedPoint()
        {
            Host.Open();
            TeklaHost.PickedPoint = new Point(100, 200, 300);
            // SetOrigo copies TeklaHost.PickedPoint into the origin and sets m_bTeklaOrigo.
            TModel.SetOrigo();
            Assert.True(TModel.m_bTeklaOrigo);
            Assert.Equal(new[] { 100.0, 200, 300 }, new[] { TModel.GetOrigoX(), TModel.GetOrigoY(), TModel.GetOrigoZ() });
        }

        [Fact]
        public void SelectsObjectsByGuid()
        {
            Host.Open();
            int first = Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200").TeklaObjID;
            Host.AddBeam(0, 1000, 0, 6000, 1000, 0, "HI400-10-20*200");
            string guid = TModel.GetObjGUIDByID(first);
            Assert.NotEqual("", guid);

            TModel.AddGUID2List(guid);
            TModel.AddGUID2List("00000000-0000-0000-0000-000000000000");
            // Only the first GUID belongs to a model object. After SelectObj, GetBeams(false)
            // reads just the selected beam and not the second one.
            TModel.SelectObj();
            TeklaAPI.Beam.GetBeams(false);
            Assert.Equal(new float[] { first }, TeklaAPI.Beam.GetBeamsObj().Select(b => b.ID));

            TModel.ClearSelectedGUIDs();
            // With the list cleared, SelectObj selects nothing, so the beam list comes back empty.
            TModel.SelectObj();
            TeklaAPI.Beam.GetBeams(false);
            Assert.Empty(TeklaAPI.Beam.GetBeamsObj());
        }

        [Fact]
        public void DeleteAllObjKeepsGridsAndDeleteAllGridKeepsParts()
        {
            Host.Open();
            Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200");
            Host.AddPlate(20, new[] { 0.0, 0, 0 }, new[] { 1000.0, 0, 0 }, new[] { 1000.0, 1000, 0 }, new[] { 0.0, 1000, 0 });
            Defs.t_Vector origin = new Defs.t_Vector();
            float alpha = 0;
            TeklaAPI.Grid.CreateGrid(ref origin, ref alpha, "G", "0 6000", "0 6000", "1 2", "A B", true, 1000);

            // DeleteAllObj removes the beam and the plate, bringing CheckModelOpen back to 1, but
            // the grid survives.
            TModel.DeleteAllObj();
            Assert.Equal(1, TModel.CheckModelOpen());
            TeklaAPI.Grid.GetGrid();
            Assert.Single(TeklaAPI.Grid.GetGridObj());

            Host.AddBeam(0, 0, 0, 6000, 0, 0, "HI400-10-20*200");
            // DeleteAllGrid removes the grid while the new beam stays, so CheckModelOpen reads 2.
            TModel.DeleteAllGrid();
            TeklaAPI.Grid.GetGrid();
            Assert.Empty(TeklaAPI.Grid.GetGridObj());
            Assert.Equal(2, TModel.CheckModelOpen());
        }
    }
}
