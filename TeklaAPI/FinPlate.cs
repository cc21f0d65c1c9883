/*
 * Adds a Tekla fin plate connection, component number 146, between two existing model parts
 * described by a t_SimplePlate, then commits the model. Add first loads the component's "standard"
 * attribute file, then overrides plate size, material, copes, bolt data, bolt spacing, gap and
 * weld from the struct and the passed strings. Only beam-to-beam joints are handled, and the
 * method returns what Connection.Insert returned.
 */
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace TeklaAPI
{
    public class FinPlate
    {
        public static bool Add( ref Defs.t_SimplePlate FP, string strEndPlateMaterialData, string strBoltRowPosition, string strBoltMaterialData, Defs.e_JointType eJointType)
        {
            Model Model = new Model();

            // nParent_ID becomes the primary part and nBeam_ID the secondary part.
            ModelObject PartA = Model.SelectModelObject(new Identifier(FP.nParent_ID));
            ModelObject PartB = Model.SelectModelObject(new Identifier(FP.nBeam_ID));

            CoordinateSystem CSPartA = PartA.GetCoordinateSystem();
            CoordinateSystem CSPartB = PartB.GetCoordinateSystem();

            Connection Connection = new Connection();

            // Any joint type other than eJBeamToBeam returns false before anything is inserted or
            // committed.
            if (eJointType == Defs.e_JointType.eJBeamToBeam)
            {
                Connection.Number = 146;
                Connection.Name = "Fin plate";
            }
            else
            {
                return false;
            }

            Connection.SetPrimaryObject(PartA);
            Connection.SetSecondaryObject(PartB);

            // Loading "standard" first gives every attribute not set below its value from that
            // file; the SetAttribute calls after it override only the listed names.
            Connection.LoadAttributesFromFile("standard");
            Connection.Class = 99;

            // Passed by ref, so "mat" receives whatever ConvertMaterial leaves in the string.
            Global.ConvertMaterial(ref strEndPlateMaterialData);

            Connection.SetAttribute("tpl1", FP.fEndPlatetp);
            Connection.SetAttribute("hpl1", FP.fEndPlatehp);
            Connection.SetAttribute("bpl1", FP.fEndPlatebp);
            Connection.SetAttribute("mat", strEndPlateMaterialData);

            // Cope attributes are written only when their flag is set; otherwise the values from
            // the "standard" file stay.
            if (FP.bUpperNotchUse)
            {
                Connection.SetAttribute("t_cope_depth", FP.fUpperNotchH);
                Connection.SetAttribute("t_cut_length", FP.fUpperNotchB);

            }
            if (FP.bLowerNotchUse)
            {
                Connection.SetAttribute("b_cope_depth", FP.fLowerNotchH);
                Connection.SetAttribute("b_cut_length", FP.fLowerNotchB);
            }

            string str_Boltdin = Global.ConvertBoltType(strBoltMaterialData);

            Connection.SetAttribute("diameter", FP.fBoltDiameter);
            Connection.SetAttribute("screwdin", str_Boltdin);
            Connection.SetAttribute("nb", FP.nBoltRowNumber);
            Connection.SetAttribute("lbd", strBoltRowPosition);
            Connection.SetAttribute("rb1", FP.fe1);

            // For example fEndPlatew1 50 with fGap 10 gives "lwa" 40.
            Connection.SetAttribute("lwa", FP.fEndPlatew1 - FP.fGap);

            // The two branches are exclusive. With bp 100, w1 50 and w2 0, "rw1" takes the rest of
            // the width, 50, and "nw" is 1; with w2 30 instead, "rw1" is 30, "lwd" is "20" and
            // "nw" is 2.
            if (FP.fEndPlatew2 <= 0)
            {
                double m = FP.fEndPlatebp - FP.fEndPlatew1;
                Connection.SetAttribute("rw1", m);
                Connection.SetAttribute("nw", 1);

            }
            if (FP.fEndPlatew2 > 0)
            {
                double q = FP.fEndPlatew2;
                Connection.SetAttribute("rw1", q);

                double r = FP.fEndPlatebp - FP.fEndPlatew1 - FP.fEndPlatew2;
                // "lwd" is passed as text; the invariant culture keeps the decimal separator a
                // period whatever the machine's culture.
                string rs = r.ToString(System.Globalization.CultureInfo.InvariantCulture);
                Connection.SetAttribute("lwd", rs);

                Connection.SetAttribute("nw", 2);
            }
            Connection.SetAttribute("dv", FP.fGap);

            Connection.SetAttribute("w5_size", FP.fWeldAww);
            Connection.SetAttribute("w5_around", 1);
            Connection.SetAttribute("w5_type", 10);

            bool asss = Connection.Insert();

            // CommitChanges runs whether or not Insert succeeded; the Insert result alone is
            // returned.
            Model.CommitChanges();

            return (asss);

        }
    }
}
