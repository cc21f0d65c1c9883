/*
 * Builds table-of-contents paragraphs for a Word document from one content item held in static
 * state. SetContentItem must run before GenerateTOCTitle or GenerateTOC; until then, or after it
 * is set to null, both return null. The item is shared by every caller, so each call uses whatever
 * item was set last.
 */
using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordContent
    {
        //member Variables
        private static MWordContentItem m_content;

        public static void SetContentItem(MWordContentItem contentitem)
        {
            m_content = contentitem;
        }

        public static Paragraph GenerateTOCTitle(String strStyleID)
        {
            if (m_content != null)
            {
                MWordTextItem textValue = new MWordTextItem();
                textValue.Text = m_content.ContentName;
                return MWordText.GenerateText(strStyleID, textValue,
                        0, -1, false, false);
            }
            return null;
        }
        public static Paragraph GenerateTOC()
        {
            if (m_content != null)
            {
                Paragraph p = new Paragraph();
                Run run = new Run();
                // A complex field needs a begin char, the field code, a separate char, the result
                // text and an end char, in this order and in separate runs, for Word to recognise
                // it.
                FieldChar fc = new FieldChar() { FieldCharType = FieldCharValues.Begin };

                run.Append(fc);
                p.Append(run);

                run = new Run();
                // The switches limit the table to the bookmark named Section plus the current
                // section number (\b) and to outline levels 1 through LastLevel + 1 (\o); with
                // section 3 and LastLevel 2 the code reads TOC \b Section3 \o "1-3" \*
                // MERGEFORMAT.
                FieldCode fieldCode = new FieldCode(" TOC \\b " + "Section" + MWordSection.GetSectionNr() + " \\o \"1-" + (m_content.LastLevel + 1) + "\" \\* MERGEFORMAT") { Space = SpaceProcessingModeValues.Preserve };

                run.Append(fieldCode);
                p.Append(run);

                run = new Run();
                fc = new FieldChar() { FieldCharType = FieldCharValues.Separate };
                run.Append(fc);
                p.Append(run);

                run = new Run();
                // Text between the separate and end chars is the field's shown result until Word
                // updates the field.
                Text text = new Text() { Text = m_content.RefreshText };
                run.Append(text);
                p.Append(run);

                run = new Run();
                fc = new FieldChar() { FieldCharType = FieldCharValues.End };
                run.Append(fc);
                p.Append(run);

                return p;
            }
            return null;
        }
    }
}
