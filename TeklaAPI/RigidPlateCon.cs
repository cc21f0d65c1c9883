/*
 * Builds end-plate moment connections between a column and a beam in the open Tekla model, using
 * the plate, bolt, stiffener, haunch and weld values in a Defs.t_PlateCon record. Add can first
 * raise one end of the column. It then picks the component name from the two haunch types, loads
 * the "standard" attribute file and overrides that file attribute by attribute. Finally it inserts
 * the connection and commits. NotHaunchEndPlateConn builds a plain end plate with radial
 * stiffeners in the same way, but reads the static model field, which only Add assigns, so Add
 * must have run first. Both methods return the Insert result.
 */
using System;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;

namespace TeklaAPI
{
    public class RigidPlateCon
    {
        /// <summary>
        /// Model handle shared by both methods; Add replaces it with a new Model on every call, and
        /// NotHaunchEndPlateConn reads it without assigning it.
        /// </summary>
        public static Model model;         // Tekla Model  
        public static Connection conn;

        /// <summary>
        /// 모델에서 강접합부를 만들 때, 옵션에 따라 기둥을 움직이게 됨.
        /// </summary>
        /// <param name="RP"></param>
        /// <param name="strEndPlateMaterialData"></param>
        /// <param name="strBoltRowPosition"></param>
        /// <param name="strBoltMaterialData"></param>
        /// <param name="bMove"></param>
        /// <returns></returns>
        public static bool Add(ref Defs.t_PlateCon RP, string strEndPlateMaterialData,
                                                        string strBoltRowPosition, string strBoltMaterialData, bool bMove)
        {
            // If the parent ID does not select a Beam, the method returns false and leaves the
            // model unchanged. Otherwise it inserts the connection, commits the model and returns
            // Insert's result.
            model = new Model();
            // Select welding object based on defined IDentifier 
            ModelObject objOne = model.SelectModelObject(new Identifier(RP.nParent_ID));
            Tekla.Structures.Model.Beam THEBEAM = objOne as Tekla.Structures.Model.Beam;
            

            if (THEBEAM != null)  // If not null
            {
                // With bMove set, the higher of the two column ends is raised by fColumnRefY.
                // Example: START_Z 3000, END_Z 0 and fColumnRefY 200 give StartPoint.Z 3200. When
                // both ends are level, sz > ez is false, so the end point is the one moved.
                if ( bMove == true )
                {
                    // 기둥 이동 
                    double sz = 0, ez = 0;
                    objOne.GetReportProperty("START_Z", ref sz);
                    objOne.GetReportProperty("END_Z", ref ez);

                    if (sz > ez)
                    {
                        sz = sz + RP.fColumnRefY;
                        THEBEAM.StartPoint.Z = sz;
                    }
                    else
                    {
                        ez = ez + RP.fColumnRefY;
                        THEBEAM.EndPoint.Z = ez;
                    }

                    // Modify writes the raised point back to the model before the connection is
                    // attached to this column.
                    THEBEAM.Modify();
                    objOne.Modify();

                }

                ModelObject objTwo = model.SelectModelObject(new Identifier(RP.nBeam_ID));


                // Only when both haunch types are zero is the plain "End plate" component chosen;
                // any other combination selects the haunched component.
                bool bUnlimitedHaunch = (RP.nUpperHaunchType == 0) && (RP.nLowerHaunchType == 0);

                Connection conn = new Connection();
                conn.Number = 40;
                if (bUnlimitedHaunch == true)
                {
                    conn.Name = "End plate";
                }
                else
                {
                    conn.Name = "Haunched moment end plate";
                }
                conn.SetPrimaryObject(objOne);
                conn.SetSecondaryObject(objTwo);

                // The attribute file is loaded before any SetAttribute call because loading
                // replaces the component attributes, so values set earlier would be lost.
                conn.LoadAttributesFromFile("standard");
                conn.AutoDirectionType = AutoDirectionTypeEnum.AUTODIR_BASIC;
                conn.UpVector = new Vector(0, 0, 1000);
                conn.PositionType = PositionTypeEnum.GUSSET_PLANE;
                conn.Class = 99;

                //endplate
                Global.ConvertMaterial(ref strEndPlateMaterialData);
                // ConvertMaterial has already rewritten strEndPlateMaterialData in place, and that
                // converted string is reused for every plate material attribute below (mat, mat2
                // to mat5, astring).
                conn.SetAttribute("tpl1", RP.fEndPlatetp);
                conn.SetAttribute("hpl1", RP.fEndPlatehp);
                conn.SetAttribute("bpl1", RP.fEndPlatebp);
                conn.SetAttribute("mat", strEndPlateMaterialData);
                // The end plate offset is passed negated here, while NotHaunchEndPlateConn passes
                // fEndPlatea1 unchanged.
                conn.SetAttribute("e1", -RP.fEndPlatea1);

                conn.SetAttribute("lbtyp", 0);	// Normal
                conn.SetAttribute("btab1", 3);
                conn.SetAttribute("btab6", 3);
                conn.SetAttribute("prefix_pos17", "pl");    // 용접 마크 번호
                conn.SetAttribute("startno_pos17", 1);    // 용접 마크 시작 번호

                // bolt
                string strBoltType = Global.ConvertBoltType(strBoltMaterialData);
                conn.SetAttribute("diameter", RP.fBoltDiameter);
                conn.SetAttribute("screwdin", strBoltType);
                conn.SetAttribute("nb", RP.nBoltRowNumber);
                conn.SetAttribute("rw1", -2147483648.0);
                conn.SetAttribute("rw2", -2147483648.0);
       
                // lwd is the plate width minus both edge distances: bp 250 and w1 40 give 250 - 80
                // = 170. It is formatted with the invariant culture so the decimal separator is a
                // point under any locale.
                double fLocktw = RP.fEndPlatebp - 2 * RP.fEndPlatew1;
                string strLocktw = fLocktw.ToString(System.Globalization.CultureInfo.InvariantCulture);
                conn.SetAttribute("lwd", strLocktw);
                conn.SetAttribute("lbd", strBoltRowPosition);

                conn.SetAttribute("rb1", RP.fe1);
                conn.SetAttribute("nb2", 0);
                conn.SetAttribute("lba", -2147483648.0);

                conn.SetAttribute("tolerance", 2);

                // ShearStiff
                if (RP.nShearStiffType == 5)
                {
                    // Only shear stiffener type 5 gets its own plate here, and its width is taken
                    // from the column profile read through objOne.
                    conn.SetAttribute("tpl9", RP.fShearStiffts);
                    conn.SetAttribute("hpl9", RP.fShearStiffhs);

                    conn.SetAttribute("weld", 0);
                    conn.SetAttribute("btab2", 3);	// Welded
                    conn.SetAttribute("es1", RP.fShearStiffPos);

                    double ShearStiffwidth = 0, ShearStiffflangw = 0,ShearStiffRadius = 0, dataL;
                    objOne.GetReportProperty("PROFILE.HEIGHT", ref ShearStiffwidth);
                    objOne.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref ShearStiffflangw);
                    objOne.GetReportProperty("PROFILE.ROUNDING_RADIUS_1", ref ShearStiffRadius);
                    // The stiffener spans the clear web depth between the flange root fillets.
                    // Example: height 400, flange thickness 13 and radius 16 give 400 - 2*(13+16)
                    // = 342.
                    dataL = ShearStiffwidth - 2 * (ShearStiffflangw + ShearStiffRadius);
                    conn.SetAttribute("bpl9", dataL);
                }

                // Lower haunch types 0 and 2 have their own branches. Any other value, such as 1,
                // falls to default, which sets the haunch geometry but leaves ctab5, dtab5 and the
                // stiffener attributes at their file values.
                switch (RP.nLowerHaunchType)
                {
                    case 0:         // 약 접합부 
                        conn.SetAttribute("atab4", 2);	// Non haunched
                        conn.SetAttribute("dvl1", -2147483648.0);
                        conn.SetAttribute("dvl2", -2147483648.0);

                        conn.SetAttribute("atab1", 1);	// Unlimited haunch
                        conn.SetAttribute("ctab5", 0);        // Non haunched
                        // Without an upper stiffener, tpl5 is set to 0.0 explicitly rather than
                        // left at the value from the attribute file.
                        if( RP.bUpperStiff == true )
                        {
                            conn.SetAttribute("atab3", 1);	// Not welded
                            conn.SetAttribute("tpl5", RP.fUpperts);
                            conn.SetAttribute("mat3", strEndPlateMaterialData);
                            conn.SetAttribute("startno_pos19", 1);    // 용접 마크 시작 번호
                            conn.SetAttribute("prefix_pos19", "pl");    // 용접 마크 번호
                        }
                        else
                        {
                            conn.SetAttribute("atab3", 1);	// Not welded
                            conn.SetAttribute("tpl5", 0.0);
                        }

                        // When no lower stiffener is wanted, etab3 and dtab5 are switched to other
                        // options instead of a thickness being zeroed.
                        if( RP.bLowerStiff == true )
                        {
                            conn.SetAttribute("etab3", 0);	// Welded
                            conn.SetAttribute("tj3", RP.fLowerts);
                            conn.SetAttribute("dtab5", 0);     // Non-haunched
                            conn.SetAttribute("astring", strEndPlateMaterialData);
                            conn.SetAttribute("startno_pos15", 1);    // 용접 마크 시작 번호
                            conn.SetAttribute("prefix_pos15", "pl");    // 용접 마크 번호
                        }
                        else
                        {
                            conn.SetAttribute("etab3", 1);	// Not welded
                            conn.SetAttribute("dtab5", 1);     // Vertical haunched
                        }
                        break;
                    case 2:           // 강 접합부 
                        // fLocktwf is used only when the upper haunch type is also 2, where it
                        // replaces the rb1 written earlier. Example: fe1 50 and fEndPlatea1 40
                        // give rb1 90.
                        float fLocktwf = RP.fe1 + RP.fEndPlatea1;     // latest

                        // Upper haunch values other than 0 and 2 set neither ctab5 nor dtab5, so
                        // both keep their file values.
                        switch (RP.nUpperHaunchType)
                        {
                            case 0: // 약접합부
                                conn.SetAttribute("ctab5", 0);        // Non haunched
                                if( RP.bUpperStiff == true )
                                {
                                    conn.SetAttribute("tpl5", RP.fUpperts);	// 상부 보강 두께
                                    conn.SetAttribute("mat3", strEndPlateMaterialData);
                                    conn.SetAttribute("startno_pos19", 1);    // 용접 마크 시작 번호
                                    conn.SetAttribute("prefix_pos19", "pl");    // 용접 마크 번호
                                }
                                else
                                {
                                    conn.SetAttribute("tpl5", 0.0);
                                }

                                if( RP.bLowerStiff == true )
                                {
                                    conn.SetAttribute("dtab5", 0);     // Non-haunched
                                    conn.SetAttribute("tpl2", RP.fLowerts);     // 하부 보강 두께
                                    conn.SetAttribute("mat2", strEndPlateMaterialData);
                                    conn.SetAttribute("startno_pos18", 1);    // 용접 마크 시작 번호
                                    conn.SetAttribute("prefix_pos18", "pl");    // 용접 마크 번호
                                }
                                else
                                {
                                    conn.SetAttribute("dtab5", 1);     // Vertical haunched
                                }
                                break;
                            case 2:   // 강접합부
                                conn.SetAttribute("ctab5", 2);     // Vertical haunched
                                // In the double-haunched case, either stiffener flag enables the
                                // lower stiffener plate, whose thickness comes from fLowerts.
                                if( RP.bUpperStiff == true || RP.bLowerStiff == true )
                                {
                                    conn.SetAttribute("dtab5", 0);     // Non-haunched
                                    conn.SetAttribute("tpl2", RP.fLowerts);     // 하부 보강 두께
                                    conn.SetAttribute("mat2", strEndPlateMaterialData);
                                    conn.SetAttribute("startno_pos18", 1);    // 용접 마크 시작 번호
                                    conn.SetAttribute("prefix_pos18", "pl");    // 용접 마크 번호
                                }
                                else
                                {
                                    conn.SetAttribute("dtab5", 1);     // Vertical haunched
                                }
                                conn.SetAttribute("rb1", fLocktwf);
                                break;
                        }

                        // These lower-haunch attributes apply whatever the upper haunch type is.
                        // The atab3 written here is replaced later by the column placement step.
                        conn.SetAttribute("atab3", 1);	// not welded            
                        conn.SetAttribute("atab4", 1);	// haunched
                        
                        conn.SetAttribute("dvl1", RP.fLowerHaunchLw);
                        conn.SetAttribute("dvl2", RP.fLowerHaunchhw);
                        
                        conn.SetAttribute("cut2", 5);	// web
                        conn.SetAttribute("cut1", 7);	// Flange
                        conn.SetAttribute("tpl3", RP.fLowerHaunchtw);
                        conn.SetAttribute("tpl4", RP.fLowerHaunchtf);

                        conn.SetAttribute("mat5", strEndPlateMaterialData);
                        conn.SetAttribute("prefix_pos5", "pl");    // 용접 마크 번호
                        conn.SetAttribute("startno_pos5", 1);    // 용접 마크 시작 번호

                        conn.SetAttribute("mat4", strEndPlateMaterialData);
                        conn.SetAttribute("prefix_pos14", "pl");    // 용접 마크 번호
                        conn.SetAttribute("startno_pos14", 1);    // 용접 마크 시작 번호
                        break;
                    default: // 약접합부
                        conn.SetAttribute("atab4", 1);	            // haunched
                        conn.SetAttribute("dvl1", RP.fLowerHaunchLw);
                        conn.SetAttribute("dvl2", RP.fLowerHaunchhw);
                        conn.SetAttribute("cut2", 5);	// web
                        conn.SetAttribute("cut1", 7);	// Flange
                        conn.SetAttribute("tpl3", RP.fLowerHaunchtw);
                        conn.SetAttribute("tpl4", RP.fLowerHaunchtf);
                        conn.SetAttribute("bpl4", RP.fLowerHaunchbf);
                        break;
                }

                // To solve unexpected weld fillet's shape
                conn.SetAttribute("w1_size", RP.fWeldAwfu);
                conn.SetAttribute("w1_size2", RP.fWeldAwfu);
                conn.SetAttribute("w2_size", RP.fWeldAwfl);
                conn.SetAttribute("w2_size2", RP.fWeldAwfl);

                conn.SetAttribute("w3_size", RP.fWeldAww);
                conn.SetAttribute("w3_size2", RP.fWeldAww);
                
                // The haunch and lower stiffener weld sizes are written even when the chosen
                // branch created no haunch or stiffener.
                conn.SetAttribute("w4_size", RP.fLowerHaunchawf);
                conn.SetAttribute("w4_size2", RP.fLowerHaunchawf);
                conn.SetAttribute("w5_size", RP.fLowerHaunchaww);
                conn.SetAttribute("w5_size2", RP.fLowerHaunchaww);
                conn.SetAttribute("w6_size", RP.fLowerHaunchawf);
                conn.SetAttribute("w6_size2", RP.fLowerHaunchawf);
                conn.SetAttribute("w8_size", RP.fLoweraw);
                conn.SetAttribute("w8_size2", RP.fLoweraw);
                conn.SetAttribute("w9_size", RP.fLoweraw);
                conn.SetAttribute("w9_size2", RP.fLoweraw);

                // Type 5 creates its stiffener above.
                if (RP.nShearStiffType == 4 || RP.nShearStiffType == 5)
                {
                    // Only shear stiffener types 4 and 5 get the w10 weld size; other types keep
                    // the value from the file.
                    conn.SetAttribute("w10_size", RP.fShearStiffaw);
                    conn.SetAttribute("w10_size2", RP.fShearStiffaw);
                }
                

                // This runs after the haunch switch, so its atab3 replaces any value written
                // there. Placement 0 passes fColumnRefY as ddist1; any other placement marks the
                // joint welded.
                if (RP.nColumnPlacement == 0)
                {
                    conn.SetAttribute("atab3", 1);	// not welded
                    conn.SetAttribute("ddist1", RP.fColumnRefY);
                }
                else
                {
                    conn.SetAttribute("atab3", 0);	// Welded
                    conn.SetAttribute("ddist1", -2147483648.0);
                }

                // CommitChanges runs whether or not Insert succeeded, and only the Insert result
                // is returned.
                bool bResult = conn.Insert();

                model.CommitChanges();

                return bResult;
            }

            return false;
        }

        /// <summary>
        ///  강접합부
        /// </summary>
        /// <param name="RP"></param>
        /// <param name="strEndPlateMaterialData"></param>
        /// <param name="strBoltRowPosition"></param>
        /// <param name="strBoltMaterialData"></param>
        /// <returns></returns>
        private static bool NotHaunchEndPlateConn(ref Defs.t_PlateCon RP, string strEndPlateMaterialData,
                                                                            string strBoltRowPosition, string strBoltMaterialData)
        {
            // Uses the static model field instead of creating a Model, so a prior Add call is
            // required. Unlike Add, it does not check that the parent is a Beam and never moves
            // the column.
            Connection conn;         // Connection (end plate)    
            conn = new Connection();

            // Get input from form (Body, Haunch)
            conn.Number = 144;          // 1XX            
            conn.Name = "End plate";

            // Get input from dialog          
            ModelObject objOne = model.SelectModelObject(new Identifier(RP.nParent_ID));        // Same concept as GetObject() in Tekla
            ModelObject objTwo = model.SelectModelObject(new Identifier(RP.nBeam_ID));
            
            conn.SetPrimaryObject(objOne);                   // Set Primary Object (Parent)
            conn.SetSecondaryObject(objTwo);                 // Set Second Object (Child)

            conn.LoadAttributesFromFile("standard");         // Load connection define by user in input (Connection, Body, Haunch)
            conn.AutoDirectionType = AutoDirectionTypeEnum.AUTODIR_BASIC;
            conn.UpVector = new Vector(0, 0, 1000);
            conn.PositionType = PositionTypeEnum.GUSSET_PLANE;
            conn.Class = 99;

            Global.ConvertMaterial(ref strEndPlateMaterialData);
            conn.SetAttribute("tpl1", RP.fEndPlatetp );
            conn.SetAttribute("hpl1", RP.fEndPlatehp);
            conn.SetAttribute("bpl1", RP.fEndPlatebp);
            conn.SetAttribute("mat", strEndPlateMaterialData);
            conn.SetAttribute("e1", RP.fEndPlatea1);		// Latest
            conn.SetAttribute("prefix_pos2", "pl");    // 용접 마크 번호
            conn.SetAttribute("startno_pos2", 1);    // 용접 마크 시작 번호

            // bolt            
            string strBoltType = Global.ConvertBoltType(strBoltMaterialData);
            conn.SetAttribute("diameter", RP.fBoltDiameter);
            conn.SetAttribute("screwdin", strBoltType);
            conn.SetAttribute("nb", RP.nBoltRowNumber);
           

            double fLocktw = RP.fEndPlatebp - 2 * RP.fEndPlatew1;
            string strLocktw = fLocktw.ToString(System.Globalization.CultureInfo.InvariantCulture);
            conn.SetAttribute("lwd", strLocktw);
            conn.SetAttribute("lbd", strBoltRowPosition);
            // Bolts use lbtyp 1 here, where Add uses 0. lba is the end plate offset plus fe1, so
            // 40 + 50 gives 90.
            conn.SetAttribute("lbtyp", 1);	// Referenced

            conn.SetAttribute("lba", RP.fEndPlatea1 + RP.fe1);
            conn.SetAttribute("nb2", 0);

            conn.SetAttribute("btab3", 2);	// null
            conn.SetAttribute("btab4", 1);	// no RT
            // dtab1 is 2 in every branch; only the stiffener thicknesses and materials depend on
            // the flags, and a stiffener that is not wanted gets thickness 0.0.
            if( RP.bUpperStiff == true )
            {
                conn.SetAttribute("dtab1", 2);	// radial stiffener
                conn.SetAttribute("l1", RP.fUpperts);	// 상부 보강 두께
                conn.SetAttribute("l2", RP.fUpperts);	// 상부 보강 두께
                conn.SetAttribute("mat3", strEndPlateMaterialData);
                conn.SetAttribute("prefix_pos15", "pl");
                conn.SetAttribute("startno_pos15", 1);

                conn.SetAttribute("mat4", strEndPlateMaterialData);
                conn.SetAttribute("prefix_pos16", "pl");
                conn.SetAttribute("startno_pos16", 1);
            }
            else
            {
                conn.SetAttribute("dtab1", 2);	// radial stiffener
                conn.SetAttribute("l1", 0.0);	    // 상부 보강 두께
                conn.SetAttribute("l2", 0.0);     // 상부 보강 두께
            }

            if( RP.bLowerStiff == true )
            {
                conn.SetAttribute("dtab1", 2);	// radial stiffener
                conn.SetAttribute("es1", RP.fLowerts);     // 하부 보강 두께
                conn.SetAttribute("es2", RP.fLowerts);     // 하부 보강 두께
                conn.SetAttribute("mat7", strEndPlateMaterialData);
                conn.SetAttribute("prefix_pos17", "pl");
                conn.SetAttribute("startno_pos17", 1);

                conn.SetAttribute("mat8", strEndPlateMaterialData);
                conn.SetAttribute("prefix_pos18", "pl");
                conn.SetAttribute("startno_pos18", 1);
            }
            else
            {
                conn.SetAttribute("dtab1", 2);	// radial stiffener
                conn.SetAttribute("es1", 0.0);     // 하부 보강 두께
                conn.SetAttribute("es2", 0.0);     // 하부 보강 두께
            }
                           
            // To solve unexpected weld fillet's shape
            conn.SetAttribute("w1_size", RP.fWeldAwfu);
            conn.SetAttribute("w1_size2", RP.fWeldAwfu);
            conn.SetAttribute("w2_size", RP.fWeldAwfl);
            conn.SetAttribute("w2_size2", RP.fWeldAwfl);
            conn.SetAttribute("w3_size", RP.fWeldAww);
            conn.SetAttribute("w3_size2", RP.fWeldAww);
            

            // All four lower-side weld sizes, w6, w7, w9 and w10, take the same fLoweraw value.
            conn.SetAttribute("w6_size", RP.fLoweraw);
            conn.SetAttribute("w6_size2", RP.fLoweraw);
            conn.SetAttribute("w7_size", RP.fLoweraw);
            conn.SetAttribute("w7_size2", RP.fLoweraw);
            
            conn.SetAttribute("w9_size", RP.fLoweraw);
            conn.SetAttribute("w9_size2", RP.fLoweraw);
            conn.SetAttribute("w10_size", RP.fLoweraw);
            conn.SetAttribute("w10_size2", RP.fLoweraw);

            bool bResult = conn.Insert();
            model.CommitChanges();
            return bResult;
        }
    }
}
