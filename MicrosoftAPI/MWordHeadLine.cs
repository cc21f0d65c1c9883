using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    /// <summary>
    /// A headline is a heading paragraph in the heading style of its Level; the style carries the
    /// numbering. The first headline of a section opens the bookmark that the section break closes
    /// and that the table of contents reads.
    /// </summary>
    class MWordHeadLine
    {
        public static Paragraph GenerateHeadLine(string strStyleId, MWordHeadLineItem headLine, bool bIsFirst, bool bIsHeadLine)
        {
            MWordTextItem textItem = new MWordTextItem();
            textItem.Text = headLine.Text;
            return MWordText.GenerateText(strStyleId, textItem, MWordSection.GetSectionNr(), headLine.Level,
                bIsFirst, bIsHeadLine);
        }
    }
}
