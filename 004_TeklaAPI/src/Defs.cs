using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using System;
using Tekla.Structures;

using Tekla.Structures.Geometry3d;

using TSG = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSC = Tekla.Structures.Catalogs;

namespace TeklaAPI
{
    public class Defs
    {
        /// <summary>
        /// Maps a numeric class string to a display colour. int.Parse throws on null, non-numeric
        /// or out-of-range text, so callers must pass a valid integer string.
        /// </summary>
        public static void GetObjColorOld(string strObjClass, ref System.Drawing.Color cObjCol)
        {

            // Class 0 is handled before the modulo, so 0 gets red while 14, 28 and so on get the
            // case 0 colour.
            if (int.Parse(strObjClass) == 0)
            {
                cObjCol = System.Drawing.Color.FromArgb(255, 0, 0);
                return;
            }

            // Colours repeat every 14 classes: class 17 gives 17 % 14 = 3, the same colour as
            // class 3. A negative class keeps its sign under %, so -3 gives -3, matches no case
            // and falls to default.
            switch (int.Parse(strObjClass) % 14)
            {
                case 0:
                    cObjCol = System.Drawing.Color.FromArgb(0, 19, 127);
                    break;
                case 1:
                    cObjCol = System.Drawing.Color.FromArgb(128, 128, 128);
                    break;
                case 2:
                    cObjCol = System.Drawing.Color.FromArgb(255, 0, 0);
                    break;
                case 3:
                    cObjCol = System.Drawing.Color.FromArgb(0, 255, 33);
                    break;
                case 4:
                    cObjCol = System.Drawing.Color.FromArgb(0, 38, 255);
                    break;
                case 5:
                    cObjCol = System.Drawing.Color.FromArgb(0, 255, 255);
                    break;
                case 6:
                    cObjCol = System.Drawing.Color.FromArgb(255, 216, 0);
                    break;
                case 7:
                    cObjCol = System.Drawing.Color.FromArgb(255, 0, 110);
                    break;
                case 8:
                    cObjCol = System.Drawing.Color.FromArgb(64, 64, 64);
                    break;
                case 9:
                    cObjCol = System.Drawing.Color.FromArgb(165, 0, 0);
                    break;
                case 10:
                    cObjCol = System.Drawing.Color.FromArgb(0, 127, 14);
                    break;
                case 11:
                    cObjCol = System.Drawing.Color.FromArgb(0, 127, 127);
                    break;
                case 12:
                    cObjCol = System.Drawing.Color.FromArgb(178, 0, 255);
                    break;
                case 13:
                    cObjCol = System.Drawing.Color.FromArgb(255, 106, 0);
                    break;
                // Only a negative class reaches here.
                default:
                    cObjCol = System.Drawing.Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Same scheme as GetObjColorOld with a second palette. Class 0 is black here, and
        /// GetTeklaClassAct maps black back to 0.
        /// </summary>
        public static void GetObjColorAct(string strObjClass, ref System.Drawing.Color cObjCol)
        {

            // Class 0 is checked before the modulo, so 14, 28 and so on get the case 0 colour, not
            // black.
            if (int.Parse(strObjClass) == 0)
            {
                cObjCol = System.Drawing.Color.FromArgb(0, 0, 0);
                return;
            }

            // Class 17 gives 17 % 14 = 3. A negative class keeps its sign, misses every case and
            // falls to default.
            switch (int.Parse(strObjClass) % 14)
            {
                case 0:
                    cObjCol = System.Drawing.Color.FromArgb(61, 0, 163);
                    break;
                case 1:
                    cObjCol = System.Drawing.Color.FromArgb(157, 157, 169);
                    break;
                case 2:
                    cObjCol = System.Drawing.Color.FromArgb(231, 83, 92);
                    break;
                case 3:
                    cObjCol = System.Drawing.Color.FromArgb(91, 151, 35);
                    break;
                case 4:
                    cObjCol = System.Drawing.Color.FromArgb(30, 67, 131);
                    break;
                case 5:
                    cObjCol = System.Drawing.Color.FromArgb(33, 202, 156);
                    break;
                case 6:
                    cObjCol = System.Drawing.Color.FromArgb(255, 229, 0);
                    break;
                case 7:
                    cObjCol = System.Drawing.Color.FromArgb(146, 56, 177);
                    break;
                case 8:
                    cObjCol = System.Drawing.Color.FromArgb(181, 103, 51);
                    break;
                case 9:
                    cObjCol = System.Drawing.Color.FromArgb(192, 41, 141);
                    break;
                case 10:
                    cObjCol = System.Drawing.Color.FromArgb(174, 199, 102);
                    break;
                case 11:
                    cObjCol = System.Drawing.Color.FromArgb(12, 138, 207);
                    break;
                case 12:
                    cObjCol = System.Drawing.Color.FromArgb(175, 129, 192);
                    break;
                case 13:
                    cObjCol = System.Drawing.Color.FromArgb(244, 177, 0);
                    break;
                default:
                    cObjCol = System.Drawing.Color.Red;
                    break;
            }
        }

        /// <summary>
        /// Reads a colour packed with red in the low byte (0x00BBGGRR) and returns a class from 0
        /// to 13. Classes above 13 cannot be recovered, since the forward mapping repeats every 14.
        /// </summary>
        public static int GetTeklaClassOld(int color)
        {
            System.Drawing.Color ccolor;
            int returnVal = 0;

            // Example: 0x00FF8040 gives R = 0x40, G = 0x80, B = 0xFF. Bits above 23 are ignored.
            int R = color & 255;
            int G = (color & 65280) >> 8;
            int B = (color & 16711680) >> 16;

            // Each channel is masked to 0..255, so FromArgb cannot throw here.
            ccolor = System.Drawing.Color.FromArgb(R, G, B);

            // The first match wins, so the order of these tests decides which class a colour
            // returns.
            if (ccolor.R.Equals(255) && ccolor.G.Equals(0) && ccolor.B.Equals(0))
                returnVal = 0;
            else if (ccolor.R.Equals(128) && ccolor.G.Equals(128) && ccolor.B.Equals(128))
                returnVal = 1;
            else if (ccolor.R.Equals(255) && ccolor.G.Equals(0) && ccolor.B.Equals(0))
                returnVal = 2;
            else if (ccolor.R.Equals(0) && ccolor.G.Equals(255) && ccolor.B.Equals(33))
                returnVal = 3;
            else if (ccolor.R.Equals(0) && ccolor.G.Equals(38) && ccolor.B.Equals(255))
                returnVal = 4;
            else if (ccolor.R.Equals(0) && ccolor.G.Equals(255) && ccolor.B.Equals(255))
                returnVal = 5;
            else if (ccolor.R.Equals(255) && ccolor.G.Equals(216) && ccolor.B.Equals(0))
                returnVal = 6;
            else if (ccolor.R.Equals(255) && ccolor.G.Equals(0) && ccolor.B.Equals(110))
                returnVal = 7;
            else if (ccolor.R.Equals(64) && ccolor.G.Equals(64) && ccolor.B.Equals(64))
                returnVal = 8;
            else if (ccolor.R.Equals(240) && ccolor.G.Equals(90) && ccolor.B.Equals(120))
                returnVal = 9;
            else if (ccolor.R.Equals(0) && ccolor.G.Equals(127) && ccolor.B.Equals(14))
                returnVal = 10;
            else if (ccolor.R.Equals(0) && ccolor.G.Equals(127) && ccolor.B.Equals(127))
                returnVal = 11;
            else if (ccolor.R.Equals(178) && ccolor.G.Equals(0) && ccolor.B.Equals(255))
                returnVal = 12;
            else if (ccolor.R.Equals(255) && ccolor.G.Equals(106) && ccolor.B.Equals(0))
                returnVal = 13;
            else
                returnVal = 1;

            return returnVal;
        }

        /// <summary>
        /// Inverse of GetObjColorAct for the palette listed below, with the same packing: red is
        /// the low byte.
        /// </summary>
        public static int GetTeklaClassAct(int color)
        {
            System.Drawing.Color ccolor;
            int returnVal = 0;

            // Masks are 0xFF, 0xFF00 and 0xFF0000.
            int R = color & 255;
            int G = (color & 65280) >> 8;
            int B = (color & 16711680) >> 16;

            ccolor = System.Drawing.Color.FromArgb(R, G, B);

            // Black returns 0, matching the class 0 colour of GetObjColorAct.
            if (ccolor.R.Equals(0) && ccolor.G.Equals(0) && ccolor.B.Equals(0))
                returnVal = 0;
            else if (ccolor.R.Equals(157) && ccolor.G.Equals(157) && ccolor.B.Equals(169))
                returnVal = 1;
            else if (ccolor.R.Equals(231) && ccolor.G.Equals(83) && ccolor.B.Equals(92))
                returnVal = 2;
            else if (ccolor.R.Equals(91) && ccolor.G.Equals(151) && ccolor.B.Equals(35))
                returnVal = 3;
            else if (ccolor.R.Equals(30) && ccolor.G.Equals(67) && ccolor.B.Equals(131))
                returnVal = 4;
            else if (ccolor.R.Equals(33) && ccolor.G.Equals(202) && ccolor.B.Equals(156))
                returnVal = 5;
            else if (ccolor.R.Equals(255) && ccolor.G.Equals(229) && ccolor.B.Equals(0))
                returnVal = 6;
            else if (ccolor.R.Equals(146) && ccolor.G.Equals(56) && ccolor.B.Equals(177))
                returnVal = 7;
            else if (ccolor.R.Equals(181) && ccolor.G.Equals(103) && ccolor.B.Equals(51))
                returnVal = 8;
            else if (ccolor.R.Equals(192) && ccolor.G.Equals(41) && ccolor.B.Equals(141))
                returnVal = 9;
            else if (ccolor.R.Equals(174) && ccolor.G.Equals(199) && ccolor.B.Equals(102))
                returnVal = 10;
            else if (ccolor.R.Equals(12) && ccolor.G.Equals(138) && ccolor.B.Equals(207))
                returnVal = 11;
            else if (ccolor.R.Equals(175) && ccolor.G.Equals(129) && ccolor.B.Equals(192))
                returnVal = 12;
            else if (ccolor.R.Equals(244) && ccolor.G.Equals(177) && ccolor.B.Equals(0))
                returnVal = 13;
            else
                returnVal = 1;

            return returnVal;
        }

        /// <summary>
        /// Only eNoConnection and eWelded have explicit values. Every later member counts up from
        /// 0, so eFinPlate is 22. Inserting or reordering a member changes the integer of every
        /// member after it.
        /// </summary>
        public enum e_JConnType
        {
            eNoConnection = -1,
            eWelded = 0,
            eSimplePlate,
            eRigidPlate,
            eColumnPlate,
            eEmbeddedColumn,
            eColumnRigid,
            eTrussKN,
            eTrussOpen,
            eTrussHollow,
            eBolted,
            eTrussTS,
            eTrussYT,
            eTrussTC_L,
            eTrussTC_D,
            eTrussTC_U1,
            eTrussTC_U2,
            eB2BMoment,
            eAssemblerB2BMoment,
            eGussetPlate,
            eGPDoublePlateFlange,
            eGPSplicePlate,
            eGPBoltedEndPlate,
            eFinPlate,
            eCompSplicePlate1,
            eCompSplicePlate2,
            eCompSplicePlate3,
            eCompSplicePlate4,
            eSplicePlate,
            eGPAngleBrace
        }

        /// <summary>
        /// Values count up from 0 with no gaps, so eJBeamToBeam is 2. Reordering members changes
        /// these integers.
        /// </summary>
        public enum e_JointType
        {
            eJBeamToColumn = 0,
            eJBeamSplice,
            eJBeamToBeam,
            eJColumnBase,
            eJTruss_KN,
            eCSplicePlate,
            eJTruss_YT,
            eJTruss_TS,
            eJTruss_TTC1,
            eJTruss_TTC2,
            eJTruss_3D
        }

        /// <summary>
        /// Value type, but SecData and SecDataExtra are arrays. Copying a BeamPar copies the
        /// references, so both copies share the same section data.
        /// </summary>
        public struct BeamPar
        {
            public float ID;		// root part identifier

            public string strGUID;
            public string strBeamName;
            public string strMaterial;
            public string strSecName;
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
            public float[] SecData;
            public float[] SecDataExtra;
        }

        /// <summary>
        /// The three coordinate arrays are references. Copying the struct shares the point data.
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

            public double[] CPPointX;	// 컨투어 점의 X좌표
            public double[] CPPointY;	// 컨투어 점의 Y좌표
            public double[] CPPointZ;	// 컨투어 점의 Z좌표
        }

        // Simple Plat Connection Template에 필요한 정보를 기록하기 위한 구조체
        // 원래의 Simple Plate Connection에서 사용하던 Typedef
        public struct t_SimplePlate
        {
            public int nBeam_ID;
            public int nParent_ID;

            public float fWeldAww;
            public float fEndPlatebp;
            public float fEndPlatehp;
            public float fEndPlatetp;
            public float fEndPlatea1;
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
            public float fGap;
        };

        // PlateConnection Template에 필요한 정보를 기록하기 위한 구조체
        // 원래의 RSC Connection에서 사용하던 Typedef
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
        };

        // 원래의 Gusset Plate  Typedef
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
        };

        public struct t_PlateCon
        {
            public int nBeam_ID;
            public int nParent_ID;
            public float fColumnRefY;
            public int nColumnPlacement;

            public float fBeamRy;//협폭 H형강에 대해, 플랜지 폭이 200 이하일 때 1.3으로 사용, 나머지는 ry

            public float fLowerHaunchtw;
            public float fLowerHaunchhw;
            public float fLowerHaunchLw;
            public float fLowerHaunchbf;
            public float fLowerHaunchtf;
            public float fLowerHaunchaww;
            public float fLowerHaunchawf;

            public int nUpperHaunchType;
            public int nLowerHaunchType;

            // Rib Plate of Column Web
            public float fDist_s;
            public float fHs;
            public float fTs;
            public float fTb;
            public bool bRibNeedStiff;

            // End Plate
            public float fEndPlatebp;
            public float fEndPlatehp;
            public float fEndPlatetp;
            public float fEndPlatea1;
            public float fBoltDiameter;
            public float fe1;
            public float fEndPlatew1;
            public float fEndPlatew2;
            public int nBoltRowNumber;

            // Fillet Weld
            public float fWeldAww; // Weld size of web
            public float fWeldAwfu; // Weld size of upper flange
            public float fWeldAwfl; // Weld size of lower flange

            public float fWeldAwc;
            public float fWeldAws;
            public int nWeldAwsType;

            public bool bUpperStiff;
            public bool bLowerStiff;

            public float fUpperaw;
            public float fLoweraw;
            public float fUpperts;
            public float fLowerts;

            // Shear Stiffness
            public float fShearStiffaw;
            public int nShearStiffType;
            public float fShearStiffts;
            public float fShearStiffhs;
            public float fShearStiffPos; // 위치, H형강은 Beam center, Box여강은 handle point     /*20111218*/
        };

        // Gusset Plate에 필요한 정보를 기록하기 위한 구조체
        // 원래의 Gusset Plate Connection에서 사용하던 Typedef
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
        };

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
        };

        // E200607e
        // Box to Box Moment Connection
        public struct t_B2BMoment
        {
            public int nBeam_ID;
            public int nParent_ID;
            // Assembly Beam Option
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

            // assembled H형 Beam To Beam Moment Connection Template 전용 Stiffener Plate
            public float fStiffAw;
            public float fStiffTs;
            public float fStiffHs;
        };

        public struct t_Truss
        {
            public int nBrace_ID;
            public int nChord_ID;
            public float fAngle;
            public float fWeldAww;
            public float fEcc;
        };

        // 원형 단면 지원
        public struct t_Vector
        {
            public double x;
            public double y;
            public double z;
        }
    }

    public class FinPlate
    {
        /// <summary>
        /// Inserts a fin plate connection between the parts nParent_ID and nBeam_ID. Returns false
        /// without touching the model for any joint type except eJBeamToBeam. Otherwise returns the
        /// result of Insert.
        /// </summary>
        public static bool Add(ref Defs.t_SimplePlate FP, string strEndPlateMaterialData, string strBoltRowPosition, string strBoltMaterialData, Defs.e_JointType eJointType)
        {
            // Connection attribute input
            TSM.Model MyModel = new TSM.Model();
            TSM.ModelObject ParentPart1 = MyModel.SelectModelObject(new Identifier(FP.nParent_ID));
            TSM.ModelObject ParentPart2 = MyModel.SelectModelObject(new Identifier(FP.nBeam_ID));
            ParentPart1.GetCoordinateSystem();
            ParentPart2.GetCoordinateSystem();
            TSM.Connection MyConnection = new TSM.Connection();
            String strBoltMater;
            double dw;
            double dw2;
            String strResult;

            // Only beam-to-beam joints are supported. Every other joint type leaves through the
            // default case.
            switch (eJointType)
            {
                case Defs.e_JointType.eJBeamToBeam:
                    // Number and Name are set together to choose the component. Change them only
                    // as a pair.
                    MyConnection.Number = 146;
                    MyConnection.Name = "Fin plate";
                    break;

                default:
                    return false;
            }
            // nParent_ID becomes the primary part and nBeam_ID the secondary. Swapping them swaps
            // the connection's roles.
            MyConnection.SetPrimaryObject(ParentPart1);
            MyConnection.SetSecondaryObject(ParentPart2);

            // Must run before the SetAttribute calls so that the values set below override the
            // file. Any attribute not set here keeps the value from "standard".
            MyConnection.LoadAttributesFromFile("standard");

            // Set after the attribute file is loaded, so the file cannot override it.
            MyConnection.Class = 99;

            // 재질 변환
            Global.ConvertMaterial(ref strEndPlateMaterialData);

            MyConnection.SetAttribute("tpl1", FP.fEndPlatetp);
            MyConnection.SetAttribute("hpl1", FP.fEndPlatehp);
            MyConnection.SetAttribute("bpl1", FP.fEndPlatebp);
            MyConnection.SetAttribute("mat", strEndPlateMaterialData);
            // E200608
            if (FP.bUpperNotchUse == true)
            {
                MyConnection.SetAttribute("b_cope_length", FP.fUpperNotchH);
                MyConnection.SetAttribute("t_cut_length", FP.fUpperNotchB);
            }
            if (FP.bLowerNotchUse == true)
            {
                MyConnection.SetAttribute("b_cope_depth", FP.fLowerNotchH);
                MyConnection.SetAttribute("b_cut_length", FP.fLowerNotchB);
            }
            // Bolt Type
            strBoltMater = Global.ConvertBoltType(strBoltMaterialData);
            // nBoltColNumber is not passed. Only the row count goes to "nb".
            MyConnection.SetAttribute("diameter", FP.fBoltDiameter);
            MyConnection.SetAttribute("screwdin", strBoltMater);
            MyConnection.SetAttribute("nb", FP.nBoltRowNumber);
            MyConnection.SetAttribute("lbd", strBoltRowPosition);
            MyConnection.SetAttribute("rb1", FP.fe1);
            // Example: w1 = 50 and gap = 10 give lwa = 40.
            MyConnection.SetAttribute("lwa", FP.fEndPlatew1 - FP.fGap);
            // The two branches exclude each other. If w2 is NaN, neither runs, and "rw1" and "nw"
            // keep their file values.
            if (FP.fEndPlatew2 <= 0)
            {
                // Single column: rw1 is what remains of the plate width. Example: bp = 120 and w1
                // = 50 give rw1 = 70.
                dw = FP.fEndPlatebp - FP.fEndPlatew1;
                MyConnection.SetAttribute("rw1", dw);
                MyConnection.SetAttribute("nw", 1);
            }
            if (FP.fEndPlatew2 > 0)
            {
                // Two columns: rw1 is w2, and lwd is the rest. Example: bp = 150, w1 = 50 and w2 =
                // 60 give rw1 = 60 and lwd = 40.
                dw2 = FP.fEndPlatew2;
                MyConnection.SetAttribute("rw1", dw2);
                dw2 = FP.fEndPlatebp - FP.fEndPlatew1 - FP.fEndPlatew2;
                // lwd is passed as text, while rw1 is passed as a number.
                strResult = dw2.ToString();
                MyConnection.SetAttribute("lwd", strResult);
                MyConnection.SetAttribute("nw", 2);
            }
            MyConnection.SetAttribute("dv", FP.fGap);

            // The weld size comes from fWeldAww. The around flag and weld type are fixed here.
            MyConnection.SetAttribute("w5_size", FP.fWeldAww);
            MyConnection.SetAttribute("w5_around", 1);
            MyConnection.SetAttribute("w5_type", 10);

            // CommitChanges runs whether or not Insert succeeds. Callers learn of a failure only
            // through the returned value.
            bool bInsert = MyConnection.Insert();
            MyModel.CommitChanges();

            return bInsert;
        }

    }
}
