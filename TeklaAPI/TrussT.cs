/*
 * Offsets one end of a truss brace by the eccentricity fEcc where that end meets the chord. It
 * then inserts a welded connection with the chord as primary and the brace as secondary, and
 * commits the model.
 */
using System;
using Tekla.Structures;
using Tekla.Structures.Model;

namespace TeklaAPI
{
    public class TrussT
    {
        public static bool Add(ref Defs.t_Truss TR)
        {
            var model = TModel.GetTeklaModel();
            
            ModelObject THECHORD = model.SelectModelObject(new Identifier(TR.nChord_ID));  // Truss chord 
            ModelObject THEBRACE = model.SelectModelObject(new Identifier(TR.nBrace_ID));  // Truss brace              

            double sz1 = 0, ez1 = 0, sz2 = 0, ez2 = 0;
            bool eccFlag = true;

            // Brace and chord end heights are compared within 0.01 in the order start-start,
            // start-end, end-end, end-start, and eccFlag lets only the first match set an offset.
            // Example: brace START_Z 3000 with chord START_Z 0 and END_Z 3000.004 matches the
            // second test, giving StartPointOffset.Dz = -fEcc.
            THEBRACE.GetReportProperty("START_Z", ref sz1);
            THEBRACE.GetReportProperty("END_Z", ref ez1);
            THECHORD.GetReportProperty("START_Z", ref sz2);
            THECHORD.GetReportProperty("END_Z", ref ez2);

            Tekla.Structures.Model.Beam brace = THEBRACE as Tekla.Structures.Model.Beam;
            // braec, chord rotation subroutine
            if (Math.Abs(sz1 - sz2) < 0.01)        // Initial point of brace contact with chord                 
            {
                if (eccFlag == true)
                {
                    brace.StartPointOffset.Dz = -TR.fEcc;
                    eccFlag = false;
                }
            }

            if (Math.Abs(sz1 - ez2) < 0.01)        // Initial point of brace contact with chord    
            {
                if (eccFlag == true)
                {
                    brace.StartPointOffset.Dz = -TR.fEcc;
                    eccFlag = false;
                }
            }
            if (Math.Abs(ez1 - ez2) < 0.01)        // End point of brace contact with chord  
            {
                if (eccFlag == true)
                {
                    brace.EndPointOffset.Dz = -TR.fEcc;
                    eccFlag = false;
                }
            }
            if (Math.Abs(ez1 - sz2) < 0.01)        // End point of brace contact with chord
            {
                if (eccFlag == true)
                {
                    brace.EndPointOffset.Dz = -TR.fEcc;
                    eccFlag = false;
                }
            }

            // If no end heights match, no offset is set, but the brace is still modified.
            brace.Modify();
            THEBRACE.Modify();

            Connection conn = new Connection();
            conn.SetPrimaryObject(THECHORD);        // Set Primary Object (Parent)
            conn.SetSecondaryObject(THEBRACE);      // Set Second Object (Child)
            conn.Number = 13;
            // The attribute file is loaded before the weld and w3 sizes are set, so its values do
            // not replace them.
            conn.LoadAttributesFromFile("standard");		                //load attribute for make connection 

            conn.Class = 99;

            conn.SetAttribute("weld", 1);            
            conn.SetAttribute("w3_size", TR.fWeldAww);
            conn.SetAttribute("w3_size2", TR.fWeldAww);

            bool bResult = conn.Insert();
            model.CommitChanges();
            return bResult;
        }
    }
}
