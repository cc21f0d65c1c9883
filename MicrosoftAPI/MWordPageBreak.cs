/*
 * Builds a standalone paragraph whose only run holds a page-type break, so whatever follows it in
 * the document body starts on a new page.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordPageBreak
    {
        public static Paragraph GeneratePageBreak()
        {
            Paragraph pagebreakparagraph = new Paragraph();
            Run run = new Run();
            Break pagebreak = new Break() { Type = BreakValues.Page };
            run.Append(pagebreak);
            pagebreakparagraph.Append(run);
            return pagebreakparagraph;
        }
    }
}
