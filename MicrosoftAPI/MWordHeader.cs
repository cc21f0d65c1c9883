using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    /// <summary>
    /// Builds a header part from the header item set last through SetHeader: TextLeft at the
    /// margin, TextCenter and TextRight at the centre and right position tabs, then the picture.
    /// </summary>
    class MWordHeader : MWordBase
    {
        private static MWordHeaderItem m_header;

        public static void SetHeader(MWordHeaderItem header)
        {
            m_header = header;
        }

        /// <summary>
        /// On a head page the first-page header stays empty: the image part handed in then belongs
        /// to the head page's logo, so it is neither written nor referenced here.
        /// </summary>
        public static void GenerateHeaderPartContent(ref HeaderPart headerPart, ref ImagePart imagePart, bool bIsHeadPage,
            string strImageID, ImagePartType eImageType)
        {
            Paragraph paragraph = new Paragraph(new ParagraphProperties(
                new ParagraphStyleId() { Val = MWordStyle.GetStyleId(MWordStyle.eStyle.eHeader) }));
            if (!bIsHeadPage && m_header != null)
            {
                GenerateRun(ref paragraph, m_header.TextLeft);
                GeneratePositionTab(ref paragraph, AbsolutePositionTabAlignmentValues.Center);
                GenerateRun(ref paragraph, m_header.TextCenter);
                GeneratePositionTab(ref paragraph, AbsolutePositionTabAlignmentValues.Right);
                GenerateRun(ref paragraph, m_header.TextRight);
                MWordPicture.SetPicture(m_header.Picture);
                GeneratePicture(ref paragraph, ref imagePart, strImageID, eImageType);
            }
            headerPart.Header = new Header(paragraph);
            headerPart.Header.Save();
        }
    }
}
