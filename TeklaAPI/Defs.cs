/*
 * Defines the plain value types and enums this program uses to describe beams, contour plates,
 * grids, connection parameter sets, geometry records and report results for a Tekla model, plus
 * stateless static helpers. Two palettes, Old and Act, each map a numeric object class to an RGB
 * colour (GetObjColor*) and map a packed colour back to a class index (GetTeklaClass*), so each
 * pair shares one colour table. GetConnectionTypeEnum turns a connection type name into an
 * e_JConnType value returned as int, with -1 for anything it does not map. FinPlate.Add reads
 * t_SimplePlate and accepts e_JointType to build a Tekla connection.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TeklaAPI
{
    public partial class Defs
    {
        public string[] SelectGUIDs;

        public struct t_TeklaBeamProp
        {
            public string strName;
            public string strSecName;

            public float fEccY;
            public float fEccZ;
            public float fRotation;

            /// <summary>
            /// Sets both strings to "" rather than null, so they can be read or concatenated
            /// straight after Reset, and zeroes the three floats.
            /// </summary>
            public void Reset()
            {
                strName = "";
                strSecName = "";

                fEccY = 0.0f;
                fEccZ = 0.0f;
                fRotation = 0.0f;
            }
        }

        //Structure Data--------------------
        public struct BeamPar
        {
            /// <summary>
            /// ID is a float here, unlike the int nBeam_ID and nParent_ID of the connection
            /// structs, which FinPlate.Add wraps in Tekla Identifier objects.
            /// </summary>
            public float ID;
            public string strGUID;
            public string strBeamName;
            public string strMaterial;
            public string strSecName;
            public string strPartNumPrefix;

            public int nPartNumStartNum;
            public int nLayer;
            public int nBeamColorR;
            public int nBeamColorG;
            public int nBeamColorB;
            public int nTaperedFormat;


            public double dStartPointX;
            public double dStartPointY;
            public double dStartPointZ;

            public double dEndPointX;
            public double dEndPointY;
            public double dEndPointZ;

            public double dRotate;

            public double dEccentricityZ;
            public double dEccentricityY;
            public double dHeight1;
            public double dHeight2;
            public double dRadius;
            public int nCurveDir;

            public int nMacroCode;
            /// <summary>
            /// Both section arrays are null in a default BeamPar; only Reset gives them a length,
            /// 16 elements each.
            /// </summary>
            public float[] SecData;
            public float[] SecDataExtra;


            /// <summary>
            /// BeamPar is a struct, so copies share the SecData and SecDataExtra arrays by
            /// reference; Reset gives this copy two new 16-element arrays, so a copy taken before
            /// Reset keeps the old arrays and their values, and clearing here never touches them.
            /// </summary>
            public void Reset()
            {
                ID = 0.0f;
                strGUID = "";
                strBeamName = "";
                strMaterial = "";
                strSecName = "";
                strPartNumPrefix = "";

                nPartNumStartNum = 0;
                nLayer = 0;
                nBeamColorR = 0;
                nBeamColorG = 0;
                nBeamColorB = 0;
                nTaperedFormat = 0;

                dStartPointX = 0.0;
                dStartPointY = 0.0;
                dStartPointZ = 0.0;

                dEndPointX = 0.0;
                dEndPointY = 0.0;
                dEndPointZ = 0.0;

                dRotate = 0.0;

                dEccentricityZ = 0.0;
                dEccentricityY = 0.0;
                dHeight1 = 0.0;
                dHeight2 = 0.0;
                dRadius = 0.0;
                nCurveDir = 0;

                nMacroCode = 0;
                SecData = new float[16];
                SecDataExtra = new float[16];

                for (int i = 0; i < 16; ++i)
                {
                    SecData[i] = 0.0f;
                    SecDataExtra[i] = 0.0f;
                }
            }

        };
        /// <summary>
        /// Has no Reset, so in a default instance the strings and all three point arrays are null
        /// and must be assigned before use.
        /// </summary>
        public struct ContourPlatePar
        {
            public string strGUID;
            public float ID;

            public int nCPLayer;
            public int nCPColorR;
            public int nCPColorG;
            public int nCPColorB;

            public string strCPName;
            public string strCPMaterial;

            public double dCPThickness;
            public double dCPEccentricity;

            //store contour plate point semply will be array
            public double[] CPPointX;
            public double[] CPPointY;
            public double[] CPPointZ;
        };

        public struct GridPlanePar
        {
            public string strLabel;
            public double[] arrPlaneAxisX;
            public double[] arrPlaneAxisY;
            public double[] arrPlaneOrig;
        }
        /// <summary>
        /// lGridPlane is null in a default GridPar and nothing in this struct creates it, so it
        /// must be assigned before GetGridPlaneObj is called or that call throws
        /// NullReferenceException.
        /// </summary>
        public struct GridPar
        {
            public float ID;
            public string strGUID;
            public string strName;
            public List<GridPlanePar> lGridPlane;
            public double dOrigX;
            public double dOrigY;
            public double dOrigZ;
            public double dExtBelow;
            public double dExtLeft;

            public string strCoordX;
            public string strCoordY;
            public string strCoordZ;
            public string strLabelX;
            public string strLabelY;
            public string strLabelZ;

            public double dCoordSysOrigX;
            public double dCoordSysOrigY;
            public double dCoordSysOrigZ;

            public double[] arrCoordSysAxisX;
            public double[] arrCoordSysAxisY;

            public double dAlpha;

            public GridPlanePar[] GetGridPlaneObj()
            {
                // ToArray returns a new array, so replacing its elements leaves lGridPlane
                // unchanged; the GridPlanePar values in it are copies, but their axis and origin
                // arrays are still the same array objects as in the list.
                return lGridPlane.ToArray();
            }

        };
        //--------------------
        public struct t_ModelInfo
        {
            public string strModelName;
            public string strModelPath;

            public void Reset()
            {
                // Strings are set to "" rather than null.
                strModelName = "";
                strModelPath = "";
            }
        }

        public struct t_TeklaReportBeam
        {
            public bool bRes;                           // Resault of the reporting
            public string strName;
            public string strSecName;
            public string strType;
            public int TeklaObjID;                    // Tekla ID of the copied object

            /// <summary>
            /// A default t_TeklaReportBeam has Status 0, which is eModify, not eNoSet, and Reset
            /// below does not touch Status, so a caller that needs eNoSet or another status must
            /// set it explicitly.
            /// </summary>
            public UpdateStatus Status;

            public void Reset()
            {
                bRes = false;
                strName = "";
                strSecName = "";
                strType = "";
                TeklaObjID = 0;
            }
            /// <summary>
            /// Only the five listed beam types write strType; any other enum value leaves strType
            /// as it was, which right after Reset is an empty string.
            /// </summary>
            public void SetType(Tekla.Structures.Model.Beam.BeamTypeEnum Type)
            {
                switch (Type)
                {
                    case Tekla.Structures.Model.Beam.BeamTypeEnum.BEAM:
                        strType = "BEAM";
                        break;

                    case Tekla.Structures.Model.Beam.BeamTypeEnum.COLUMN:
                        strType = "COLUMN";
                        break;

                    case Tekla.Structures.Model.Beam.BeamTypeEnum.PAD_FOOTING:
                        strType = "PAD_FOOTING";
                        break;

                    case Tekla.Structures.Model.Beam.BeamTypeEnum.PANEL:
                        strType = "PANEL";
                        break;

                    case Tekla.Structures.Model.Beam.BeamTypeEnum.STRIP_FOOTING:
                        strType = "STRIP_FOOTING";
                        break;
                }
            }
        }

        public enum UpdateStatus
        {
            /// <summary>
            /// eNoSet is -1, so the zero default of this enum is eModify, not the unset value.
            /// </summary>
            eNoSet = -1,

            eModify = 0,

            eDelete = 1,

            eAdd = 2,

            eFailed = 3
        }
        public struct t_BeamMapping
        {
            public string guid_complete;
            public string guid_before_split;
        }
        public struct t_B2BMoment
        {
            public int nBeam_ID;
            public int nParent_ID;

            public bool bASM_WebPlateFullHeight;
            public float fASM_WebPlateThick;
            public float fASM_WebPlateAw;
            public int eASM_WebPlateShapeType;
            public float fASM_WebPlateChamferSize;

            public bool bASM_IsStiffPlate;
            public float fASM_StiffPlateThick;
            public float fASM_StiffPlateAw;

            public float fASM_EndPlateH;
            public float fASM_EndPlateB;
            public float fASM_EndPlateT;
            public float fASM_EndPlateA;
            public float fASM_EndPlateAwfu;
            public float fASM_EndPlateAww;
            public float fASM_EndPlateAwfl;

            public float fEndPlatebp;
            public float fEndPlatehp;
            public float fEndPlatetp;
            public float fEndPlatea1;
            public float fBoltDiameter;
            public float fe1;
            public float fEndPlatew1;
            public int nBoltRowNumber;

            public float fWeldAwfu;
            public float fWeldAww;
            public float fWeldAwfl;

            public float fStiffAw;
            public float fStiffTs;
            public float fStiffHs;
        }

        public struct t_CHSEndPlateCon
        {
            public int nBeam_ID;
            public int nParent_ID;

            public bool bStiff;

            public float fStiffts;
            public float fStiffhs;
            public float fStiffaw;

            public float fEndPlateD;

            public float fEndPlateD1P;
            public float fEndPlatetpP;

            public float fEndPlateD1S;
            public float fEndPlatetpS;

            public int nBoltNumber;

            public float fBoltDiameter;
            public float fBoltw;
            public float fBeta;

        }

        public struct t_GussetPlate
        {
            public int nParent_ID;
            public int nIsColumn;
            public int nBeamUpper_ID;
            public int nBeamMiddle_ID;
            public int nBeamLower_ID;

            public float fGPlateTgp;
            public float fGPlateAw;
            public float fGPlateBg;
            public float fGPlateHg;
            public float fGPlatePg;

            public float fGPlateCuh;
            public float fGPlateCuv;
            public float fGPlateClh;
            public float fGPlateClv;
            public float fGPlateCuu;
            public float fGPlateCul;
            public float fGPlateClu;
            public float fGPlateCll;

            public int nUpperConnType;
            public int nMiddleConnType;
            public int nLowerConnType;
        }

        public struct t_GP_Conn
        {
            public float fWeldAww;

            public float fPlatebp;
            public float fPlatehp;
            public float fPlatetp;

            public float fPlatea1;
            public float fPlatew1;
            public float fPlatew2;

            public int nBoltColNumber;
            public float fGap;

            public float fBoltDiameter;
            public float fE1;
            public float fP1;
            public int nBoltRowNumber;

            public int nSP_PlateType;
            public float fSP_Platebp;
            public float fSP_Platehp;
            public float fSP_Platetp;
            public float fSP_Gap;
        }

        public struct t_PlateCon
        {
            public int nBeam_ID;
            public int nParent_ID;

            public float fColumnRefY;
            public int nColumnPlacement;
            public float fBeamRy;

            public float fLowerHaunchtw;
            public float fLowerHaunchhw;
            public float fLowerHaunchLw;
            public float fLowerHaunchbf;
            public float fLowerHaunchtf;
            public float fLowerHaunchaww;
            public float fLowerHaunchawf;

            public int nUpperHaunchType;
            public int nLowerHaunchType;

            public float fDist_s;
            public float fHs;
            public float fTs;
            public float fTb;
            public bool bRibNeedStiff;

            public float fEndPlatebp;
            public float fEndPlatehp;
            public float fEndPlatetp;
            public float fEndPlatea1;
            public float fBoltDiameter;
            public float fe1;
            public float fEndPlatew1;
            public float fEndPlatew2;
            public int nBoltRowNumber;

            public float fWeldAww;
            public float fWeldAwfu;
            public float fWeldAwfl;
            public float fWeldAwc;
            public float fWeldAws;
            public int nWeldAwsType;

            public bool bUpperStiff;
            public bool bLowerStiff;
            public float fUpperaw;
            public float fLoweraw;
            public float fUpperts;
            public float fLowerts;

            public float fShearStiffaw;
            public int nShearStiffType;
            public float fShearStiffts;
            public float fShearStiffhs;
            public float fShearStiffPos;
        }

        public struct t_SimplePlate
        {
            /// <summary>
            /// FinPlate.Add selects nParent_ID as the connection's primary part and nBeam_ID as its
            /// secondary part.
            /// </summary>
            public int nBeam_ID;
            public int nParent_ID;
            public float fWeldAww;
            public float fEndPlatebp;
            public float fEndPlatehp;
            public float fEndPlatetp;
            public float fEndPlatea1;
            /// <summary>
            /// FinPlate.Add treats fEndPlatew2 of zero or less as absent and sets "nw" to 1; a
            /// positive value sets "nw" to 2 and also derives "lwd".
            /// </summary>
            public float fEndPlatew1;
            public float fEndPlatew2;
            public float fBoltDiameter;
            public float fe1;
            public int nBoltRowNumber;

            public bool bUpperNotchUse;
            public float fUpperNotchB;
            public float fUpperNotchH;
            public bool bLowerNotchUse;
            public float fLowerNotchB;
            public float fLowerNotchH;
            public int nBoltColNumber;
            /// <summary>
            /// FinPlate.Add subtracts fGap from fEndPlatew1 for "lwa" and also passes fGap
            /// unchanged as "dv".
            /// </summary>
            public float fGap;
        }

        public struct t_SPCon
        {
            public int nBoltColNumber;
            public int nBoltRowNumber;

            public float fBolte1;
            public float fBoltp1;
            public float fBolte2;
            public float fBoltp2;
            public float fSplicegap;
            public float fBoltDiameter;

            public float fSplicePlateh;
            public float fSplicePlateb;
            public float fSplicePlatet;
            public float fExtraPlateb;
            public float fExtraPlatet;
        }

        public struct t_Truss
        {
            public int nBrace_ID;
            public int nChord_ID;
            public float fAngle;
            public float fWeldAww;

            public float fEcc;
        }

        // types of supported connections
        public enum e_JConnType
        {
            /// <summary>
            /// GetConnectionTypeEnum returns these values as int; -1 covers both the name
            /// "Conn_NoConnection" and every name it does not map.
            /// </summary>
            eNoConnection = -1,
            eWelded = 0,
            eSimplePlate = 1,
            eRigidPlate = 2,
            eColumnPlate = 3,
            eEmbeddedColumn = 4,
            eColumnRigid = 5,
            eTrussKN = 6,
            eTrussOpen = 7,
            eTrussHollow = 8,
            eBolted = 9,
            eTrussTS = 10,
            eTrussYT = 11,

            eTrussTC_L = 12,

            eTrussTC_D = 13,

            eTrussTC_U1 = 14,

            eTrussTC_U2 = 15,
            eB2BMoment = 16,

            eAssemblerB2BMoment = 17,
            eAssemblerGussetPlate = 18,
            /// <summary>
            /// Shares the value 18 with eAssemblerGussetPlate, so an int of 18 cannot show which of
            /// the two names was meant, and converting it back to e_JConnType cannot tell them
            /// apart.
            /// </summary>
            eGussetPlate = eAssemblerGussetPlate,

            //Wide flange connections
            eGPDoublePlateFlange = 19,
            eGPSplicePlate = 20,
            eGPBoltedEndPlate = 21,
            eFinPlate = 22,

            // compound connections
            eCompSplicePlate1 = 23,
            eCompSplicePlate2 = 24,
            eCompSplicePlate3 = 25,
            eCompSplicePlate4 = 26,
            eSplicePlate = 27,
            eGPAngleBrace = 28,
        }

        /// <summary>
        /// How a gusset plate joins one brace member: with the splice plate component (pin) or the
        /// angle bracing component, as GetConnectionTypeEnum reads the member's connection type.
        /// </summary>
        public enum ConnectionTypeEnum
        {
            /// <summary>
            /// Taking the values from e_JConnType lets the int from GetConnectionTypeEnum be cast
            /// straight to this enum: "Conn_GPSplicePlate" gives 20, which is CON_TYPE_PIN, and
            /// "Conn_GPAngleBrace" gives 28, CON_TYPE_ANGLE.
            /// </summary>
            CON_TYPE_PIN = e_JConnType.eGPSplicePlate,
            CON_TYPE_ANGLE = e_JConnType.eGPAngleBrace
        }

        /// <summary>
        /// Web plate shapes of the B2BMoment assembler, as the int in t_B2BMoment carries them.
        /// </summary>
        public static class ASM_WebPlateShapeType
        {
            public const int TYPE_NOCHAMFER = 0;
            public const int TYPE_LEFTCHAMFER = 1;
            public const int TYPE_RIGHTCHAMFER = 2;
            public const int TYPE_BOTHCHAMFER = 3;
            public const int TYPE_DOUBLE = 4;
            public const int TYPE_NOWEBPLATE = 5;
        }

        // types of used joints
        public enum e_JointType
        {
            /// <summary>
            /// FinPlate.Add accepts only eJBeamToBeam and returns false for every other value here.
            /// </summary>
            eJBeamToColumn = 0,
            eJBeamSplice = 1,
            eJBeamToBeam = 2,
            eJColumnBase = 3,
            eJTruss_KN = 4,
            eCSplicePlate = 5,
            eJTruss_YT = 6,
            eJTruss_TS = 7,
            eJTruss_TTC1 = 8,
            eJTruss_TTC2 = 9,
            eJTruss_3D = 10

        }
        //DEFINITION OF STRUCTURE--------------------

        public struct t_Vector
        {
            public double x;
            public double y;
            public double z;
        }

        public struct t_Matrix
        {
            public double RotXX;
            public double RotXY;
            public double RotXZ;

            public double RotYX;
            public double RotYY;
            public double RotYZ;

            public double RotZX;
            public double RotZY;
            public double RotZZ;

            public double PosX;
            public double PosY;
            public double PosZ;
        }

        public struct t_GUID
        {
            public string[] GUID;
        }

        //COLOR OF OBJECTS--------------------

        public static void GetObjColorOld(string strObjClass, ref Color cObjCol)
        {
            int ClassNum;

            // Class "0" is handled before the modulo; every other class picks one of 14 colours by
            // its remainder by 14, so "16" gives case 2, (255,0,0), and "14" gives case 0,
            // (0,19,127). int.Parse throws FormatException for non-numeric text and
            // ArgumentNullException for null, before any colour is written.
            if (int.Parse(strObjClass) == 0) cObjCol = Color.FromArgb(255, 0, 0);	/* reactions	*/
            else
            {
                // C# keeps the sign of the dividend, so a negative class such as "-3" gives a
                // remainder of -3, matches no case and falls to the default Color.Red.
                ClassNum = int.Parse(strObjClass) % 14;

                switch (ClassNum)
                {
                    case 0:
                        cObjCol = Color.FromArgb(0, 19, 127);
                        break;  /*Blue        */

                    case 1:
                        cObjCol = Color.FromArgb(128, 128, 128);
                        break; /*Gray        */

                    case 2:
                        cObjCol = Color.FromArgb(255, 0, 0);
                        break;     /*Red     */

                    case 3:
                        cObjCol = Color.FromArgb(0, 255, 33);
                        break; /*Green       */

                    case 4:
                        cObjCol = Color.FromArgb(0, 38, 255);
                        break;   /*Dark blue     */

                    case 5:
                        cObjCol = Color.FromArgb(0, 255, 255);
                        break; /*Light blue     */

                    case 6:
                        cObjCol = Color.FromArgb(255, 216, 0);
                        break; /* Yellow/orange       */

                    case 7:
                        cObjCol = Color.FromArgb(255, 0, 110);
                        break;/*Red/purple    */

                    case 8:
                        cObjCol = Color.FromArgb(64, 64, 64);
                        break;  /*Dark gray     */

                    case 9:
                        cObjCol = Color.FromArgb(165, 0, 0);
                        break;  /*Dark red     */

                    case 10:
                        cObjCol = Color.FromArgb(0, 127, 14);
                        break;  /*Dark green       */

                    case 11:
                        cObjCol = Color.FromArgb(0, 127, 127);
                        break;  /*Blue/green       */

                    case 12:
                        cObjCol = Color.FromArgb(178, 0, 255);
                        break;  /*Purple      */

                    case 13:
                        cObjCol = Color.FromArgb(255, 106, 0);
                        break;  /*Orange       */

                    default:
                        cObjCol = Color.Red;
                        break;
                }
            }

        }

        /// <summary>
        /// Works like GetObjColorOld with the second palette: every path writes cObjCol, class 0 is
        /// handled first and other classes pick a colour by remainder by 14; GetTeklaClassAct reads
        /// these colours back.
        /// </summary>
        public static void GetObjColorAct(string strObjClass, ref Color cObjCol)
        {
            int ClassNum;

            // Class 0 becomes black here, while GetObjColorOld makes it red.
            if (int.Parse(strObjClass) == 0) cObjCol = Color.FromArgb(0, 0, 0);	/* reactions	*/
            else
            {
                // For example "3" and "17" both give remainder 3 and the colour (91,151,35); a
                // negative class again ends at the default Color.Red.
                ClassNum = int.Parse(strObjClass) % 14;

                switch (ClassNum)
                {
                    case 0:
                        cObjCol = Color.FromArgb(61, 0, 163);
                        break;  /* 1. Dark blue       */

                    case 1:
                        cObjCol = Color.FromArgb(157, 157, 169);
                        break; /*2. Gray       */

                    case 2:
                        cObjCol = Color.FromArgb(231, 83, 92);
                        break;     /*3. Orange-Red	  */

                    case 3:
                        cObjCol = Color.FromArgb(91, 151, 35);
                        break; /*4. Green	  */

                    case 4:
                        cObjCol = Color.FromArgb(30, 67, 131);
                        break;   /*5. Light Blue	  */

                    case 5:
                        cObjCol = Color.FromArgb(33, 202, 156);
                        break; /*6. Gray Green  */

                    case 6:
                        cObjCol = Color.FromArgb(255, 229, 0);
                        break; /*7. Orange-Yellow*/

                    case 7:
                        cObjCol = Color.FromArgb(146, 56, 177);
                        break;/*8. Purple	  */

                    case 8:
                        cObjCol = Color.FromArgb(181, 103, 51);
                        break;  /*9. Dark Yellow */

                    case 9:
                        cObjCol = Color.FromArgb(192, 41, 141);
                        break;  /*10. Dark Purple*/

                    case 10:
                        cObjCol = Color.FromArgb(174, 199, 102);
                        break;  /*11. Light Green	 */

                    case 11:
                        cObjCol = Color.FromArgb(12, 138, 207);
                        break;  /*12. Light Blue*/

                    case 12:
                        cObjCol = Color.FromArgb(175, 129, 192);
                        break;  /*13. Greay Violett		*/

                    case 13:
                        cObjCol = Color.FromArgb(244, 177, 0);
                        break;  /*14. Orange	*/

                    default:
                        cObjCol = Color.Red;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a packed colour back to a class index by comparing it with the GetObjColorOld
        /// palette, one branch per colour; the result is always between 0 and 13, and any colour
        /// off the palette returns 1.
        /// </summary>
        public static int GetTeklaClassOld(int color)
        {
            int nClass = 0;

            // The low byte is red and the high byte blue, so the packed value is read as
            // 0x00BBGGRR. For example, 0x0000FF gives R=255, G=0, B=0.
            int r = color & 0xFF;
            int g = (color & 0xFF00) >> 8;
            int b = (color & 0xFF0000) >> 16;

            // The masks keep each part in 0 to 255, so Color.FromArgb cannot throw here, and bits
            // 24 to 31 of the input are ignored, so the same RGB with any top byte gives the same
            // class.
            Color cClassColor = Color.FromArgb(r, g, b);

            // Branches run in order and the first match jumps straight to EndFinding, so a colour
            // is never assigned more than one class.
            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(0) && cClassColor.B.Equals(0))
            {
                nClass = 0;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(128) && cClassColor.G.Equals(128) && cClassColor.B.Equals(128))
            {
                nClass = 1;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(0) && cClassColor.B.Equals(0))
            {
                nClass = 2;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(255) && cClassColor.B.Equals(33))
            {
                nClass = 3;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(38) && cClassColor.B.Equals(255))
            {
                nClass = 4;
                goto EndFinding;
            }
            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(255) && cClassColor.B.Equals(255))
            {
                nClass = 5;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(216) && cClassColor.B.Equals(0))
            {
                nClass = 6;
                goto EndFinding;
            }
            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(0) && cClassColor.B.Equals(110))
            {
                nClass = 7;
                goto EndFinding;
            }


            if (cClassColor.R.Equals(64) && cClassColor.G.Equals(64) && cClassColor.B.Equals(64))
            {
                nClass = 8;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(165) && cClassColor.G.Equals(0) && cClassColor.B.Equals(0))
            {
                nClass = 9;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(127) && cClassColor.B.Equals(14))
            {
                nClass = 10;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(127) && cClassColor.B.Equals(127))
            {
                nClass = 11;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(178) && cClassColor.G.Equals(0) && cClassColor.B.Equals(255))
            {
                nClass = 12;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(106) && cClassColor.B.Equals(0))
            {
                nClass = 13;
                goto EndFinding;
            }

            // Reached only when no branch matched; unlisted colours fall back to class 1 rather
            // than 0.
            nClass = 1;
        EndFinding:
            return nClass;
        }

        /// <summary>
        /// Reads a colour in the GetObjColorAct palette back to its class: black gives 0 and the
        /// colours of cases 1 to 13 give their case number. For example (91,151,35) packs as
        /// 0x0023975B, unpacks to R=91, G=151, B=35 and returns 3; unlisted colours return 1.
        /// </summary>
        public static int GetTeklaClassAct(int color)
        {
            int nClass = 0;

            // Unpacks with the same 0x00BBGGRR byte order as GetTeklaClassOld, so the top byte is
            // dropped here too.
            int r = color & 0xFF;
            int g = (color & 0xFF00) >> 8;
            int b = (color & 0xFF0000) >> 16;

            Color cClassColor = Color.FromArgb(r, g, b);

            // As in GetTeklaClassOld, the first matching branch jumps to EndFinding and later
            // branches are skipped.
            if (cClassColor.R.Equals(0) && cClassColor.G.Equals(0) && cClassColor.B.Equals(0))
            {
                nClass = 0;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(157) && cClassColor.G.Equals(157) && cClassColor.B.Equals(169))
            {
                nClass = 1;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(231) && cClassColor.G.Equals(83) && cClassColor.B.Equals(92))
            {
                nClass = 2;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(91) && cClassColor.G.Equals(151) && cClassColor.B.Equals(35))
            {
                nClass = 3;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(30) && cClassColor.G.Equals(67) && cClassColor.B.Equals(131))
            {
                nClass = 4;
                goto EndFinding;
            }
            if (cClassColor.R.Equals(33) && cClassColor.G.Equals(202) && cClassColor.B.Equals(156))
            {
                nClass = 5;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(255) && cClassColor.G.Equals(229) && cClassColor.B.Equals(0))
            {
                nClass = 6;
                goto EndFinding;
            }
            if (cClassColor.R.Equals(146) && cClassColor.G.Equals(56) && cClassColor.B.Equals(177))
            {
                nClass = 7;
                goto EndFinding;
            }


            if (cClassColor.R.Equals(181) && cClassColor.G.Equals(103) && cClassColor.B.Equals(51))
            {
                nClass = 8;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(192) && cClassColor.G.Equals(41) && cClassColor.B.Equals(141))
            {
                nClass = 9;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(174) && cClassColor.G.Equals(199) && cClassColor.B.Equals(102))
            {
                nClass = 10;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(12) && cClassColor.G.Equals(138) && cClassColor.B.Equals(207))
            {
                nClass = 11;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(175) && cClassColor.G.Equals(129) && cClassColor.B.Equals(192))
            {
                nClass = 12;
                goto EndFinding;
            }

            if (cClassColor.R.Equals(244) && cClassColor.G.Equals(177) && cClassColor.B.Equals(0))
            {
                nClass = 13;
                goto EndFinding;
            }

            nClass = 1;
        EndFinding:
            return nClass;
        }

        //GET CONNECTIONTYPE--------------------
        public static int GetConnectionTypeEnum(string strType)
        {
            // Matching is exact and case-sensitive, so "conn_welded" falls to default; a null
            // strType matches no case and also goes to default, returning -1. For example
            // "Conn_FinPlate" returns 22.
            switch (strType)
            {
                case "Conn_Welded":
                    return (int)e_JConnType.eWelded;

                case "Conn_SimplePlate":
                    return (int)e_JConnType.eSimplePlate;

                case "Conn_RigidPlate":
                    return (int)e_JConnType.eRigidPlate;

                case "Conn_ColumnSemiRigid":
                    return (int)e_JConnType.eColumnPlate;

                case "Conn_EmbeddedColumn":
                    return (int)e_JConnType.eEmbeddedColumn;

                case "Conn_ColumnRigid":
                    return (int)e_JConnType.eColumnRigid;

                case "Conn_TrussKN":
                    return (int)e_JConnType.eTrussKN;

                case "Conn_TrussOpen":
                    return (int)e_JConnType.eTrussOpen;

                case "Conn_TrussHollow":
                    return (int)e_JConnType.eTrussHollow;

                case "Conn_Bolted":
                    return (int)e_JConnType.eBolted;

                case "Conn_TrussTS":
                    return (int)e_JConnType.eTrussTS;

                case "Conn_TrussYT":
                    return (int)e_JConnType.eTrussYT;

                case "Conn_TrussTC_L":
                    return (int)e_JConnType.eTrussTC_L;

                case "Conn_TrussTC_D":
                    return (int)e_JConnType.eTrussTC_D;

                case "Conn_TrussTC_U1":
                    return (int)e_JConnType.eTrussTC_U1;

                case "Conn_TrussTC_U2":
                    return (int)e_JConnType.eTrussTC_U2;

                case "Conn_B2BMoment":
                    return (int)e_JConnType.eB2BMoment;

                // Wide flange names map to 19 to 22; "Conn_SplicePlate" and "Conn_GPAngleBrace"
                // further down map to 27 and 28.
                case "Conn_GPDoublePlateFlange":
                    return (int)e_JConnType.eGPDoublePlateFlange;

                case "Conn_GPSplicePlate":
                    return (int)e_JConnType.eGPSplicePlate;

                case "Conn_GPBoltedEndPlate":
                    return (int)e_JConnType.eGPBoltedEndPlate;

                case "Conn_FinPlate":
                    return (int)e_JConnType.eFinPlate;

                case "Conn_SplicePlate":
                    return (int)e_JConnType.eSplicePlate;

                case "Conn_GPAngleBrace":
                    return (int)e_JConnType.eGPAngleBrace;

                case "Assembler_B2BMoment":
                    return (int)e_JConnType.eAssemblerB2BMoment;

                case "Assembler_GussetPlate":
                    return (int)e_JConnType.eAssemblerGussetPlate;

                // The four component names map to consecutive values 23 to 26.
                case "Component_SplicePlate1":
                    return (int)e_JConnType.eCompSplicePlate1;

                case "Component_SplicePlate2":
                    return (int)e_JConnType.eCompSplicePlate2;

                case "Component_SplicePlate3":
                    return (int)e_JConnType.eCompSplicePlate3;

                case "Component_SplicePlate4":
                    return (int)e_JConnType.eCompSplicePlate4;

                case "Conn_NoConnection":
                    return (int)e_JConnType.eNoConnection;

                // These recognised names have no value of their own and fall through to default
                // together with unknown names, returning -1 like "Conn_NoConnection".
                case "Conn_RigidPlate_BTC_SP":
                case "Conn_CHSEndPlate":
                case "Conn_CHSEndPlate_T":
                case "Conn_ColumnPinned":
                case "Conn_IDEA":
                case "Conn_TrussKT":
                case "Conn_Truss3D":
                case "Conn_GPCapPlateSplicePlate":
                case "Conn_WCB2CC":
                case "Conn_WCB2WCC":
                case "Conn_WCC2CS":
                case "Assembler_SB2CC":
                case "Assembler_WC2C":
                case "Assembler_WCB2WCC":
                default:
                    return (int)e_JConnType.eNoConnection;
            }
        }
    }
}
