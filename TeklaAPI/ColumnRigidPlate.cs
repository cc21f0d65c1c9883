/*
 * Places a stiffened base plate detail at the lower end of one column part and returns whether
 * Tekla inserted it. The part is looked up by RP.nBeam_ID, and its end coordinates give the
 * detail's reference point. The standard attribute file is loaded, then plate, bolt, stiffener and
 * weld sizes from RP are set before Insert and CommitChanges.
 */
using System;

namespace TeklaAPI
{
    public class ColumnRigidPlate
    {
        public static bool Add(ref Defs.t_PlateCon RP, String strEndPlateMaterialData, String strBoltRowPosition, String strBoltMaterialData)
        {
            Tekla.Structures.Model.Model MyModel;

            MyModel = TeklaAPI.TModel.GetTeklaModel();

            Tekla.Structures.Model.ModelObject BeamObject;
            BeamObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(RP.nBeam_ID));

            double dStartX = 0;
            double dStartY = 0;
            double dStartZ = 0;
            double dEndZ = 0;
            double dPointZ = 0;

            BeamObject.GetReportProperty("START_X", ref dStartX);
            BeamObject.GetReportProperty("START_Y", ref dStartY);
            BeamObject.GetReportProperty("START_Z", ref dStartZ);
            BeamObject.GetReportProperty("END_Z", ref dEndZ);

            // The reference point takes the lower of the two end Z values, with X and Y always
            // from the start point. START_Z 3000 and END_Z 0 give Z 0, and equal values use the
            // start.
            if (dStartZ > dEndZ)
            {
                dPointZ = dEndZ;
            }
            else
            {
                dPointZ = dStartZ;
            }

            Tekla.Structures.Geometry3d.Point p1 = new Tekla.Structures.Geometry3d.Point(dStartX, dStartY, dPointZ);

            Tekla.Structures.Model.Detail MyConnectionDetail = new Tekla.Structures.Model.Detail();

            MyConnectionDetail.Number = 1014;
            MyConnectionDetail.Name = "Stiffened base plate";
            MyConnectionDetail.SetPrimaryObject(BeamObject);
            MyConnectionDetail.SetReferencePoint(p1);
            MyConnectionDetail.Class = 99;

            MyConnectionDetail.LoadAttributesFromFile("standard");

            MyConnectionDetail.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_GLOBAL_Z;
            MyConnectionDetail.UpVector = new Tekla.Structures.Geometry3d.Vector(0, 1000, 0);
            MyConnectionDetail.PositionType = Tekla.Structures.PositionTypeEnum.GUSSET_PLANE;
            MyConnectionDetail.DetailType = Tekla.Structures.DetailTypeEnum.INTERMEDIATE;

            Global.ConvertMaterial(ref strEndPlateMaterialData);

            MyConnectionDetail.SetAttribute("tpl1", RP.fEndPlatetp);
            MyConnectionDetail.SetAttribute("mat", strEndPlateMaterialData);
            MyConnectionDetail.SetAttribute("cut", 1);
            MyConnectionDetail.SetAttribute("diameter", RP.fBoltDiameter);

            MyConnectionDetail.SetAttribute("rw1", RP.fEndPlatew1);
            MyConnectionDetail.SetAttribute("rw2", RP.fEndPlatew1);
            // Four bolt columns need three spacings in lwd: inner, middle, inner. With fEndPlatebp
            // 400, fEndPlatew1 40 and fEndPlatew2 100, the inner spacing is 60 and the middle one
            // 400 - 2 × (40 + 60) = 200. lwd is then "60 200 60", and 40 + 60 + 200 + 60 + 40 adds
            // back to 400.
            float InnerWebWidthSpacing = RP.fEndPlatew2 - RP.fEndPlatew1;
            float WebWidthSpacing = RP.fEndPlatebp - (2 * (RP.fEndPlatew1 + InnerWebWidthSpacing));
            // InvariantCulture keeps the decimal separator a point whatever the machine's locale.
            string LongWebDistance = Convert.ToString(InnerWebWidthSpacing, System.Globalization.CultureInfo.InvariantCulture) + " " + Convert.ToString(WebWidthSpacing, System.Globalization.CultureInfo.InvariantCulture) + " " + Convert.ToString(InnerWebWidthSpacing, System.Globalization.CultureInfo.InvariantCulture);
            MyConnectionDetail.SetAttribute("lwd", LongWebDistance);

            MyConnectionDetail.SetAttribute("lbd", strBoltRowPosition);
            MyConnectionDetail.SetAttribute("nw", 4);

            MyConnectionDetail.SetAttribute("rb1", RP.fe1);
            MyConnectionDetail.SetAttribute("rb2", RP.fe1);

            MyConnectionDetail.SetAttribute("atab1",2);

            MyConnectionDetail.SetAttribute("epr2", 0.0);
            MyConnectionDetail.SetAttribute("hpl1", RP.fHs);
            MyConnectionDetail.SetAttribute("hpl2", RP.fHs);
            MyConnectionDetail.SetAttribute("tpl2", RP.fTs);
            MyConnectionDetail.SetAttribute("tpl3", RP.fTb);

            MyConnectionDetail.SetAttribute("typ", 0);
            
            double htHeight = 0;
            double bpl1_Height = 0;
            BeamObject.GetReportProperty("PROFILE.HEIGHT", ref htHeight);
            // bpl1 is half the amount by which the plate height exceeds the profile height.
            // fEndPlatehp 600 on a 400 profile gives 100, and a plate shorter than the profile
            // gives a negative value.
            bpl1_Height = 0.5 * (RP.fEndPlatehp - htHeight);

            MyConnectionDetail.SetAttribute("bpl1", bpl1_Height);

            // atab2 is 1 when rib stiffeners are needed and 0 otherwise.
            if (RP.bRibNeedStiff)
            {
                MyConnectionDetail.SetAttribute("atab2", 1);
            }
            else
            {
                MyConnectionDetail.SetAttribute("atab2", 0);
            }

            // Each weld size goes to both attributes of its pair.
            MyConnectionDetail.SetAttribute("w1_size", RP.fWeldAwfu);
            MyConnectionDetail.SetAttribute("w1_size2", RP.fWeldAwfu);
            MyConnectionDetail.SetAttribute("w2_size", RP.fWeldAwfl);
            MyConnectionDetail.SetAttribute("w2_size2", RP.fWeldAwfl);
            MyConnectionDetail.SetAttribute("w3_size", RP.fWeldAww);
            MyConnectionDetail.SetAttribute("w3_size2", RP.fWeldAww);
            MyConnectionDetail.SetAttribute("w4_size", RP.fWeldAwc);
            MyConnectionDetail.SetAttribute("w4_size2", RP.fWeldAwc);
            MyConnectionDetail.SetAttribute("w5_size", RP.fWeldAws);
            MyConnectionDetail.SetAttribute("w5_size2", RP.fWeldAws);

            // Insert's result is returned, and CommitChanges runs whatever that result is.
            bool MyBool = MyConnectionDetail.Insert();

            MyModel.CommitChanges();

            return MyBool;
        }
    }
}
