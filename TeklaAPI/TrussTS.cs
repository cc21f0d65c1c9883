/*
 * Adds a connection component between two existing model objects whose identifiers come from the
 * plate record, then inserts it and commits the model. Add selects the primary and secondary
 * objects, sets up component 14 from its saved "standard" attributes, and then writes end plate,
 * bolt and weld values from the record and the three strings over them. It returns whether the
 * insert succeeded.
 */
using Tekla.Structures;
using Tekla.Structures.Model;

namespace TeklaAPI
{
    public class TrussTS
    {
        public static bool Add(ref Defs.t_SimplePlate RP, string strEndPlateMaterialData,
                        string strBoltRowPosition, string strBoltMaterialData)
        {
            Model myModel = TModel.GetTeklaModel();
            ModelObject Parent = myModel.SelectModelObject(new Identifier(RP.nParent_ID));
            ModelObject Beam = myModel.SelectModelObject(new Identifier(RP.nBeam_ID));

            Connection con = new Connection();
            con.Number = 14;
            // The saved attribute set is loaded before any SetAttribute call, so the values
            // written below are set on top of those defaults.
            con.LoadAttributesFromFile("standard");
            con.Name = "Tension Splice";
            con.Class = 99;
            con.PositionType = PositionTypeEnum.MIDDLE_PLANE;
            con.SetPrimaryObject(Parent);
            con.SetSecondaryObject(Beam);

            // The material string is changed in place by reference before it is written into
            // "mat".
            Global.ConvertMaterial(ref strEndPlateMaterialData);

            con.SetAttribute("tpl1", RP.fEndPlatetp);
            con.SetAttribute("hpl1", RP.fEndPlatehp);
            con.SetAttribute("bpl1", RP.fEndPlatebp);
            con.SetAttribute("mat", strEndPlateMaterialData);
            con.SetAttribute("e1", RP.fEndPlatea1);
            // The second plate takes the same thickness, height and width as the first.
            con.SetAttribute("tpl2", RP.fEndPlatetp);
            con.SetAttribute("hpl2", RP.fEndPlatehp);
            con.SetAttribute("bpl2", RP.fEndPlatebp);

            string strBoltBoxScrewdin = Global.ConvertBoltType(strBoltMaterialData);
            con.SetAttribute("diameter", RP.fBoltDiameter);
            con.SetAttribute("screwdin", strBoltBoxScrewdin);
            con.SetAttribute("nb", 2);
            con.SetAttribute("nw", RP.nBoltRowNumber);
            con.SetAttribute("lba", RP.fEndPlatew2);
            con.SetAttribute("lwd", strBoltRowPosition);
            // Plate width minus twice the edge distance w1; for example a width of 200 with w1 of
            // 50 gives 100.
            double fLwd = RP.fEndPlatebp - 2 * RP.fEndPlatew1;
            con.SetAttribute("lbd", fLwd);
            con.SetAttribute("lbtyp", 1);
            // For example a1 of 10 and e1 of 40 give 30.
            con.SetAttribute("lba", -RP.fEndPlatea1 + RP.fe1);
            con.SetAttribute("nb2", 0);
            con.SetAttribute("w3_size", RP.fWeldAww);
            con.SetAttribute("w3_size2", RP.fWeldAww);
            con.SetAttribute("w6_size", RP.fWeldAww);
            con.SetAttribute("w6_size2", RP.fWeldAww);

            bool ok = con.Insert();
            // The commit runs whether or not the insert succeeded.
            myModel.CommitChanges();

            return ok;
        }
    }
}
