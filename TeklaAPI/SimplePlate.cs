/*
 * Inserts a simple end plate component between a parent member and a beam for one of three joint
 * types. It writes plate, notch and bolt values from a Defs.t_SimplePlate record over the
 * "standard" attribute file, then inserts and commits. The joint type chooses the component number
 * and the position plane, and a splice also sets the size of the second plate.
 */
using System;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;


namespace TeklaAPI
{    
    public class SimplePlate
    {
        public static bool Add(ref Defs.t_SimplePlate SP, string strEndPlateMaterialData, string strBoltRowPosition,
                                                    string strBoltMaterialData, Defs.e_JointType eJointType)
        {            
            Model model = new Model();

            ModelObject objOne = model.SelectModelObject(new Identifier(SP.nParent_ID));        // Same concept as GetObject() in Tekla
            ModelObject objTwo = model.SelectModelObject(new Identifier(SP.nBeam_ID));
            // Connection (end plate)
            Connection conn = new Connection();

            // Splice joints use number 14 on the middle plane, while beam-to-column and
            // beam-to-beam joints both use 144 on the gusset plane. A joint type not listed here
            // leaves Number, Name and PositionType unset.
            switch (eJointType)
            {
                case Defs.e_JointType.eJBeamToColumn:
                    conn.Number = 144;          // 1XX
                    conn.Name = "SimplePlate";
                    conn.PositionType = PositionTypeEnum.GUSSET_PLANE;
                    break;
                case Defs.e_JointType.eJBeamSplice:
                    conn.Number = 14;          // 1XX
                    conn.Name = "SimplePlate";
                    conn.PositionType = PositionTypeEnum.MIDDLE_PLANE;
                    break;
                case Defs.e_JointType.eJBeamToBeam:
                    conn.Number = 144;          // 1XX
                    conn.Name = "SimplePlate";
                    conn.PositionType = PositionTypeEnum.GUSSET_PLANE;
                    break;
            }

            // Set Object            
            conn.SetPrimaryObject(objOne);                   // Set Primary Object (Parent)
            conn.SetSecondaryObject(objTwo);                 // Set Second Object (Child)
            //Load Attribute 먼저 수행 후 나머지 속성값을 입력해야함.
            //속성을 로드하는 시점이 다르면 인식을 하지 않음.
            conn.LoadAttributesFromFile("standard");            
            // The splice plate attributes come after the load, which would replace them.
            if (eJointType == Defs.e_JointType.eJBeamSplice)
            {
                conn.SetAttribute("tpl2", SP.fEndPlatetp);
                conn.SetAttribute("hpl2", SP.fEndPlatehp);
                conn.SetAttribute("bpl2", SP.fEndPlatebp);
            }
            conn.Class = 99;
            // Auto direction comes from the attribute file here, unlike the basic setting used in
            // RigidPlateCon.
            conn.AutoDirectionType = AutoDirectionTypeEnum.AUTODIR_FROM_ATTRIBUTE_FILE;
            conn.UpVector = new Vector(0, 0, 1000);
            
            Global.ConvertMaterial(ref strEndPlateMaterialData);
            conn.SetAttribute("tpl1", SP.fEndPlatetp);
            conn.SetAttribute("hpl1", SP.fEndPlatehp);
            conn.SetAttribute("bpl1", SP.fEndPlatebp);
            conn.SetAttribute("mat", strEndPlateMaterialData);
            conn.SetAttribute("e1", SP.fEndPlatea1);

            // Cope depth and length are written only when the matching notch flag is set;
            // otherwise the file values remain.
            if (SP.bUpperNotchUse == true)
            {
                conn.SetAttribute("t_cope_depth", SP.fUpperNotchH);
                conn.SetAttribute("t_cope_length", SP.fUpperNotchB);
            }
            if (SP.bLowerNotchUse == true)
            {
                conn.SetAttribute("b_cope_depth", SP.fLowerNotchH);
                conn.SetAttribute("b_cope_length", SP.fLowerNotchB);
            }


            // bolt            
            string strBoltType = Global.ConvertBoltType(strBoltMaterialData);
            conn.SetAttribute("diameter", SP.fBoltDiameter);
            conn.SetAttribute("screwdin", strBoltType);
            conn.SetAttribute("nb", SP.nBoltRowNumber);
            conn.SetAttribute("lbd", strBoltRowPosition);
            conn.SetAttribute("lbtyp", 1);

            // lba is the plate offset plus fe1, with fe1 converted to single so the sum is a
            // float. Example: 40 + 50 gives 90.
            conn.SetAttribute("lba", SP.fEndPlatea1 + System.Convert.ToSingle(SP.fe1));
            conn.SetAttribute("nb2", 0);
            // The same edge distance w1 is used on both sides, and lwd is the width left between
            // them. Example: bp 200 and w1 35 give 130, written with the invariant culture.
            conn.SetAttribute("rw1", SP.fEndPlatew1);
            conn.SetAttribute("rw2", SP.fEndPlatew1);

            double fLocktw = SP.fEndPlatebp - 2 * SP.fEndPlatew1;
            string strLocktw = System.Convert.ToString(fLocktw, System.Globalization.CultureInfo.InvariantCulture);
            conn.SetAttribute("lwd", strLocktw);

            // CommitChanges runs whatever Insert returns, and only the Insert result is returned.
            bool bResult = conn.Insert();
            model.CommitChanges();
            return bResult;
        }
    }
}
