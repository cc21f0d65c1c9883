/*
 * Creates Tekla Structures connections that join two members end to end: rigid end plates, an apex
 * haunch, web and flange splice plates, and end plates for circular hollow sections. Each method
 * looks up its parts in the model by integer ID and builds a Connection with a fixed component
 * number and name. It then loads the "standard" attribute file and overrides attributes from the
 * passed record and from converted material and bolt strings. Finally it calls Insert and
 * CommitChanges. AddRigidPlate is the entry point for end plates and picks one of three routes
 * from the lower haunch types of the two plates.
 */
using System;

namespace TeklaAPI
{
    public class BeamSplice
    {
        /// <summary>
        /// Chooses how to join two end plates by their nLowerHaunchType values. Both 0 gives one
        /// joining-plates connection, and both 2 with bInline gives one apex haunch. Every other
        /// combination, such as 0 and 2, or both 2 with bInline false, inserts each plate on its
        /// own through RigidPlateCon.Add with false as the last argument.
        /// </summary>
        public static bool AddRigidPlate(ref Defs.t_PlateCon LeftPlate,
                                         ref Defs.t_PlateCon RightPlate,
                                         String strLeftEndPlateMat,
                                         String strRightEndPlateMat,
                                         String strBoltRowPosition,
                                         String strBoltMaterialData,
                                         bool bInline)
        {
            // Without a haunch on either side, one connection between the two parent parts carries
            // both plates' sizes.
            if (LeftPlate.nLowerHaunchType == 0 &&
                RightPlate.nLowerHaunchType == 0)
            {
                return AddJoiningPlatesRigidPlate(ref LeftPlate, ref RightPlate, strLeftEndPlateMat, strRightEndPlateMat, strBoltRowPosition, strBoltMaterialData);
            }

            if (LeftPlate.nLowerHaunchType == 2 &&
                RightPlate.nLowerHaunchType == 2 &&
                bInline)
            {
                // Only the left plate's data and material are passed here, so RightPlate and
                // strRightEndPlateMat are not used on this route.
                return AddApexHaunchRigidPlate(ref LeftPlate, strLeftEndPlateMat, strBoltRowPosition, strBoltMaterialData);
            }

            // Both plates are inserted; the result is true only when both inserts succeed.
            bool bLeft = RigidPlateCon.Add(ref LeftPlate, strLeftEndPlateMat, strBoltRowPosition, strBoltMaterialData, false);
            // The right-plate call sits on the left of &&, so it runs even when bLeft is false.
            // Swapping the operands would skip the right plate after a failed left insert.
            return (RigidPlateCon.Add(ref RightPlate, strRightEndPlateMat, strBoltRowPosition, strBoltMaterialData, false)) && bLeft;
        }

        /// <summary>
        /// Builds one connection with the left plate's parent as primary and the right plate's
        /// parent as secondary. Plate sizes, materials, weld sizes and edge distances go to paired
        /// attributes such as tpl1 and tpl2, so each side keeps its own values. Bolt diameter and
        /// row count are read from the left plate only, and the number of bolts across is fixed at
        /// 2.
        /// </summary>
        public static bool AddJoiningPlatesRigidPlate(ref Defs.t_PlateCon LeftPlate,
                                                      ref Defs.t_PlateCon RightPlate,
                                                      String strLeftEndPlateMat,
                                                      String strRightEndPlateMat,
                                                      String strBoltRowPosition,
                                                      String strBoltMaterialData)
        {
			int nLeftParentID;
            int nRightParentID;
			
            Tekla.Structures.Model.Model MyModel;

            MyModel = TeklaAPI.TModel.GetTeklaModel();

            Tekla.Structures.Model.ModelObject LeftParentObject;
			Tekla.Structures.Model.ModelObject RightParentObject;

            nLeftParentID = LeftPlate.nParent_ID;
			nRightParentID = RightPlate.nParent_ID;
			
            LeftParentObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(nLeftParentID));
			RightParentObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(nRightParentID));

            Tekla.Structures.Model.Connection MyConnection = new Tekla.Structures.Model.Connection();

            MyConnection.Number = 14; //Beam to Beam Rigid End Plate
            MyConnection.Name = "Joining Plates";
            MyConnection.SetPrimaryObject(LeftParentObject);
            MyConnection.SetSecondaryObject(RightParentObject);

            // The standard attribute set is loaded before any SetAttribute call, so attributes not
            // set below keep the values from that file.
            MyConnection.LoadAttributesFromFile("standard");

            MyConnection.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_DETAIL;
            MyConnection.PositionType = Tekla.Structures.PositionTypeEnum.MIDDLE_PLANE;

            MyConnection.Class = 99;

            // The material strings are converted through ref on the parameters, which are local
            // copies, so the caller's own strings are left unchanged.
            Global.ConvertMaterial(ref strLeftEndPlateMat);
            Global.ConvertMaterial(ref strRightEndPlateMat);
            
            MyConnection.SetAttribute("tpl1", LeftPlate.fEndPlatetp);
            MyConnection.SetAttribute("tpl2", RightPlate.fEndPlatetp);
            MyConnection.SetAttribute("hpl1", LeftPlate.fEndPlatehp);
            MyConnection.SetAttribute("hpl2", RightPlate.fEndPlatehp);
            MyConnection.SetAttribute("bpl1", LeftPlate.fEndPlatebp);
            MyConnection.SetAttribute("bpl2", RightPlate.fEndPlatebp);
            MyConnection.SetAttribute("mat",  strLeftEndPlateMat);
            MyConnection.SetAttribute("mat2", strRightEndPlateMat);
            MyConnection.SetAttribute("e1", LeftPlate.fEndPlatea1);
            MyConnection.SetAttribute("e2", RightPlate.fEndPlatea1);
            
            string strScrewDIN = Global.ConvertBoltType(strBoltMaterialData);

            MyConnection.SetAttribute("diameter", LeftPlate.fBoltDiameter);
            MyConnection.SetAttribute("screwdin", strScrewDIN);
            MyConnection.SetAttribute("nb", LeftPlate.nBoltRowNumber);
            MyConnection.SetAttribute("nw", 2);
            MyConnection.SetAttribute("lbd", strBoltRowPosition);
            // lwd is written as text using InvariantCulture, so the decimal separator is a point
            // whatever the machine's locale.
            MyConnection.SetAttribute("lwd", System.Convert.ToString(LeftPlate.fEndPlatebp - (LeftPlate.fEndPlatew1 + LeftPlate.fEndPlatew1), System.Globalization.CultureInfo.InvariantCulture));
            MyConnection.SetAttribute("lbtyp", 1);
            MyConnection.SetAttribute("rb1", LeftPlate.fe1);
            MyConnection.SetAttribute("lba", LeftPlate.fe1 + LeftPlate.fEndPlatea1);

            // Weld sizes go in pairs: the plain name takes the left plate's value and the name
            // ending in 2 takes the right plate's. w2 and w6 take the lower-haunch weld sizes.
            MyConnection.SetAttribute("w1_size", LeftPlate.fWeldAww);
            MyConnection.SetAttribute("w1_size2", RightPlate.fWeldAww);
            MyConnection.SetAttribute("w2_size", LeftPlate.fLowerHaunchaww);
            MyConnection.SetAttribute("w2_size2", RightPlate.fLowerHaunchaww);

            MyConnection.SetAttribute("w4_size", LeftPlate.fWeldAwfu);
            MyConnection.SetAttribute("w4_size2", RightPlate.fWeldAwfu);
            MyConnection.SetAttribute("w5_size", LeftPlate.fWeldAwfl);
            MyConnection.SetAttribute("w5_size2", RightPlate.fWeldAwfl);
            MyConnection.SetAttribute("w6_size", LeftPlate.fLowerHaunchawf);
            MyConnection.SetAttribute("w6_size2", RightPlate.fLowerHaunchawf);

            // Insert's result is returned, but CommitChanges runs whether or not Insert succeeded.
            bool bRet = MyConnection.Insert();

            MyModel.CommitChanges();

            return bRet;
        }

        /// <summary>
        /// Builds an apex haunch connection from a single plate record, with the part at nParent_ID
        /// as primary and the part at nBeam_ID as secondary. The haunch offsets depend on the
        /// primary part's slope, read from its report properties, and not only on RP.
        /// </summary>
        public static bool AddApexHaunchRigidPlate(ref Defs.t_PlateCon RP,
                                                   String strEndPlateMat,
                                                   String strBoltRowPosition,
                                                   String strBoltMaterialData)
        {
            Tekla.Structures.Model.Model MyModel;

            MyModel = TeklaAPI.TModel.GetTeklaModel();

            Tekla.Structures.Model.ModelObject ParentObject;
            Tekla.Structures.Model.ModelObject BeamObject;
            ParentObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(RP.nParent_ID));
            BeamObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(RP.nBeam_ID));

            Tekla.Structures.Model.Connection MyConnection = new Tekla.Structures.Model.Connection();

            MyConnection.Number = 106;
            MyConnection.Name = "Apex haunch";
            MyConnection.SetPrimaryObject(ParentObject);
            MyConnection.SetSecondaryObject(BeamObject);
            MyConnection.LoadAttributesFromFile("standard");

            MyConnection.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_DETAIL;
            MyConnection.UpVector = new Tekla.Structures.Geometry3d.Vector(0, 0, 1000);
            MyConnection.PositionType = Tekla.Structures.PositionTypeEnum.MIDDLE_PLANE;

            MyConnection.Class = 99;

            Global.ConvertMaterial(ref strEndPlateMat);

            MyConnection.SetAttribute("tpl1", RP.fEndPlatetp);
            MyConnection.SetAttribute("hpl1", RP.fEndPlatehp);
            MyConnection.SetAttribute("bpl1", RP.fEndPlatebp);
            MyConnection.SetAttribute("mat", strEndPlateMat);
            // e1 takes fEndPlatea1 with its sign inverted, whereas the joining-plates connection
            // passes it unchanged.
            MyConnection.SetAttribute("e1", -RP.fEndPlatea1);

            string strScrewDIN = Global.ConvertBoltType(strBoltMaterialData);

            MyConnection.SetAttribute("diameter", RP.fBoltDiameter);
            MyConnection.SetAttribute("screwdin", strScrewDIN);
            MyConnection.SetAttribute("nb", RP.nBoltRowNumber);
            MyConnection.SetAttribute("rw1", RP.fEndPlatew1);
            MyConnection.SetAttribute("lbd", strBoltRowPosition);
            MyConnection.SetAttribute("rb1", RP.fe1);

            // Each local is initialised because C# requires a ref argument to be assigned before
            // the call.
            double dStartZ = 0;
            double dEndZ = 0;
            double dLength = 0;
            double dAngle = 0;
            double dHaunchWebDistance = 0;
            double dHaunchDepthDistance = 0;
            double dProfileHeight = 0;

            ParentObject.GetReportProperty("START_Z", ref dStartZ);
            ParentObject.GetReportProperty("END_Z", ref dEndZ);
            ParentObject.GetReportProperty("LENGTH_GROSS", ref dLength);
            ParentObject.GetReportProperty("PROFILE.HEIGHT", ref dProfileHeight);

            // dAngle is the slope from the rise between the ends over the gross length. The rise
            // is taken as absolute, so a member falling from start to end gives the same positive
            // angle. START_Z 0, END_Z 1000 and LENGTH_GROSS 10000 give asin(0.1), about 0.1002 rad
            // or 5.74 degrees. A LENGTH_GROSS of 0, or a rise larger than the length, makes the
            // angle NaN, and that NaN flows into both distances below.
            dAngle = Math.Asin(Math.Abs((dEndZ - dStartZ) / dLength));
            // The haunch web length plus the plate thickness is scaled by cos of the slope. With
            // fLowerHaunchLw 500, fEndPlatetp 20 and the angle above, (500 + 20) × cos(0.1002) ≈
            // 517.4.
            dHaunchWebDistance = (RP.fLowerHaunchLw + RP.fEndPlatetp) * Math.Cos(dAngle);
            // The sum adds half the profile height divided by cos of the slope, plate-thickness
            // terms at the full and half angle, and the haunch web height and flange thickness.
            // For a flat member the angle is 0, so the tan terms vanish and the cos terms are 1.
            // Profile height 400, hw 300, tf 15 and tp 20 then give 200 + 300 + 15 + 20 = 535.
            dHaunchDepthDistance = dProfileHeight / 2 / Math.Cos(dAngle)
                                 + RP.fEndPlatetp * Math.Tan(dAngle)
                                 + RP.fLowerHaunchhw
                                 + RP.fLowerHaunchtf
                                 + RP.fEndPlatetp * Math.Tan(0.5 * dAngle)
                                 + RP.fEndPlatetp / Math.Cos(0.5 * dAngle);

            // 0 sets tpl2 and tpl3 to 0 and leaves bpl3, bdist1 and bdist2 at their standard
            // values. 1 gives a web plate only, with flange thickness and width 0. Any other
            // value, including the 2 that AddRigidPlate sends here, gives both web and flange
            // plates.
            switch (RP.nLowerHaunchType)
            {
                case 0:
                    MyConnection.SetAttribute("tpl2", 0);
                    MyConnection.SetAttribute("tpl3", 0);
                    break;
                case 1:
                    MyConnection.SetAttribute("tpl2", RP.fLowerHaunchtw);
                    MyConnection.SetAttribute("tpl3", 0);
                    MyConnection.SetAttribute("bpl3", 0);
                    MyConnection.SetAttribute("bdist2", dHaunchWebDistance);
                    MyConnection.SetAttribute("bdist1", dHaunchDepthDistance);
                    break;
                default:
                    MyConnection.SetAttribute("tpl2", RP.fLowerHaunchtw);
                    MyConnection.SetAttribute("tpl3", RP.fLowerHaunchtf);
                    MyConnection.SetAttribute("bpl3", RP.fLowerHaunchbf);
                    MyConnection.SetAttribute("bdist2", dHaunchWebDistance);
                    MyConnection.SetAttribute("bdist1", dHaunchDepthDistance);
                    break;
            }

            // Both attributes of each weld pair get the same size, since this connection is built
            // from one plate record.
            MyConnection.SetAttribute("w1_size", RP.fWeldAww);
            MyConnection.SetAttribute("w1_size2", RP.fWeldAww);
            MyConnection.SetAttribute("w2_size", RP.fLowerHaunchaww);
            MyConnection.SetAttribute("w2_size2", RP.fLowerHaunchaww);
            MyConnection.SetAttribute("w4_size", RP.fWeldAwfu);
            MyConnection.SetAttribute("w4_size2", RP.fWeldAwfu);
            MyConnection.SetAttribute("w5_size", RP.fWeldAwfl);
            MyConnection.SetAttribute("w5_size2", RP.fWeldAwfl);
            MyConnection.SetAttribute("w6_size", RP.fLowerHaunchawf);
            MyConnection.SetAttribute("w6_size2", RP.fLowerHaunchawf);

            bool bRet = MyConnection.Insert();

            MyModel.CommitChanges();

            return bRet;
        }

        /// <summary>
        /// Builds a splice connection between the parts at nParent_ID (primary) and nBeam_ID
        /// (secondary) from one web record and one flange record. The web plate takes mat5 and the
        /// first bolt group. The flange plates and their extra plates take mat through mat4, all
        /// set to the one converted flange material, and the second bolt group, whose attribute
        /// names end in 2.
        /// </summary>
        public static bool AddSpicePlate(ref Defs.t_SPCon SP_Web,
                                         ref Defs.t_SPCon SP_Flange,
                                         int nBeam_ID,
                                         int nParent_ID,
                                         String strSpicedPlateWebMaterialData,
                                         String strSpicedPlateWebBoltRowPosition,
                                         String strSpicedPlateWebBoltMaterialData,
                                         String strSpicedPlateFlangeMaterialData,
                                         String strSpicedPlateFlangeBoltRowPosition,
                                         String strSpicedPlateFlangeBoltMaterialData)
        {
            Tekla.Structures.Model.Model MyModel;

            MyModel = TeklaAPI.TModel.GetTeklaModel();

            Tekla.Structures.Model.ModelObject ParentObject;
            Tekla.Structures.Model.ModelObject BeamObject;
            ParentObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(nParent_ID));
            BeamObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(nBeam_ID));

            Tekla.Structures.Model.Connection MyConnection = new Tekla.Structures.Model.Connection();

            MyConnection.Number = 77; //MEMBER TO MEMBER SPLICE CONNECTION
            MyConnection.Name = "Splice Connection";
            MyConnection.SetPrimaryObject(ParentObject);
            MyConnection.SetSecondaryObject(BeamObject);
            MyConnection.LoadAttributesFromFile("standard");

            MyConnection.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_DETAIL;
            MyConnection.UpVector = new Tekla.Structures.Geometry3d.Vector(0, 0, 1000);
            MyConnection.PositionType = Tekla.Structures.PositionTypeEnum.MIDDLE_PLANE;

            MyConnection.Class = 99;

            Global.ConvertMaterial(ref strSpicedPlateWebMaterialData);
            Global.ConvertMaterial(ref strSpicedPlateFlangeMaterialData);

            MyConnection.SetAttribute("tpl1", SP_Web.fSplicePlatet);

            MyConnection.SetAttribute("mat5", strSpicedPlateWebMaterialData);

            // Each flange splice and extra plate dimension is written to two attributes with one
            // value, so the plates named by each pair come out the same size.
            MyConnection.SetAttribute("bdist1", SP_Flange.fSplicePlateb);
            MyConnection.SetAttribute("bdist3", SP_Flange.fSplicePlateb);
            MyConnection.SetAttribute("bdist2", SP_Flange.fExtraPlateb);
            MyConnection.SetAttribute("bdist4", SP_Flange.fExtraPlateb);
            MyConnection.SetAttribute("tpl2", SP_Flange.fSplicePlatet);
            MyConnection.SetAttribute("bpl7", SP_Flange.fSplicePlatet);
            MyConnection.SetAttribute("tpl6", SP_Flange.fExtraPlatet);
            MyConnection.SetAttribute("bpl8", SP_Flange.fExtraPlatet);

            MyConnection.SetAttribute("mat", strSpicedPlateFlangeMaterialData);
            MyConnection.SetAttribute("mat3", strSpicedPlateFlangeMaterialData);
            MyConnection.SetAttribute("mat2", strSpicedPlateFlangeMaterialData);
            MyConnection.SetAttribute("mat4", strSpicedPlateFlangeMaterialData);

            string MyBoltMaterial = Global.ConvertBoltType(strSpicedPlateWebBoltMaterialData);

            MyConnection.SetAttribute("diameter", SP_Web.fBoltDiameter);
            MyConnection.SetAttribute("screwdin", MyBoltMaterial);
            // nb takes half the web row count by integer division, so 6 rows give 3 and 5 would
            // give 2. The web column count is passed without halving.
            MyConnection.SetAttribute("nb", SP_Web.nBoltRowNumber / 2);
            MyConnection.SetAttribute("nw", SP_Web.nBoltColNumber);
            MyConnection.SetAttribute("lba",  SP_Web.fBolte1);
            MyConnection.SetAttribute("rb1",  SP_Web.fBolte1);
            MyConnection.SetAttribute("lbd", SP_Web.fBoltp1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MyConnection.SetAttribute("rw1",  SP_Web.fBolte2);
            MyConnection.SetAttribute("lwd", SP_Web.fBoltp2.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MyConnection.SetAttribute("tol2", SP_Web.fSplicegap);

            // MyBoltMaterial is reused for the flange bolts after the web attributes have already
            // taken its first value.
            MyBoltMaterial = Global.ConvertBoltType(strSpicedPlateFlangeBoltMaterialData);

            MyConnection.SetAttribute("diameter2", SP_Flange.fBoltDiameter);
            MyConnection.SetAttribute("screwdin2", MyBoltMaterial);
            // Both flange counts are halved by integer division, so 4 columns give nw2 2 and 3
            // would give 1.
            MyConnection.SetAttribute("nb2", SP_Flange.nBoltRowNumber / 2);
            MyConnection.SetAttribute("nw2", SP_Flange.nBoltColNumber / 2);
            MyConnection.SetAttribute("lba2", SP_Flange.fBolte1);
            MyConnection.SetAttribute("rb21", SP_Flange.fBolte1);
            MyConnection.SetAttribute("lbd2", SP_Flange.fBoltp1.ToString(System.Globalization.CultureInfo.InvariantCulture));
            MyConnection.SetAttribute("rw21", SP_Flange.fBolte2);
            MyConnection.SetAttribute("lwd2", SP_Flange.fBoltp2.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // dy is the width left between the two halves of the flange bolt group. With more than
            // two columns, the edge distances and the pitches inside each half are taken off the
            // plate width: b 300, e2 40, 4 columns and p2 70 give 300 - 2 × (40 + 1 × 70) = 80.
            // With two columns or fewer, dy is simply p2.
            if (SP_Flange.nBoltColNumber > 2)
            {
                double dFlangeBoltGap = SP_Flange.fSplicePlateb - 2 * (SP_Flange.fBolte2 + (SP_Flange.nBoltColNumber / 2 - 1) * SP_Flange.fBoltp2);
                MyConnection.SetAttribute("dy", dFlangeBoltGap);
            }
            else
            {
                double dFlangeBoltGap = SP_Flange.fBoltp2;
                MyConnection.SetAttribute("dy", dFlangeBoltGap);
            }

            bool bRet = MyConnection.Insert();

            MyModel.CommitChanges();

            return bRet;
        }

        /// <summary>
        /// Builds a round joining-plates connection between the parts at CHSP.nParent_ID and
        /// CHSP.nBeam_ID. It takes the plate diameters and thicknesses, optional stiffeners and a
        /// bolt circle from the record.
        /// </summary>
        public static bool AddCHSEndPlate(ref Defs.t_CHSEndPlateCon CHSP,
                                         String strParentEndPlateMat,
                                         String strSecBeamEndPlateMat,
                                         String strBoltMaterialData)
        {

            Tekla.Structures.Model.Model MyModel;

            MyModel = TeklaAPI.TModel.GetTeklaModel();

            Tekla.Structures.Model.ModelObject ParentObject;
            Tekla.Structures.Model.ModelObject BeamObject;
            ParentObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(CHSP.nParent_ID));
            BeamObject = MyModel.SelectModelObject(new Tekla.Structures.Identifier(CHSP.nBeam_ID));

            Tekla.Structures.Model.Connection MyConnection = new Tekla.Structures.Model.Connection();

            MyConnection.Number = 124;
            MyConnection.Name = "Round Joining plates";
            MyConnection.SetPrimaryObject(ParentObject);
            MyConnection.SetSecondaryObject(BeamObject);
            MyConnection.LoadAttributesFromFile("standard");

            MyConnection.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_DETAIL;
            MyConnection.PositionType = Tekla.Structures.PositionTypeEnum.MIDDLE_PLANE;

            MyConnection.Class = 99;

            Global.ConvertMaterial(ref  strParentEndPlateMat);
            Global.ConvertMaterial(ref  strSecBeamEndPlateMat);
			
			MyConnection.SetAttribute("adist2", CHSP.fEndPlateD);
			MyConnection.SetAttribute("adist3", CHSP.fEndPlatetpP);
			MyConnection.SetAttribute("bdist2", CHSP.fEndPlateD1P);
			MyConnection.SetAttribute("adist1", CHSP.fEndPlateD1S);
            MyConnection.SetAttribute("mat", strParentEndPlateMat);
            MyConnection.SetAttribute("atab1", 0);
            MyConnection.SetAttribute("btab2", 1);

            // With stiffeners, heights and thicknesses come from CHSP while the widths bpl1 and
            // bpl2 stay at int.MinValue. Without them, all six stiffener dimensions are
            // int.MinValue.
            if (CHSP.bStiff)
            {
                MyConnection.SetAttribute("hpl1", CHSP.fStiffhs);
                MyConnection.SetAttribute("bpl1", int.MinValue);
                MyConnection.SetAttribute("tpl1", CHSP.fStiffts);
                MyConnection.SetAttribute("hpl2", CHSP.fStiffhs);
                MyConnection.SetAttribute("bpl2", int.MinValue);
                MyConnection.SetAttribute("tpl2", CHSP.fStiffts);
            }

            else
            {
                MyConnection.SetAttribute("hpl1", int.MinValue);
                MyConnection.SetAttribute("bpl1", int.MinValue);
                MyConnection.SetAttribute("tpl1", int.MinValue);
                MyConnection.SetAttribute("hpl2", int.MinValue);
                MyConnection.SetAttribute("bpl2", int.MinValue);
                MyConnection.SetAttribute("tpl2", int.MinValue);
            }
			MyConnection.SetAttribute("bdist3", 0);
			MyConnection.SetAttribute("bdist4", 0);
			MyConnection.SetAttribute("bdist5", 0);
			
            // The converted bolt type is written back into the parameter, a local copy, so the
            // caller's string is unchanged.
            strBoltMaterialData = Global.ConvertBoltType(strBoltMaterialData);
			
			// bdist1 is the end plate diameter less twice fBoltw, computed in float: a diameter of
			// 300 with fBoltw 40 gives 220.
			float BPlate1 = CHSP.fEndPlateD - (2 * CHSP.fBoltw);

            MyConnection.SetAttribute("diameter", CHSP.fBoltDiameter);
            MyConnection.SetAttribute("screwdin", strBoltMaterialData);
            MyConnection.SetAttribute("bdist1", BPlate1);
			MyConnection.SetAttribute("btab1", CHSP.nBoltNumber);
			MyConnection.SetAttribute("cdist1", CHSP.fBeta);

            bool bRet = MyConnection.Insert();

            MyModel.CommitChanges();

            return bRet;
        }
    }
}
