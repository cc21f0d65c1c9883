/*
 * Adds a stiffened end plate connection between a primary part and a secondary beam in the current
 * Tekla model, then commits the model. It reads profile heights from both parts and may first move
 * the beam's depth offset. It then loads the "standard" attribute set and overrides it with values
 * from the B2BM record and the converted material and bolt strings. Some attributes are computed
 * from profile geometry, and the rest are copied directly. It returns the result of Insert.
 */
using System;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;

namespace TeklaAPI
{
    public class B2BMoment
    {
        public static bool Add(ref Defs.t_B2BMoment B2BM, string strEndPlateMaterialData, string strBoltRowPosition, string strBoltMaterialData, string strAssemblerMaterialData)
        {
            Model Model = TModel.GetTeklaModel();

            // Both identifiers are expected to resolve to existing objects, because the results
            // are used without checks.
            ModelObject PrimaryObject   = Model.SelectModelObject(new Tekla.Structures.Identifier(B2BM.nParent_ID));
            ModelObject SecondaryObject = Model.SelectModelObject(new Tekla.Structures.Identifier(B2BM.nBeam_ID));

            double dBeamH = 0;
            double dColumnH = 0;
            double dEccentricityY = 0;

            SecondaryObject.GetReportProperty("PROFILE.HEIGHT", ref dBeamH);
            PrimaryObject.GetReportProperty("PROFILE.HEIGHT", ref dColumnH);
            SecondaryObject.GetReportProperty("PROFILE.ECCENTRICITY_Y", ref dEccentricityY);

            // For example, with a column height of 400 and a beam height of 300, the offset is
            // 100. Only when the column is deeper and the beam has no Y eccentricity does the beam
            // get half of this, 50.
            double dDepthOffset = Math.Abs(dColumnH - dBeamH);

            Tekla.Structures.Model.Beam Beam = SecondaryObject as Tekla.Structures.Model.Beam;

            if (dColumnH > dBeamH && dEccentricityY == 0)
                Beam.Position.DepthOffset = dDepthOffset * 0.5;

            // The offset is written back to the model before the connection is built on the beam.
            Beam.Modify();
			SecondaryObject.Modify();

            Connection Connection = new Connection();

            Connection.Number = 27;
			Connection.Name   = "Stiffened end plate";

            Connection.SetPrimaryObject(PrimaryObject);
            Connection.SetSecondaryObject(SecondaryObject);

      		// Loading the saved attribute set first means the SetAttribute calls below replace
      		// only the values they name.
      		Connection.LoadAttributesFromFile("standard");

            Connection.AutoDirectionType = Tekla.Structures.AutoDirectionTypeEnum.AUTODIR_BASIC;
			Connection.UpVector = new Vector(0, 0, 1000);
            Connection.PositionType = Tekla.Structures.PositionTypeEnum.COLLISION_PLANE;

			Connection.Class = 99;

            Global.ConvertMaterial(ref strEndPlateMaterialData);
            Global.ConvertMaterial(ref strAssemblerMaterialData);

            // Pass 1
            Connection.SetAttribute("tpl1",  B2BM.fEndPlatetp);
			// For example, with hp 500, beam height 400 and a1 20, e2 is -(500 - 400 + 20) = -120.
			double dE2 = -(B2BM.fEndPlatehp - dBeamH + B2BM.fEndPlatea1);
			Connection.SetAttribute("e2",    dE2);
			Connection.SetAttribute("mat",   strEndPlateMaterialData);
			Connection.SetAttribute("e1",    B2BM.fEndPlatea1);

			// Pass 2
			Connection.SetAttribute("tpl2",  B2BM.fASM_EndPlateT);
			Connection.SetAttribute("bpl2",  B2BM.fASM_EndPlateB);
			Connection.SetAttribute("mat2",  strEndPlateMaterialData);
            // For example, with column height 400, assembler plate height 300 and offset A 50,
            // epr2 is 400 - 300 - 50 = 50.
            double dEprl2 = dColumnH - B2BM.fASM_EndPlateH - B2BM.fASM_EndPlateA;
			Connection.SetAttribute("epr2",  dEprl2);

			// Pass 3
			Connection.SetAttribute("mat4",  strAssemblerMaterialData);
			Connection.SetAttribute("epr1",  B2BM.fASM_EndPlateA);

			// Bolt
            string strBoltType = Global.ConvertBoltType(strBoltMaterialData);
            Connection.SetAttribute("diameter",  B2BM.fBoltDiameter);
            Connection.SetAttribute("screwdin",  strBoltType);
			Connection.SetAttribute("nb",        B2BM.nBoltRowNumber);
			Connection.SetAttribute("rw1",       B2BM.fEndPlatew1);
			// Both bolt edge distances take the same w1 value.
			Connection.SetAttribute("rw2",       B2BM.fEndPlatew1);
			Connection.SetAttribute("lwd",       (double)int.MinValue);
			Connection.SetAttribute("lbd",       strBoltRowPosition);
			Connection.SetAttribute("rb1",       B2BM.fe1);
			Connection.SetAttribute("nb2",       0);

            // Web Plate
            Connection.SetAttribute("tpl3", B2BM.fASM_WebPlateThick);
            Connection.SetAttribute("r1",   B2BM.fASM_WebPlateChamferSize);

			// hpl3 is set only for a partial-height web plate, so a full-height plate keeps the
			// loaded value. It is the beam height minus the primary part's flange thickness; for
			// example, 400 - 20 gives 380.
			if (B2BM.bASM_WebPlateFullHeight == false)
            {
                double dFlangeT = 0;
                PrimaryObject.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref dFlangeT);

                double dHpl3 = dBeamH - dFlangeT;
                Connection.SetAttribute("hpl3", dHpl3);
            }

			// Each web plate shape maps to a weld attribute code, and any shape not listed gets 1.
			switch(B2BM.eASM_WebPlateShapeType)
			{
			    case (Defs.ASM_WebPlateShapeType.TYPE_NOCHAMFER):
				    Connection.SetAttribute("weld", 0);
				    break;

			    case (Defs.ASM_WebPlateShapeType.TYPE_LEFTCHAMFER):
				    Connection.SetAttribute("weld", 2);
				    break;

			    case (Defs.ASM_WebPlateShapeType.TYPE_RIGHTCHAMFER):
				    Connection.SetAttribute("weld", 3);
				    break;

			    case (Defs.ASM_WebPlateShapeType.TYPE_BOTHCHAMFER):
				    Connection.SetAttribute("weld", 3);
				    break;

			    case (Defs.ASM_WebPlateShapeType.TYPE_DOUBLE):
            		    Connection.SetAttribute("weld", 0);
				    break;

			    case (Defs.ASM_WebPlateShapeType.TYPE_NOWEBPLATE):
				    Connection.SetAttribute("weld", 0);
				    break;

			    default:
				    Connection.SetAttribute("weld", 1);
				    break;
			}

			// Weld
			Connection.SetAttribute("w1_size",   B2BM.fWeldAwfu);
			Connection.SetAttribute("w1_size2",  B2BM.fWeldAwfu);
			Connection.SetAttribute("w2_size",   B2BM.fWeldAwfl);
			Connection.SetAttribute("w2_size2",  B2BM.fWeldAwfl);
			Connection.SetAttribute("w3_size",   B2BM.fWeldAww);
			Connection.SetAttribute("w3_size2",  B2BM.fWeldAww);
			Connection.SetAttribute("w4_size",   B2BM.fASM_EndPlateAwfu);
			Connection.SetAttribute("w4_size2",  B2BM.fASM_EndPlateAwfu);
			Connection.SetAttribute("w5_size",   B2BM.fASM_EndPlateAwfl);
			Connection.SetAttribute("w5_size2",  B2BM.fASM_EndPlateAwfl);
			Connection.SetAttribute("w8_size",   B2BM.fASM_WebPlateAw);
			Connection.SetAttribute("w8_size2",  B2BM.fASM_WebPlateAw);
			Connection.SetAttribute("w9_size",   B2BM.fASM_EndPlateAww);
			Connection.SetAttribute("w9_size2",  B2BM.fASM_EndPlateAww);

            // CommitChanges runs whatever Insert returns, so the beam offset change above is
            // committed even when the insert fails.
            bool bInsert =  Connection.Insert();

            // Update model
            Model.CommitChanges();
            
			return bInsert;
		}
    }
}
