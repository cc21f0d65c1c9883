using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    /// <summary>
    /// Builds a footer part from the footer item set last through SetFooter: the date at the
    /// margin, the page text with the page number in the centre, the version name and the picture
    /// at the right. The total after the page number is SumPageNumber when set, else the document's
    /// page count.
    /// </summary>
    class MWordFooter : MWordBase
    {
        private static MWordFooterItem m_footer;

        public static void SetFooter(MWordFooterItem footer)
        {
            m_footer = footer;
            // The start page number holds for the sections that this footer closes.
            if (footer.StartPageNumber >= 0)
                MWordSection.SetPageStartNumber(footer.StartPageNumber);
        }

        /// <summary>
        /// On a head page the first-page footer stays empty, as the header does.
        /// </summary>
        public static void GenerateFooterPartContent(ref FooterPart footerPart, ref ImagePart imagePart, bool bIsHeadPage,
            string strImageID, ImagePartType eImageType)
        {
            Paragraph paragraph = new Paragraph(new ParagraphProperties(
                new ParagraphStyleId() { Val = MWordStyle.GetStyleId(MWordStyle.eStyle.eFooter) }));
            if (!bIsHeadPage && m_footer != null)
            {
                GenerateRun(ref paragraph, MWordText.FormatDate(m_footer.Date, m_footer.DateFormat));
                GeneratePositionTab(ref paragraph, AbsolutePositionTabAlignmentValues.Center);
                GenerateRun(ref paragraph, m_footer.PageTxt + " ");
                GenerateField(ref paragraph, "PAGE");
                GenerateRun(ref paragraph, " / ");
                if (m_footer.SumPageNumber > 0)
                    GenerateRun(ref paragraph, m_footer.SumPageNumber.ToString());
                else
                    GenerateField(ref paragraph, "NUMPAGES");
                GeneratePositionTab(ref paragraph, AbsolutePositionTabAlignmentValues.Right);
                GenerateRun(ref paragraph, m_footer.AppVersionName);
                MWordPicture.SetPicture(m_footer.Picture);
                GeneratePicture(ref paragraph, ref imagePart, strImageID, eImageType);
            }
            footerPart.Footer = new Footer(paragraph);
            footerPart.Footer.Save();
        }

        private static void GenerateField(ref Paragraph paragraph, string strField)
        {
            paragraph.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.Begin }));
            paragraph.Append(new Run(new FieldCode(" " + strField + " ") { Space = SpaceProcessingModeValues.Preserve }));
            paragraph.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.Separate }));
            paragraph.Append(new Run(new Text("1")));
            paragraph.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.End }));
        }
    }
}
