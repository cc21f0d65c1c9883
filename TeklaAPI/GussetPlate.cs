/*
 * Inserts Tekla connection components that join a parent part to up to three secondary beams,
 * named upper, middle and lower. A member is added to the secondary list when its connection type
 * string resolves to something other than -1 and its ID selects a model object. The first member
 * added, in upper, middle, lower order, supplies the main splice plate and bolt data and the
 * splice material. A pin type on any member inserts component 20, and an angle type on any member
 * inserts component 11 as well. The other members' bolts go to attribute groups 3 and 4, and the
 * model is committed at the end.
 */
using System;
using System.Collections;
using Tekla.Structures;
using Tekla.Structures.Model;

namespace TeklaAPI
{
    /// <summary>
    /// Holds only the static Add method and no state of its own.
    /// </summary>
    public class GussetPlate
    {
        /// <summary>
        /// Returns the result of the last Insert call that completed without throwing, or false
        /// when no member has a pin or angle type. GP gives the parent and beam IDs and the gusset
        /// plate sizes, UP, MI and LO give each member's plate and bolt data, and only the main
        /// member's data fills the main attribute groups.
        /// </summary>
        public static bool Add(
            ref Defs.t_GussetPlate GP,
            ref Defs.t_GP_Conn UP,
            ref Defs.t_GP_Conn MI,
            ref Defs.t_GP_Conn LO,
            string strMaterialGP,
            string strMatUpper,
            string strMatMiddle,
            string strMatLower,
            string strMatBoltUpper,
            string strMatBoltMiddle,
            string strMatBoltLower,
            string strSP_MatUpper,
            string strSP_MatMiddle,
            string strSP_MatLower,
            string strConnTypeUpper,
            string strConnTypeMiddle,
            string strConnTypeLower
            )
        {
            bool bReturn = false;

            // Comes from TModel's shared cache, so the selections here and the final CommitChanges
            // act on the same Model instance the rest of the program uses.
            Tekla.Structures.Model.Model Model = TModel.GetTeklaModel();

            

            // Set to 1 when the upper member is found; the upper member then owns the main splice
            // data, and the middle and lower members can only add extra bolt groups.
            int nUpperToMiddle = 0;
            // Set to 1 only when the middle member is found and the upper one was not, which makes
            // the middle member the main one.
            int nMiddleToLower = 0;

            // Holds the main member's data; it starts as UP, so when no member is found the
            // components still get UP's values.
            Defs.t_GP_Conn Conn_SP = UP;

            // Used only when no member becomes the main one; otherwise it is replaced by the main
            // member's converted splice material.
            string strMatSP = "S235JRG2";

            // Members are added in upper, middle, lower order and the first one added is always
            // the main one, so index 0 is the main member whenever the list is not empty.
            ArrayList obj_SecondaryList = new ArrayList();

            // Only the member that becomes the main one increments this, so it ends at 1 if any
            // member was found and at 0 otherwise, however many secondaries there are.
            int nTmpObjCounter = 0;

            // A result of -1 means the type string did not resolve; that member is then neither
            // looked up nor added, even when its ID is valid.
            int nUpperConnType = Defs.GetConnectionTypeEnum(strConnTypeUpper);
            int nMiddleConnType = Defs.GetConnectionTypeEnum(strConnTypeMiddle);
            int nLowerConnType = Defs.GetConnectionTypeEnum(strConnTypeLower);


            if (nUpperConnType != -1)
            {
                // An ID that selects nothing gives null, and that member is left out of the
                // secondary list.
                ModelObject objUpper = Model.SelectModelObject(new Identifier(GP.nBeamUpper_ID));

                if (objUpper != null)
                {
                    obj_SecondaryList.Add(objUpper);
                    Conn_SP = UP;
                    // ConvertMaterial rewrites the string in place through ref, so the converted
                    // text is what strMatSP receives.
                    Global.ConvertMaterial(ref strSP_MatUpper);
                    strMatSP = strSP_MatUpper;
                    nUpperToMiddle = 1;
                    nTmpObjCounter++;
                }
            }

            if (nMiddleConnType != -1)
            {
                ModelObject objMiddle = Model.SelectModelObject(new Identifier(GP.nBeamMiddle_ID));

                if (objMiddle != null)
                {
                    obj_SecondaryList.Add(objMiddle);

                    // The middle member becomes the main one only when the upper member was not
                    // added; otherwise it is a plain secondary whose bolts may fill group 3.
                    if (nUpperToMiddle != 1)
                    {
                        Conn_SP = MI;
                        Global.ConvertMaterial(ref strSP_MatMiddle);
                        strMatSP = strSP_MatMiddle;
                        nMiddleToLower = 1;
                        nTmpObjCounter++;
                    }
                }
            }

            if (nLowerConnType != -1)
            {
                ModelObject objLower = Model.SelectModelObject(new Identifier(GP.nBeamLower_ID));

                if (objLower != null)
                {
                    obj_SecondaryList.Add(objLower);

                    // Lower becomes the main member only when neither earlier member did; for
                    // example, with the upper member missing and the middle one found, lower is a
                    // plain secondary.
                    if (nUpperToMiddle != 1 && nMiddleToLower != 1)
                    {
                        Conn_SP = LO;
                        Global.ConvertMaterial(ref strSP_MatLower);
                        strMatSP = strSP_MatLower;
                        nTmpObjCounter++;
                    }
                }
            }


            // Pin connection
            if ((int)Defs.ConnectionTypeEnum.CON_TYPE_PIN == nUpperConnType ||
                (int)Defs.ConnectionTypeEnum.CON_TYPE_PIN == nMiddleConnType ||
                (int)Defs.ConnectionTypeEnum.CON_TYPE_PIN == nLowerConnType
            )
            {
                // Gusset plate custom built macro

                ModelObject objParent = Model.SelectModelObject(new Identifier(GP.nParent_ID));

                // Component 20 gets the parent as its primary object and every found member as a
                // secondary; a parent ID that selects nothing is passed on as null.
                Connection connSplicePlate = new Connection();

                // Define primary and secondary objects
                connSplicePlate.SetPrimaryObject(objParent);
                connSplicePlate.SetSecondaryObjects(obj_SecondaryList);

                // Define position properties
                connSplicePlate.PositionType = (PositionTypeEnum)4;

                // Set connection attributes
                connSplicePlate.Number = 20; // CUSTOM BUILT GUSSET PLATE!

                connSplicePlate.Name = "Splice plate bracing";
                // The attribute file named standard is loaded first, and each SetAttribute call
                // after it overrides the value the file gave for that attribute.
                connSplicePlate.LoadAttributesFromFile("standard");

                connSplicePlate.AutoDirectionType = (AutoDirectionTypeEnum)99;
                connSplicePlate.Class = 99;

                Global.ConvertMaterial(ref strMaterialGP);

                // The gusset plate distances, thickness and weld size come from GP, whichever
                // member is the main one.
                connSplicePlate.SetAttribute("cdist1", GP.fGPlateCuu);
                connSplicePlate.SetAttribute("cdist2", GP.fGPlateCul);
                connSplicePlate.SetAttribute("cdist3", GP.fGPlateCll);
                connSplicePlate.SetAttribute("mat", strMaterialGP);
                connSplicePlate.SetAttribute("er", 20.0);
                connSplicePlate.SetAttribute("adist1", 20.0);

                // Plate 1
                connSplicePlate.SetAttribute("tpl1", GP.fGPlateTgp);
                // Plate types 1 and 2 give one plate and atab1 0, and types 3 and 4 give two
                // plates and atab1 3; any other type keeps the count at 1 and atab1 at its loaded
                // value.
                float fPlateThickness = 1; // how many plates
                if (Conn_SP.nSP_PlateType == 1 || Conn_SP.nSP_PlateType == 2)
                {
                    connSplicePlate.SetAttribute("atab1", 0);
                    fPlateThickness = 1.0f;
                }
                if (Conn_SP.nSP_PlateType == 3 || Conn_SP.nSP_PlateType == 4)
                {
                    connSplicePlate.SetAttribute("atab1", 3);
                    fPlateThickness = 2.0f;
                }

                // Plate 2
                connSplicePlate.SetAttribute("tpl2", Conn_SP.fSP_Platetp);
                connSplicePlate.SetAttribute("hpl2", Conn_SP.fSP_Platehp);
                connSplicePlate.SetAttribute("bpl2", Conn_SP.fSP_Platebp);
                connSplicePlate.SetAttribute("mat2", strMatSP);

                // Plate 3
                connSplicePlate.SetAttribute("tpl5", Conn_SP.fPlatetp);
                connSplicePlate.SetAttribute("bpl10", Conn_SP.fPlatebp);

                // Splice height minus both end distances, the bolt row span on one plate and the
                // gap, with the row count divided by the plate count as a float. For example, hp
                // 300, E1 40, nb 4, P1 70, gap 10 and two plates give 300 - 80 - (4/2 - 1)*70 - 10
                // = 140; one plate gives a span of 3*70 and a result of 0.
                float fBrowser = Conn_SP.fSP_Platehp - 2.0f * Conn_SP.fE1 - ((Conn_SP.nBoltRowNumber / fPlateThickness) - 1) * Conn_SP.fP1 - Conn_SP.fGap;
                connSplicePlate.SetAttribute("in", fBrowser);

                // shear I-beam
                connSplicePlate.SetAttribute("mat4", strMatSP);
                connSplicePlate.SetAttribute("tpl3", 0);

                // cut specification
                if (Conn_SP.nSP_PlateType == 1 || Conn_SP.nSP_PlateType == 4)
                {
                    // Plate type sets cut1 apart from the plate count: types 1 and 4 give 0, types
                    // 2 and 3 give 1, and any other type keeps the loaded value.
                    connSplicePlate.SetAttribute("cut1", 0);
                } 
                if (Conn_SP.nSP_PlateType == 2 || Conn_SP.nSP_PlateType == 3)
                {
                    connSplicePlate.SetAttribute("cut1", 1);
                }

                // BOLTS
                connSplicePlate.SetAttribute("diameter", Conn_SP.fBoltDiameter); // for hole for macro in the model, item 1
                connSplicePlate.SetAttribute("nw", Conn_SP.nBoltColNumber); // number of bolt columns in width direction
                // lwd and lbd are passed as text formatted with the invariant culture, so a value
                // such as 62.5 is written with a dot whatever the system locale; component 11
                // passes them as numbers.
                connSplicePlate.SetAttribute("lwd", Conn_SP.fPlatew2.ToString(System.Globalization.CultureInfo.InvariantCulture)); // distance between bolt columns
                connSplicePlate.SetAttribute("nb", Conn_SP.nBoltRowNumber); // number of bolt rows
                connSplicePlate.SetAttribute("rb1", Conn_SP.fE1); // 1st row distance from plate edge
                connSplicePlate.SetAttribute("lba", Conn_SP.fE1); // distance of last bolt row from plate edge
                connSplicePlate.SetAttribute("lbd", Conn_SP.fP1.ToString(System.Globalization.CultureInfo.InvariantCulture)); // distance between bolt rows

                // WELDS
                connSplicePlate.SetAttribute("adist2", Conn_SP.fGap); // distance between the splice plates
                connSplicePlate.SetAttribute("w1_size", GP.fGPlateAw); // gusset plate weld
                connSplicePlate.SetAttribute("w1_around", 1);
                connSplicePlate.SetAttribute("w1_type", 10);
                connSplicePlate.SetAttribute("w2_size", Conn_SP.fWeldAww); // connection weld, splice plate
                connSplicePlate.SetAttribute("w2_type", 10);

                // The middle member's bolts fill group 3 only when its type is pin and the upper
                // member is the main one.
                if (nMiddleConnType == (int)Defs.ConnectionTypeEnum.CON_TYPE_PIN && nUpperToMiddle == 1)
                {
                    connSplicePlate.SetAttribute("diameter3", MI.fBoltDiameter);
                    connSplicePlate.SetAttribute("nw3", MI.nBoltColNumber);
                    connSplicePlate.SetAttribute("lwd3", MI.fPlatew2.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    connSplicePlate.SetAttribute("nb3", MI.nBoltRowNumber);
                    connSplicePlate.SetAttribute("rb31", MI.fE1);
                    connSplicePlate.SetAttribute("lba3", MI.fE1);
                    connSplicePlate.SetAttribute("lbd3", MI.fP1.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }

                // The lower member's bolts go to group 3 when there is no middle member or the middle
                // member has the main group, and to group 4 when the middle member takes group 3.
                if (nLowerConnType == (int)Defs.ConnectionTypeEnum.CON_TYPE_PIN)
                {
                    // Nothing is written here when the lower member is itself the main one,
                    // because its data already fills the main group through Conn_SP.
                    if (nUpperToMiddle == 1 || nMiddleToLower == 1)
                    {
                        if (nMiddleConnType == -1 || nMiddleToLower == 1)
                        {
                            connSplicePlate.SetAttribute("diameter3", LO.fBoltDiameter);
                            connSplicePlate.SetAttribute("nw3", LO.nBoltColNumber);
                            connSplicePlate.SetAttribute("lwd3", LO.fPlatew2.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            connSplicePlate.SetAttribute("nb3", LO.nBoltRowNumber);
                            connSplicePlate.SetAttribute("rb31", LO.fE1);
                            connSplicePlate.SetAttribute("lba3", LO.fE1);
                            connSplicePlate.SetAttribute("lbd3", LO.fP1.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            connSplicePlate.SetAttribute("diameter4", LO.fBoltDiameter);
                            connSplicePlate.SetAttribute("nw4", LO.nBoltColNumber);
                            connSplicePlate.SetAttribute("lwd4", LO.fPlatew2.ToString(System.Globalization.CultureInfo.InvariantCulture));
                            connSplicePlate.SetAttribute("nb4", LO.nBoltRowNumber);
                            connSplicePlate.SetAttribute("rb4", LO.fE1);
                            connSplicePlate.SetAttribute("lba4", LO.fE1);
                            connSplicePlate.SetAttribute("lbd4", LO.fP1.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                    }
                }

                // If Insert throws, bReturn stays false, the catch block builds the error text and
                // execution continues with the angle check.
                try
                {
                    bReturn = connSplicePlate.Insert();
                }
                catch (Exception Exc)
                {
                    // Builds one string from the parent ID, each secondary object's ToString text
                    // and the exception message.
                    String message = "Could not insert Gusset plate macro (20). (";

                    message += "Parent ID: ";
                    message += GP.nParent_ID.ToString();
                    message += ", Secondary IDs: ";

                    for (int i = 0; i < obj_SecondaryList.Count; i++)
                    {
                        message += (obj_SecondaryList[i]).ToString();
                        if (i != obj_SecondaryList.Count)
                        {
                            message += ",";
                        }
                    }

                    message += ")\n";
                    message += Exc.Message;
                }
            }

            // Runs independently of the pin block, so when pin and angle types are mixed both
            // components are inserted on the same parent and secondaries.
            if ((int)Defs.ConnectionTypeEnum.CON_TYPE_ANGLE == nUpperConnType ||
                (int)Defs.ConnectionTypeEnum.CON_TYPE_ANGLE == nMiddleConnType ||
                (int)Defs.ConnectionTypeEnum.CON_TYPE_ANGLE == nLowerConnType
                )
            {
                // Angle connection
                ModelObject objParent = Model.SelectModelObject(new Identifier(GP.nParent_ID));
                // Set up like component 20 but without plate type handling, and with er and adist1
                // passed as integers.
                Connection connSplicePlate = new Connection();

                connSplicePlate.SetPrimaryObject(objParent);
                connSplicePlate.SetSecondaryObjects(obj_SecondaryList);
                connSplicePlate.PositionType = (PositionTypeEnum)4;
                connSplicePlate.AutoDirectionType = (AutoDirectionTypeEnum)99;
                connSplicePlate.Number = 11;

                connSplicePlate.Name = "Splice plate angle bracing";
                connSplicePlate.LoadAttributesFromFile("standard");
                connSplicePlate.SetAttribute("er", 20);
                connSplicePlate.SetAttribute("adist1", 20);
                
                // Column connection with a single secondary: direction chosen by the secondary's orientation
                connSplicePlate.Class = 99;
                // Because nTmpObjCounter is 1 whenever any member was found, this runs for every
                // column that has at least one secondary, and index 0 is then the main member.
                if (GP.nIsColumn == 1 && nTmpObjCounter == 1)
                {
                    double x = 0;
                    double y = 0;
                    double z = 0;

                    // Global.GetOp fills x, y and z for the main secondary; x exactly 0 sets
                    // zsuunta to 4, otherwise y exactly 0 sets it to 6, and otherwise zsuunta
                    // keeps its loaded value.
                    Global.GetOp(obj_SecondaryList[0] as ModelObject, ref x, ref y, ref z);

                    if(x == 0)
                    {
                        connSplicePlate.SetAttribute("zsuunta", 4);
                    } else if(y == 0)
                    {
                        connSplicePlate.SetAttribute("zsuunta", 6);
                    }
                }
                

                Global.ConvertMaterial(ref strMaterialGP);

                // The distances go in reverse order compared with component 20: Cuu goes to cdist3
                // and Cll goes to cdist1.
                connSplicePlate.SetAttribute("cdist3", GP.fGPlateCuu);
                connSplicePlate.SetAttribute("cdist2", GP.fGPlateCul);
                connSplicePlate.SetAttribute("cdist1", GP.fGPlateCll);
                connSplicePlate.SetAttribute("mat", strMaterialGP);
                // The gusset thickness goes to tpl2 here but to tpl1 in component 20.
                connSplicePlate.SetAttribute("tpl2", GP.fGPlateTgp);

                // Bolts
                connSplicePlate.SetAttribute("diameter", Conn_SP.fBoltDiameter);
                connSplicePlate.SetAttribute("nw", Conn_SP.nBoltColNumber);
                // The main group's column spacing comes from fPlatew1 here, while the extra groups
                // below and component 20 use fPlatew2.
                connSplicePlate.SetAttribute("lwd", Conn_SP.fPlatew1);
                connSplicePlate.SetAttribute("nb", Conn_SP.nBoltRowNumber);
                connSplicePlate.SetAttribute("rb1", Conn_SP.fE1); // 1. row distance from edge
                connSplicePlate.SetAttribute("bj2", Conn_SP.fE1); // last bolt row distance from edge
                connSplicePlate.SetAttribute("lbd", Conn_SP.fP1); // Bolt row distance

                // Welds
                connSplicePlate.SetAttribute("w1_size", GP.fGPlateAw);
                connSplicePlate.SetAttribute("w1_around", 1);
                connSplicePlate.SetAttribute("w1_type", 10);

                if (nMiddleConnType == (int)Defs.ConnectionTypeEnum.CON_TYPE_ANGLE && nUpperToMiddle == 1)
                {
                    connSplicePlate.SetAttribute("diameter3", MI.fBoltDiameter);
                    connSplicePlate.SetAttribute("nw3", MI.nBoltColNumber);
                    connSplicePlate.SetAttribute("lwd3", MI.fPlatew2);
                    connSplicePlate.SetAttribute("nb3", MI.nBoltRowNumber);
                    connSplicePlate.SetAttribute("rb31", MI.fE1);
                    // The extra groups receive the full row span rather than the pitch: for
                    // example, P1 70 with 3 rows gives 140, and a single row gives 0.
                    connSplicePlate.SetAttribute("lbd3", MI.fP1 * (MI.nBoltRowNumber - 1));
                    connSplicePlate.SetAttribute("lba3", MI.fE1);
                }

                // Uses the same group 3 or group 4 rule as the pin component, but the first-row
                // attribute of group 4 is named rb41 here and rb4 in component 20.
                if (nLowerConnType == (int)Defs.ConnectionTypeEnum.CON_TYPE_ANGLE)
                {
                    if (nUpperToMiddle == 1 || nMiddleToLower == 1)
                    {
                        if (nMiddleConnType == -1 || nMiddleToLower == 1)
                        {
                            connSplicePlate.SetAttribute("diameter3", LO.fBoltDiameter);
                            connSplicePlate.SetAttribute("nw3", LO.nBoltColNumber);
                            connSplicePlate.SetAttribute("lwd3", LO.fPlatew2);
                            connSplicePlate.SetAttribute("nb3", LO.nBoltRowNumber);
                            connSplicePlate.SetAttribute("rb31", LO.fE1);
                            connSplicePlate.SetAttribute("lbd3", LO.fP1 * (LO.nBoltRowNumber - 1));
                            connSplicePlate.SetAttribute("lba3", LO.fE1);
                        }
                        else
                        {
                            connSplicePlate.SetAttribute("diameter4", LO.fBoltDiameter);
                            connSplicePlate.SetAttribute("nw4", LO.nBoltColNumber);
                            connSplicePlate.SetAttribute("lwd4", LO.fPlatew2);
                            connSplicePlate.SetAttribute("nb4", LO.nBoltRowNumber);
                            connSplicePlate.SetAttribute("rb41", LO.fE1);
                            connSplicePlate.SetAttribute("lbd4", LO.fP1 * (LO.nBoltRowNumber - 1));
                            connSplicePlate.SetAttribute("lba4", LO.fE1);
                        }
                    }
                }

                // A throw here leaves bReturn at the pin component's result, or at false if only
                // the angle block ran.
                try
                {
                    bReturn = connSplicePlate.Insert();
                }
                catch (Exception Exc)
                {
                    String message = "Could not insert Gusset plate macro (20). (";

                    message += "Parent ID: ";
                    message += GP.nParent_ID.ToString();
                    message += ", Secondary IDs: ";

                    for (int i = 0; i < obj_SecondaryList.Count; i++)
                    {
                        message += (obj_SecondaryList[i]).ToString();
                        if (i != obj_SecondaryList.Count)
                        {
                            message += ",";
                        }
                    }

                    message += ")\n";
                    message += Exc.Message;
                }
            }

            // Runs in every case, including when neither block ran or an Insert threw.
            Model.CommitChanges();

            return bReturn;
        }


    }
}
