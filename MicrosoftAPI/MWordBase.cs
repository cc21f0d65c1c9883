/*
 * Small shared helpers for building paragraphs: runs with text, a positional tab or a picture,
 * paragraph justification, unique ids and a conversion from cm to dxa.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordBase
    {
        /// <summary>
        /// Holds the run created most recently; each helper replaces it, so it is valid only until
        /// the next call.
        /// </summary>
        private static Run m_run;
        /// <summary>
        /// Last id handed out for drawings and bookmarks, above the section bookmark ids.
        /// </summary>
        private static uint m_nLastId = 1000;
        #region  public
        /// <summary>
        /// Pre-increment means the first call returns 1001 and each later call a larger value; the
        /// counter is never reset here.
        /// </summary>
        public static uint GetNextId()
        {
            return ++m_nLastId;
        }
        public static void GeneratePositionTab(ref Paragraph paragraph, AbsolutePositionTabAlignmentValues eAlign)
        {
            m_run = new Run();
            PositionalTab positionalTab = new PositionalTab() { Alignment = eAlign, RelativeTo = AbsolutePositionTabPositioningBaseValues.Margin, Leader = AbsolutePositionTabLeaderCharValues.None };
            m_run.Append(positionalTab);
            paragraph.Append(m_run);
        }
        public static void GenerateRun(ref Paragraph paragraph, string txt)
        {
            m_run = new Run();
            Text text1 = new Text();
            text1.Text = txt;
            m_run.Append(text1);
            paragraph.Append(m_run);
        }
        public static void GeneratePicture(ref Paragraph paragraph, ref ImagePart imagePart, string strImageId, ImagePartType eImageType)
        {
            m_run = MWordPicture.GeneratePictureRun(ref imagePart, strImageId, eImageType);
            paragraph.Append(m_run);
        }
        #endregion

        /// <summary>
        /// Appends a new ParagraphProperties, so call it before any run is added, because
        /// properties must be a paragraph's first child, as in the caption built in MWord. For the
        /// dxa conversion below, 2.54 cm gives 1440 dxa.
        /// </summary>
        public static void AddJustification(ref Paragraph paragraph, JustificationValues eAlign)
        {
            ParagraphProperties paragraphProperties = new ParagraphProperties();
            Justification justification = new Justification() { Val = eAlign };
            paragraphProperties.Append(justification);
            paragraph.Append(paragraphProperties);
        }

        //convert cm -> dxa 
        public static float GetDxaFromCm(float fWidth)
        {
            //cm -> dxa = cm*1440/2.54
            //1440 = twentyPt * PointsInInch
            return fWidth * 72 * 20 / 2.54f;
        }
    }
}
