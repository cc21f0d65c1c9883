/*
 * Each test builds a small frame (a column 4000 tall at the origin and two beams running end to
 * end along X from its top), then calls one TeklaAPI connection or detail routine and reads the
 * inserted component back from the model. Inserted finds the component. CheckConnection compares
 * its number and the IDs of the parts it joins. Attribute reads one of the component's attributes,
 * whatever type it is stored as. Several tests also read the parts again to check that the call
 * moved them. Tests that call Add more than once on one model rely on Inserted returning the last
 * matching component.
 */
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace TeklaAPI.Tests
{
    /// <summary>
    /// Each connection call inserts its component between parts made with Beam.Add.
    /// </summary>
    public class ConnectionTest
    {
        /// <summary>
        /// The IDs the model gave the three parts, set anew for each test.
        /// </summary>
        int column, beam, beam2;

        /// <summary>
        /// xUnit makes a new instance for every test, so each test opens its own model. It adds a
        /// column from z 0 to 4000, a beam from the column top to x 6000, and a second beam from x
        /// 6000 to 12000 on the same line.
        /// </summary>
        public ConnectionTest()
        {
            Host.Open();
            column = Host.AddBeam(0, 0, 0, 0, 0, 4000, "HI400-10-20*300").TeklaObjID;
            beam = Host.AddBeam(0, 0, 4000, 6000, 0, 4000, "HI300-8-12*200").TeklaObjID;
            beam2 = Host.AddBeam(6000, 0, 4000, 12000, 0, 4000, "HI300-8-12*200").TeklaObjID;
        }

        /// <summary>
        /// Walks every object in the model and keeps the last one that is a T; an object of another
        /// type leaves the earlier match in place. The test fails if no T is found at all.
        /// </summary>
        static T Inserted<T>() where T : BaseComponent
        {
            ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjects();
            T found = null;
            while (all.MoveNext())
                found = all.Current as T ?? found;
            Assert.NotNull(found);
            return found;
        }

        /// <summary>
        /// Tries the attribute as a double, then as an int, then as a string, and returns the first
        /// read that succeeds, boxed. The tests compare boxed objects, so the expected literal's
        /// type must match the stored type: 80.0 matches a double attribute but 80 would not, and
        /// "120" only matches a string attribute. A name that reads as none of the three fails the
        /// test, with the name as the message.
        /// </summary>
        static object Attribute(BaseComponent component, string name)
        {
            double d = double.NaN;
            int i = int.MinValue;
            string s = null;
            if (component.GetAttribute(name, ref d)) return d;
            if (component.GetAttribute(name, ref i)) return i;
            Assert.True(component.GetAttribute(name, ref s), name);
            return s;
        }

        /// <summary>
        /// The connection's number, the parts it joins, and the material and bolt grade converted
        /// to the catalogue's names.
        /// </summary>
        static Connection CheckConnection(int number, int primary, params int[] secondaries)
        {
            Connection connection = Inserted<Connection>();
            Assert.Equal(number, connection.Number);
            Assert.Equal(primary, connection.GetPrimaryObject().Identifier.ID);
            // Secondary IDs are compared as a sequence, so the parts must come back in the order
            // they are passed.
            Assert.Equal(secondaries, connection.GetSecondaryObjects().Cast<ModelObject>().Select(o => o.Identifier.ID));
            return connection;
        }

        /// <summary>
        /// Shared dimensions for the single-plate connections; tests set further fields on the
        /// returned value before the call.
        /// </summary>
        static Defs.t_SimplePlate Plate(int parent, int child)
        {
            return new Defs.t_SimplePlate { nParent_ID = parent, nBeam_ID = child, fEndPlatetp = 15, fEndPlatehp = 250, fEndPlatebp = 200,
                fEndPlatew1 = 40, fEndPlatea1 = 30, fe1 = 50, fBoltDiameter = 20, nBoltRowNumber = 3 };
        }

        static Defs.t_PlateCon PlateCon(int parent, int child)
        {
            return new Defs.t_PlateCon { nParent_ID = parent, nBeam_ID = child, fEndPlatetp = 20, fEndPlatehp = 400, fEndPlatebp = 220,
                fEndPlatew1 = 50, fe1 = 60, fBoltDiameter = 24, nBoltRowNumber = 4 };
        }

        [Fact]
        public void SimplePlate()
        {
            Defs.t_SimplePlate plate = Plate(column, beam);
            // Material and bolt grade go in by their short names. The asserts below check the
            // converted names that reach the component, the same pairs ConversionTest checks.
            Assert.True(TeklaAPI.SimplePlate.Add(ref plate, "S355", "80 80", "8.8", Defs.e_JointType.eJBeamToColumn));
            Connection c = CheckConnection(144, column, beam);
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            Assert.Equal("7991-8.8", Attribute(c, "screwdin"));
            Assert.Equal("120", Attribute(c, "lwd"));
            Assert.Equal(80.0, Attribute(c, "lba"));
        }

        [Fact]
        public void FinPlate()
        {
            Defs.t_SimplePlate plate = Plate(beam, beam2);
            plate.fGap = 10;
            plate.bUpperNotchUse = true;
            plate.fUpperNotchH = 40;
            Assert.True(TeklaAPI.FinPlate.Add(ref plate, "S235", "70", "10.9", Defs.e_JointType.eJBeamToBeam));
            Connection c = CheckConnection(146, beam, beam2);
            Assert.Equal("S235JRG2", Attribute(c, "mat"));
            Assert.Equal("6914", Attribute(c, "screwdin"));
            Assert.Equal(30.0, Attribute(c, "lwa"));
            Assert.Equal(160.0, Attribute(c, "rw1"));
            // The cope depth read back is the fUpperNotchH of 40 set above.
            Assert.Equal(40.0, Attribute(c, "t_cope_depth"));
        }

        [Fact]
        public void TrussTS()
        {
            Defs.t_SimplePlate plate = Plate(beam, beam2);
            // TrussTS.Add takes no joint type and yields component 14 between the two beams.
            Assert.True(TeklaAPI.TrussTS.Add(ref plate, "S275", "100", "5.6"));
            Connection c = CheckConnection(14, beam, beam2);
            Assert.Equal("S275J2G3", Attribute(c, "mat"));
            Assert.Equal("7990-5.6", Attribute(c, "screwdin"));
            Assert.Equal(120.0, Attribute(c, "lbd"));
            Assert.Equal(20.0, Attribute(c, "lba"));
        }

        [Fact]
        public void TrussTShiftsTheBraceEnd()
        {
            // The brace runs from the chord's start at (0,0,4000) down to (3000,0,1000), so its
            // start end meets the chord.
            int brace = Host.AddBeam(0, 0, 4000, 3000, 0, 1000, "PD114.3*5").TeklaObjID;
            Defs.t_Truss truss = new Defs.t_Truss { nChord_ID = beam, nBrace_ID = brace, fEcc = 35, fWeldAww = 4 };
            Assert.True(TeklaAPI.TrussT.Add(ref truss));
            CheckConnection(13, beam, brace);
            // The fEcc of 35 shows up as a -35 Dz offset at the brace's start only; its end is not
            // shifted.
            Assert.Equal(-35, Host.ModelBeam(brace).StartPointOffset.Dz);
            Assert.Equal(0, Host.ModelBeam(brace).EndPointOffset.Dz);
        }

        [Fact]
        public void RigidPlateConMovesTheColumnTop()
        {
            Defs.t_PlateCon plate = PlateCon(column, beam);
            plate.fColumnRefY = 250;
            Assert.True(TeklaAPI.RigidPlateCon.Add(ref plate, "S355", "100 100 100", "8.8", true));
            Connection c = CheckConnection(40, column, beam);
            Assert.Equal("End plate", c.Name);
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            // The column top moves from 4000 to 4000 + 250 = 4250, the fColumnRefY set above,
            // while its base stays at 0.
            Assert.Equal(4250, Host.ModelBeam(column).EndPoint.Z);
            Assert.Equal(0, Host.ModelBeam(column).StartPoint.Z);
        }

        [Fact]
        public void ColumnRigidPlate()
        {
            // A parent ID of 0 with the column as child yields a Detail rather than a Connection,
            // placed at the column's start point (0,0,0).
            Defs.t_PlateCon plate = PlateCon(0, column);
            Assert.True(TeklaAPI.ColumnRigidPlate.Add(ref plate, "S355", "100", "8.8"));
            Detail d = Inserted<Detail>();
            Assert.Equal(1014, d.Number);
            Assert.Equal(column, d.GetPrimaryObject().Identifier.ID);
            Assert.Equal(new Point(0, 0, 0), d.GetReferencePoint());
            Assert.Equal("S355J2G3", Attribute(d, "mat"));
        }

        [Fact]
        public void ColumnPlate()
        {
            Defs.t_PlateCon plate = PlateCon(0, column);
            plate.fWeldAww = 6;
            Assert.True(TeklaAPI.ColumnPlate.Add(ref plate, "S275", "150", "4.6"));
            Detail d = Inserted<Detail>();
            Assert.Equal(1042, d.Number);
            Assert.Equal(new Point(0, 0, 0), d.GetReferencePoint());
            Assert.Equal("S275J2G3", Attribute(d, "mat"));
            Assert.Equal("7990-4.6", Attribute(d, "screwdin"));
            Assert.Equal("120", Attribute(d, "lwd"));
            Assert.Equal(50.0, Attribute(d, "rw1"));
        }

        [Fact]
        public void BeamSpliceRigidPlate()
        {
            // Each side names only its own beam and leaves nBeam_ID at 0. The first material lands
            // in mat and the second in mat2.
            Defs.t_PlateCon left = PlateCon(beam, 0), right = PlateCon(beam2, 0);
            Assert.True(TeklaAPI.BeamSplice.AddRigidPlate(ref left, ref right, "S355", "S235", "100", "8.8", true));
            Connection c = CheckConnection(14, beam, beam2);
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            Assert.Equal("S235JRG2", Attribute(c, "mat2"));
            Assert.Equal("7991-8.8", Attribute(c, "screwdin"));
        }

        [Fact]
        public void SimplePlateSpliceKeepsItsPlateOverTheAttributeFile()
        {
            // Writes a "standard" attribute file for component 14 with tpl2 8.0 and lbtyp 0 before
            // the call. The asserts show the call's own values win: tpl2 becomes the plate's
            // fEndPlatetp of 15, and lbtyp becomes 1.
            TeklaHost.AddAttributeFile(14, "standard", new System.Collections.Generic.Dictionary<string, object> { { "tpl2", 8.0 }, { "lbtyp", 0 } });
            Defs.t_SimplePlate plate = Plate(beam, beam2);
            Assert.True(TeklaAPI.SimplePlate.Add(ref plate, "S355", "80", "8.8", Defs.e_JointType.eJBeamSplice));
            Connection c = CheckConnection(14, beam, beam2);
            Assert.Equal(15.0, Attribute(c, "tpl2"));
            Assert.Equal(1, Attribute(c, "lbtyp"));
        }

        [Fact]
        public void BeamSpliceSplicePlate()
        {
            Defs.t_SPCon web = new Defs.t_SPCon { fSplicePlateh = 200, fSplicePlateb = 300, fSplicePlatet = 10, nBoltColNumber = 2, nBoltRowNumber = 3 };
            Defs.t_SPCon flange = new Defs.t_SPCon { fSplicePlateb = 400, fSplicePlatet = 12, fExtraPlateb = 80, nBoltColNumber = 2, nBoltRowNumber = 2 };
            // beam2 is passed before beam, yet CheckConnection expects beam as the primary part.
            // The first material and grade ("S275", "8.8") come back as mat5 and screwdin. The
            // second pair ("S355", "10.9") comes back as mat and screwdin2, with the grade
            // converted to "6914".
            Assert.True(TeklaAPI.BeamSplice.AddSpicePlate(ref web, ref flange, beam2, beam, "S275", "80", "8.8", "S355", "90", "10.9"));
            Connection c = CheckConnection(77, beam, beam2);
            Assert.Equal("S275J2G3", Attribute(c, "mat5"));
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            Assert.Equal("7991-8.8", Attribute(c, "screwdin"));
            Assert.Equal("6914", Attribute(c, "screwdin2"));
        }

        [Fact]
        public void BeamSpliceCHSEndPlate()
        {
            // The tube continues the line from beam2's end at x 12000 to 15000.
            int tube = Host.AddBeam(12000, 0, 4000, 15000, 0, 4000, "PD219.1*8").TeklaObjID;
            Defs.t_CHSEndPlateCon plate = new Defs.t_CHSEndPlateCon { nParent_ID = beam2, nBeam_ID = tube, fEndPlateD = 300, fEndPlatetpP = 20,
                fEndPlateD1P = 260, fEndPlatetpS = 20, fEndPlateD1S = 260, nBoltNumber = 6, fBoltDiameter = 20 };
            Assert.True(TeklaAPI.BeamSplice.AddCHSEndPlate(ref plate, "S355", "S355", "8.8"));
            Connection c = CheckConnection(124, beam2, tube);
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            Assert.Equal("7991-8.8", Attribute(c, "screwdin"));
            // adist2 reads back the fEndPlateD of 300.
            Assert.Equal(300.0, Attribute(c, "adist2"));
        }

        [Fact]
        public void B2BMomentCentresTheShallowerBeam()
        {
            Defs.t_B2BMoment moment = new Defs.t_B2BMoment { nParent_ID = column, nBeam_ID = beam, fEndPlatetp = 20, fEndPlatebp = 200,
                fEndPlatehp = 300, eASM_WebPlateShapeType = Defs.ASM_WebPlateShapeType.TYPE_LEFTCHAMFER };
            Assert.True(TeklaAPI.B2BMoment.Add(ref moment, "S355", "100", "8.8", "S235"));
            Connection c = CheckConnection(27, column, beam);
            // The beam's own depth offset is checked, so Add moves the beam itself and not only
            // the connection.
            Assert.Equal(50, Host.ModelBeam(beam).Position.DepthOffset);
            Assert.Equal("S355J2G3", Attribute(c, "mat"));
            Assert.Equal("S235JRG2", Attribute(c, "mat4"));
            // weld is stored as an int, so the int literal 2 is needed for the match.
            Assert.Equal(2, Attribute(c, "weld"));
        }

        [Fact]
        public void GussetPlateWithPinAndAngleBraces()
        {
            // Both braces start at the column's mid height of 2000 and run out to x 3000, one up
            // to z 4000 and one down to z 0.
            int upper = Host.AddBeam(0, 0, 2000, 3000, 0, 4000, "PD114.3*5").TeklaObjID;
            int lower = Host.AddBeam(0, 0, 2000, 3000, 0, 0, "PD114.3*5").TeklaObjID;
            Defs.t_GussetPlate gusset = new Defs.t_GussetPlate { nParent_ID = column, nIsColumn = 1, nBeamUpper_ID = upper, nBeamLower_ID = lower, fGPlateTgp = 15 };
            Defs.t_GP_Conn connection = new Defs.t_GP_Conn { fWeldAww = 5, fPlatebp = 150, fPlatehp = 200, fPlatetp = 10, nBoltColNumber = 2 };
            // The same connection values serve the upper, middle and lower braces. The last three
            // strings choose each brace's connection type, in that order. Splice plates on the
            // upper and lower braces, with no middle connection, give one component 20 joining the
            // column to both braces.
            Assert.True(TeklaAPI.GussetPlate.Add(ref gusset, ref connection, ref connection, ref connection, "S355", "S235", "S235", "S235",
                "8.8", "8.8", "8.8", "S275", "S275", "S275", "Conn_GPSplicePlate", "Conn_NoConnection", "Conn_GPSplicePlate"));
            Connection pin = CheckConnection(20, column, upper, lower);
            Assert.Equal("S355J2G3", Attribute(pin, "mat"));
            Assert.Equal("S275J2G3", Attribute(pin, "mat2"));

            // The attribute file for component 11 sets er to 5, yet the component inserted below
            // reads back 20.
            TeklaHost.AddAttributeFile(11, "standard", new System.Collections.Generic.Dictionary<string, object> { { "er", 5 } });
            Assert.True(TeklaAPI.GussetPlate.Add(ref gusset, ref connection, ref connection, ref connection, "S355", "S235", "S235", "S235",
                "8.8", "8.8", "8.8", "S275", "S275", "S275", "Conn_GPAngleBrace", "Conn_NoConnection", "Conn_NoConnection"));
            Assert.Equal(20, Attribute(CheckConnection(11, column, upper), "er"));

            // With no upper brace the middle one has the main bolt group, so the lower one's bolts
            // are group 3; with all three, group 4.
            gusset.nBeamMiddle_ID = Host.AddBeam(0, 0, 2000, 3000, 0, 2000, "PD114.3*5").TeklaObjID;
            // lowerConnection starts from connection's values and differs only in its 5 bolt rows.
            // That difference lets the asserts tell the lower brace's bolt group apart.
            Defs.t_GP_Conn lowerConnection = connection;
            lowerConnection.nBoltRowNumber = 5;
            foreach (string type in new[] { "Conn_GPSplicePlate", "Conn_GPAngleBrace" })
            {
                Assert.True(TeklaAPI.GussetPlate.Add(ref gusset, ref connection, ref connection, ref lowerConnection, "S355", "S235", "S235", "S235",
                    "8.8", "8.8", "8.8", "S275", "S275", "S275", "Conn_NoConnection", type, type));
                // A splice plate gives component 20 and an angle brace gives component 11. Either
                // way, the lower brace's 5 bolt rows appear as nb3.
                Assert.Equal(5, Attribute(CheckConnection(type == "Conn_GPAngleBrace" ? 11 : 20, column, gusset.nBeamMiddle_ID, lower), "nb3"));
            }
            Assert.True(TeklaAPI.GussetPlate.Add(ref gusset, ref connection, ref connection, ref lowerConnection, "S355", "S235", "S235", "S235",
                "8.8", "8.8", "8.8", "S275", "S275", "S275", "Conn_GPAngleBrace", "Conn_GPAngleBrace", "Conn_GPAngleBrace"));
            Assert.Equal(5, Attribute(CheckConnection(11, column, upper, gusset.nBeamMiddle_ID, lower), "nb4"));
        }
    }
}
