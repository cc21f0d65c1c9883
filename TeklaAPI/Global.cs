/*
 * Static helpers that map incoming material and bolt grade names to the names written into the
 * model, and that read a member's START_ and END_ report coordinates to test for shared end points
 * or to build a unit direction. The two name mappers work on plain strings. The geometry helpers
 * query each ModelObject for six report values and keep nothing between calls, so they need no
 * call order.
 */
using System;
using Tekla.Structures.Model;

namespace TeklaAPI {
    public class Global {
        /// <summary>
        /// Rewrites name in place by exact, case-sensitive match, so "C25" and "C25/30  EN
        /// 1992-1-1:2010" both end as "C25/30". A name not listed is replaced by "Steel_Undefined",
        /// and that includes an already converted one such as "S235JRG2". So the caller loses the
        /// input on a miss, and a second call on the same variable discards the first result.
        /// </summary>
        public static void ConvertMaterial(ref string name) {
            switch(name) {
                // Short steel grades gain a sub-grade suffix; "S235" and "S235JR" both map to
                // "S235JRG2".
                case "S235": { name = "S235JRG2"; break; }
                case "S235JR": { name = "S235JRG2"; break; }
                case "S275":      { name = "S275J2G3"; break; }
                case "S355":      { name = "S355J2G3"; break; }
                // Short concrete names gain the second strength figure of their class, so "C30"
                // becomes "C30/37".
                case "C12":       { name = "C12/15"; break; }
                case "C16":       { name = "C16/20"; break; }
                case "C20":       { name = "C20/25"; break; }
                case "C25":       { name = "C25/30"; break; }
                case "C30":       { name = "C30/37"; break; }
                case "C35":       { name = "C35/45"; break; }
                case "C40":       { name = "C40/50"; break; }
                case "C45":       { name = "C45/55"; break; }
                case "C50":       { name = "C50/60"; break; }
                case "C55":       { name = "C55/67"; break; }
                case "C60":       { name = "C60/75"; break; }
                case "C70":       { name = "C70/85"; break; }
                case "C80":       { name = "C80/95"; break; }
                case "C90":       { name = "C90/105"; break; }

                // Full steel names carrying an EN 10025, 10210 or 10219 reference collapse to the
                // grade number with a JR suffix, whatever delivery condition they name; "S 420
                // M/ML EN 10025-4" gives "S420JR".
                case "S 235 EN 10025-2":           { name = "S235JR"; break; }
                case "S 275 EN 10025-2":           { name = "S275JR"; break; }
                case "S 355 EN 10025-2":           { name = "S355JR"; break; }
                case "S 450 EN 10025-2":           { name = "S450JR"; break; }
                case "S 275 N/NL EN 10025-3":      { name = "S275JR"; break; }
                case "S 355 N/NL EN 10025-3":      { name = "S355JR"; break; }
                case "S 420 N/NL EN 10025-3":      { name = "S420JR"; break; }
                case "S 460 N/NL EN 10025-3":      { name = "S460JR"; break; }
                case "S 275 M/ML EN 10025-4":      { name = "S275JR"; break; }
                case "S 355 M/ML EN 10025-4":      { name = "S355JR"; break; }
                case "S 420 M/ML EN 10025-4":      { name = "S420JR"; break; }
                case "S 460 M/ML EN 10025-4":      { name = "S460JR"; break; }
                case "S 235 W 10025-5":            { name = "S235JR"; break; }
                case "S 355 W 10025-5":            { name = "S355JR"; break; }
                case "S 460 Q/QL/QL1 EN 10025-6":  { name = "S460JR"; break; }
                case "S 235 H EN 10210-1":         { name = "S235JR"; break; }
                case "S 275 H EN 10210-1":         { name = "S275JR"; break; }
                case "S 355 H EN 10210-1":         { name = "S355JR"; break; }
                case "S 275 NH/NLH EN 10210-1":    { name = "S275JR"; break; }
                case "S 355 NH/NLH EN 10210-1":    { name = "S355JR"; break; }
                case "S 420 NH/NLH EN 10210-1":    { name = "S420JR"; break; }
                case "S 460 NH/NLH EN 10210-1":    { name = "S460JR"; break; }
                case "S 235 H EN 10219-1":         { name = "S235JR"; break; }
                case "S 275 H EN 10219-1":         { name = "S275JR"; break; }
                case "S 355 H EN 10219-1":         { name = "S355JR"; break; }
                case "S 275 NH/NLH EN 10219-1":    { name = "S275JR"; break; }
                case "S 355 NH/NLH EN 10219-1":    { name = "S355JR"; break; }
                case "S 460 NH/NLH EN 10219-1":    { name = "S460JR"; break; }
                case "S 275 MH/MLH EN 10219-1":    { name = "S275JR"; break; }
                case "S 355 MH/MLH EN 10219-1":    { name = "S355JR"; break; }
                case "S 420 MH/MLH EN 10219-1":    { name = "S420JR"; break; }
                case "S 460 MH/MLH EN 10219-1":    { name = "S460JR"; break; }

                // Concrete names with the EN 1992-1-1 reference drop it. The keys must match
                // exactly, spaces included, since the switch does no trimming.
                case "C12/15 EN 1992-1-1:2010":    { name = "C12/15"; break; }
                case "C16/20 EN 1992-1-1:2010":    { name = "C16/20"; break; }
                case "C20/25  EN 1992-1-1:2010":   { name = "C20/25"; break; }
                case "C25/30  EN 1992-1-1:2010":   { name = "C25/30"; break; }
                case "C30/37  EN 1992-1-1:2010":   { name = "C30/37"; break; }
                case "C35/45  EN 1992-1-1:2010":   { name = "C35/45"; break; }
                case "C40/50  EN 1992-1-1:2010":   { name = "C40/50"; break; }
                case "C45/55  EN 1992-1-1:2010":   { name = "C45/55"; break; }
                case "C50/60  EN 1992-1-1:2010":   { name = "C50/60"; break; }
                case "C55/67  EN 1992-1-1:2010":   { name = "C55/67"; break; }
                case "C60/75  EN 1992-1-1:2010":   { name = "C60/75"; break; }
                case "C70/85  EN 1992-1-1:2010":   { name = "C70/85"; break; }
                case "C80/95  EN 1992-1-1:2010":   { name = "C80/95"; break; }
                case "C90/105  EN 1992-1-1:2010":   { name = "C90/105"; break; }
                default: { name = "Steel_Undefined"; break; }
            }
        }

        #region Bolt
        /// <summary>
        /// Returns the bolt standard name for a property class by exact string match and leaves the
        /// input unchanged. "5.8", any unlisted class and null all give "7990".
        /// </summary>
        public static string ConvertBoltType(string name) {
            string strResult;
            switch(name) {
                case "4.6":  { strResult = "7990-4.6"; break; }
                case "4.8":  { strResult = "EN-24016-24034-4.8"; break; }
                case "5.6":  { strResult = "7990-5.6"; break; }
                case "5.8":  { strResult = "7990"; break; }
                case "8.8":   { strResult = "7991-8.8"; break; }
                case "10.9":   { strResult = "6914"; break; }
                default: { strResult = "7990"; break; }
            }
            return strResult;
        }
        #endregion

        #region Compare_Point
        /// <summary>
        /// Returns true when any pairing of mo1's start or end with mo2's start or end has the same
        /// coordinates, for example mo1 end (1000,0,0) and mo2 start (1000,0,0). Each report value
        /// is read as a double and narrowed to float. The components are then compared with exact
        /// float equality, so values that differ only beyond float precision still match, and any
        /// larger difference does not.
        /// </summary>
        public static bool GetEqualEndOrStartPoint(ModelObject mo1, ModelObject mo2) {
            float SX1, SY1, SZ1, SX2, SY2, SZ2, EX1, EY1, EZ1, EX2, EY2, EZ2;
            // tmpVal is reused for all twelve reads, and each value is copied to its float right
            // after its own read.
            double tmpVal = 0;
            mo1.GetReportProperty("START_X", ref tmpVal);
            SX1 = (float)tmpVal;

            mo1.GetReportProperty("START_Y", ref tmpVal);
            SY1 = (float)tmpVal;
            mo1.GetReportProperty("START_Z", ref tmpVal);
            SZ1 = (float)tmpVal;
            mo2.GetReportProperty("START_X", ref tmpVal);
            SX2 = (float)tmpVal;
            mo2.GetReportProperty("START_Y", ref tmpVal);
            SY2 = (float)tmpVal;
            mo2.GetReportProperty("START_Z", ref tmpVal);
            SZ2 = (float)tmpVal;

            mo1.GetReportProperty("END_X", ref tmpVal);
            EX1 = (float)tmpVal;
            mo1.GetReportProperty("END_Y", ref tmpVal);
            EY1 = (float)tmpVal;
            mo1.GetReportProperty("END_Z", ref tmpVal);
            EZ1 = (float)tmpVal;
            mo2.GetReportProperty("END_X", ref tmpVal);
            EX2 = (float)tmpVal;
            mo2.GetReportProperty("END_Y", ref tmpVal);
            EY2 = (float)tmpVal;
            mo2.GetReportProperty("END_Z", ref tmpVal);
            EZ2 = (float)tmpVal;
            // Start-start, start-end, end-start and end-end are checked in that order, and the
            // first full match returns.
            if(SX1.Equals(SX2) && SY1.Equals(SY2) && SZ1.Equals(SZ2)) { return true; }
            if(SX1.Equals(EX2) && SY1.Equals(EY2) && SZ1.Equals(EZ2)) { return true; }
            if(EX1.Equals(SX2) && EY1.Equals(SY2) && EZ1.Equals(SZ2)) { return true; }
            if(EX1.Equals(EX2) && EY1.Equals(EY2) && EZ1.Equals(EZ2)) { return true; }
            return false;
        }
        #endregion

        #region Bar orientation
        /// <summary>
        /// Writes into OpX, OpY and OpZ the unit vector pointing from the member's end point to its
        /// start point. For start (3,4,0) and end (0,0,0) the difference is (3,4,0) with length 5,
        /// so the result is (0.6,0.8,0).
        /// </summary>
        public static void GetOp(ModelObject mo, ref double OpX, ref double OpY, ref double OpZ) {
            float SX, SY, SZ, EX, EY, EZ;
            double tmpVal = 0;
            mo.GetReportProperty("START_X", ref tmpVal);
            SX = (float)tmpVal;
            mo.GetReportProperty("START_Y", ref tmpVal);
            SY = (float)tmpVal;
            mo.GetReportProperty("START_Z", ref tmpVal);
            SZ = (float)tmpVal;
            mo.GetReportProperty("END_X", ref tmpVal);
            EX = (float)tmpVal;
            mo.GetReportProperty("END_Y", ref tmpVal);
            EY = (float)tmpVal;
            mo.GetReportProperty("END_Z", ref tmpVal);
            EZ = (float)tmpVal;
            OpX = SX - EX;
            OpY = SY - EY;
            OpZ = SZ - EZ;
            double dOpLen = Math.Sqrt((OpX * OpX) + (OpY * OpY) + (OpZ * OpZ)),
                dtmpVal;
            // When the ends are coincident or nearly so (length below 1e-10), the vector is scaled
            // by zero instead of divided, so the outputs become (0,0,0) rather than NaN or
            // infinity.
            if(dOpLen < 1e-10) { dtmpVal = 0; } else { dtmpVal = 1.0 / dOpLen; }
            OpX *= dtmpVal;
            OpY *= dtmpVal;
            OpZ *= dtmpVal;
        }
        #endregion
    }
}
