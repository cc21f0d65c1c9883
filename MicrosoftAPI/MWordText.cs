/*
 * Builds Open XML Word paragraphs from marked-up strings and formats eight-digit date strings.
 * GenerateText creates the paragraph, its properties and an empty run, and attaches them. It then
 * hands the run and the same properties object to GenerateRun. GenerateRun has FormatText split
 * the string into pieces, each tagged with a vertical position, and writes each piece into the run
 * as text, a break or a tab. It starts a new run when the position changes and records tab stops
 * on the paragraph properties through AddTabStop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordText
    {
        /// <summary>
        /// The style id is used as given, and the run always starts empty apart from an optional
        /// page break, with all content coming from GenerateRun.
        /// </summary>
        public static Paragraph GenerateText(string strParagraphStyleID, MWordTextItem txt, int nNumberingId = 0, int nNumberingLvl = -1, bool bRestartNumbering = false, bool bFirstHeadLine = false)
        {
            // Create the paragraph.
            Paragraph para = new Paragraph();

            // Configure paragraph properties.
            ParagraphProperties paragraphProp = new ParagraphProperties();
            ParagraphStyleId paraStyle = new ParagraphStyleId() {Val = strParagraphStyleID};
            JustificationValues jvAlign;
            switch (txt.Align)
            {
                case (int)eHorizontalAlignType.eAlignCenter:
                    jvAlign = JustificationValues.Center;
                    break;
                case (int)eHorizontalAlignType.eAlignRight:
                    jvAlign = JustificationValues.Right;
                    break;
                case (int)eHorizontalAlignType.eAlignJustify:
                    jvAlign = JustificationValues.Both;
                    break;
                case (int)eHorizontalAlignType.eAlignLeft:
                default:
                    jvAlign = JustificationValues.Left;
                    break;
            }
            // put some properties
            paragraphProp.Append(paraStyle);
            // Left and any negative value add no Justification, so the paragraph keeps its style's
            // alignment; a value above 3 falls to the default case and adds an explicit Left.
            if (txt.Align > (int)eHorizontalAlignType.eAlignLeft)
            {
                Justification justification = new Justification() { Val = jvAlign };
                paragraphProp.Append(justification);
            }

            // Configure paragraph run.
            Run run = new Run();
            // Level 0 starts a new page: the break is the first child of the run, ahead of any
            // text.
            if (nNumberingLvl == 0)
            {
                Break break1 = new Break() { Type = BreakValues.Page };
                run.Append(break1);
            }

            // Properties come first in the paragraph; GenerateRun still adds the tab stops
            // found in the text to them.
            para.Append(paragraphProp);

            // Only a BookmarkStart is added here, with name and id both taken from nNumberingId,
            // e.g. 3 gives name "Section3" and id "3".
            if (bRestartNumbering || bFirstHeadLine)
            {
                // Insert the bookmark start into the paragraph.
                string strBookmarkName = "Section" + nNumberingId.ToString();
                BookmarkStart bookmarkStart = new BookmarkStart()
                {
                    Name = strBookmarkName,
                    Id = nNumberingId.ToString()
                };
                para.Append(bookmarkStart);
            }

            para.Append(run);
            // Run the text
            GenerateRun(ref run, txt.Text, ref paragraphProp);

            return para;
        }

        /// <summary>
        /// FormatText returns pieces in text order, each either plain text or one whole newline or
        /// tab token, so each piece becomes one Text, Break or TabChar. Example: "H~A2~A O" gives
        /// "H" in the given run, "2" in a new subscript run, then " O" in a new baseline run.
        /// </summary>
        public static void GenerateRun(ref Run run, string txt, ref ParagraphProperties paragraphProp)
        {
            List<KeyValuePair<int, string>> lst = new List<KeyValuePair<int, string>>();

            // Format text
            FormatText(ref lst, txt);

            // A run holds one set of properties, so a piece whose vertical position differs from
            // the run's goes into a new run after it: the run must already stand in its paragraph.
            Run current = run;
            foreach (KeyValuePair<int, string> kvp in lst)
            {
                RunProperties runProp = new RunProperties();
                VerticalTextAlignment vertical = new VerticalTextAlignment() { Val = (VerticalPositionValues)kvp.Key };
                runProp.Append(vertical);
                // A run that has no properties yet takes the piece's position; on a change, a
                // sibling run is inserted after the current one and becomes the target, which
                // keeps later pieces in order.
                if (current.RunProperties != null && current.RunProperties.VerticalTextAlignment.Val.Value != vertical.Val.Value)
                    current = current.InsertAfterSelf(new Run());
                if (current.RunProperties == null)
                    current.RunProperties = runProp;

                // Check if some special characters
                Match m = Regex.Match(kvp.Value, @"(\r\n|\n|\t{[0-9]*}|\t)");
                // Each piece is either a whole token or text without any token, so a match means
                // the piece is the token itself.
                if (m.Success)
                {
                    // Both line-ending forms become a plain line Break inside the run; a bare tab
                    // adds a left stop at position 1000, once per paragraph, because AddTabStop
                    // skips positions already present.
                    if (m.Value.Equals("\r\n") || m.Value.Equals("\n"))
                    {
                       current.Append(new Break());
                    }
                    else if(m.Value.Equals("\t"))
                    {
                        // insert a tab stop.
                        AddTabStop(paragraphProp, 1000);
                        current.Append(new TabChar());
                    }
                    else
                    {
                        // insert tab stops.
                        foreach (Match m1 in Regex.Matches(m.Value, @"[0-9]*"))
                        {
                            // Matching [0-9]* also yields empty matches at every non-digit
                            // position, so only the digit group, such as "25" in a tab token with
                            // {25}, reaches the parse.
                            if (!String.IsNullOrEmpty(m1.Value))
                            {
                                // A digit string too large for int makes int.Parse throw.
                                int nValue = int.Parse(m1.Value);

                                // A width of zero, or empty braces, adds no stop, but a TabChar is
                                // still written below.
                                if (nValue > 0)
                                {
                                    // The digits are tenths of a centimetre: {25} gives 2.5 cm.
                                    int nDxa = (int)MWordBase.GetDxaFromCm(nValue / 10f);
                                    AddTabStop(paragraphProp, nDxa);
                                }
                            }
                        }

                        current.Append(new TabChar());
                    }
                }
                else
                {
                    // Empty pieces, which Split returns between adjacent tokens or at the ends,
                    // still become empty Text elements.
                    Text t = new Text();
                    t.Text = kvp.Value;
                    current.Append(t);
                }
            }
        }

        /// <summary>
        /// The paragraph keeps one Tabs element, in its schema place, with each position once.
        /// </summary>
        private static void AddTabStop(ParagraphProperties paragraphProp, int nPosition)
        {
            if (paragraphProp.Tabs == null)
                paragraphProp.Tabs = new Tabs();
            if (!paragraphProp.Tabs.Elements<TabStop>().Any(t => t.Position == nPosition))
                paragraphProp.Tabs.Append(new TabStop() { Val = TabStopValues.Left, Position = nPosition });
        }

        /// <summary>
        /// Splitting with a capturing group keeps each token as its own entry. The markers, a tilde
        /// plus a capital letter, only change state and add no piece. Newline and tab tokens pass
        /// through as pieces for GenerateRun. Position and Greek mode carry over from piece to
        /// piece until the next marker.
        /// </summary>
        private static void FormatText(ref List<KeyValuePair<int, string>> lst, string txt)
        {
            string[] arrText = Regex.Split(txt, @"(~[A-Z]|\r\n|\n|\t{[0-9]*}|\t)");
            string s;
            string Text;
            VerticalPositionValues vertical = VerticalPositionValues.Baseline;
            bool bGreek = false;

            foreach (string s1 in arrText)
            {
                Match m = Regex.Match(s1, @"~[A-Z]");
                if (m.Success)
                {
                    // ~A and ~F switch to subscript or superscript, and ~G turns Greek on.
                    // Repeating the active marker, or any other letter such as ~B, resets both the
                    // position and Greek mode. Example: "x~F2~Fy" gives x at baseline, 2
                    // superscript and y at baseline.
                    s = m.Value;

                    // Check is it is super or sub script
                    if (s.Equals("~A") && vertical != VerticalPositionValues.Subscript)
                    {
                        // sub script
                        vertical = VerticalPositionValues.Subscript;
                    }
                    else if (s.Equals("~F") && vertical != VerticalPositionValues.Superscript)
                    {
                        // super script
                        vertical = VerticalPositionValues.Superscript;
                    }
                    else if (s.Equals("~G") && !bGreek)
                    {
                        // Greek
                        bGreek = true;
                    }
                    else
                    {
                        // default
                        vertical = VerticalPositionValues.Baseline;
                        bGreek = false;
                    }
                }
                else
                {
                    Text = s1;
                    // Check if greek char is in the string
                    if (bGreek)
                    {
                        Text = ReplaceGreekChar(Text);
                    }
                    // The key is the position cast to int, which GenerateRun casts back to
                    // VerticalPositionValues.
                    lst.Add(new KeyValuePair<int, string>((int)vertical, Text));
                }

            }
        }

        /// <summary>
        /// Upper and lower case map separately, and j and u have no entry and stay as they are.
        /// Each replacement yields a Greek letter that no later line matches, so the order of the
        /// lines does not change the result.
        /// </summary>
        private static string ReplaceGreekChar(string txt)
        {
            txt = txt.Replace("a", "α");
            txt = txt.Replace("A", "Α");
            txt = txt.Replace("b", "β");
            txt = txt.Replace("B", "Β");
            txt = txt.Replace("g", "γ");
            txt = txt.Replace("G", "Γ");
            txt = txt.Replace("d", "δ");
            txt = txt.Replace("D", "Δ");
            txt = txt.Replace("e", "ε");
            txt = txt.Replace("E", "Ε");
            txt = txt.Replace("z", "ζ");
            txt = txt.Replace("Z", "Ζ");
            txt = txt.Replace("h", "η");
            txt = txt.Replace("H", "Η");
            txt = txt.Replace("q", "θ");
            txt = txt.Replace("Q", "Θ");
            txt = txt.Replace("i", "ι");
            txt = txt.Replace("I", "Ι");
            txt = txt.Replace("k", "κ");
            txt = txt.Replace("K", "Κ");
            txt = txt.Replace("l", "λ");
            txt = txt.Replace("L", "Λ");
            txt = txt.Replace("m", "μ");
            txt = txt.Replace("M", "Μ");
            txt = txt.Replace("n", "ν");
            txt = txt.Replace("N", "Ν");
            txt = txt.Replace("x", "ξ");
            txt = txt.Replace("X", "Ξ");
            txt = txt.Replace("o", "ο");
            txt = txt.Replace("O", "Ο");
            txt = txt.Replace("p", "π");
            txt = txt.Replace("P", "Π");
            txt = txt.Replace("r", "ρ");
            txt = txt.Replace("R", "Ρ");
            txt = txt.Replace("s", "σ");
            txt = txt.Replace("S", "Σ");
            txt = txt.Replace("t", "τ");
            txt = txt.Replace("T", "Τ");
            txt = txt.Replace("v", "υ");
            txt = txt.Replace("V", "Υ");
            txt = txt.Replace("f", "φ");
            txt = txt.Replace("F", "Φ");
            txt = txt.Replace("c", "χ");
            txt = txt.Replace("C", "Χ");
            txt = txt.Replace("y", "ψ");
            txt = txt.Replace("Y", "Ψ");
            txt = txt.Replace("w", "ω");
            txt = txt.Replace("W", "Ω");

            return txt;
        }

        public static void FormatTextBreak()
        {

        }

        /// <summary>
        /// Expects the year in the first four characters, the month in the next two and the day in
        /// the last two. Any length other than eight returns an empty string, and a null strDate
        /// fails at the length check. Non-digits make int.Parse throw, and an impossible month or
        /// day makes the DateTime constructor throw. An unrecognised format falls back to day,
        /// month, year.
        /// </summary>
        public static string FormatDate(string strDate, string strDateFormat)
        {
            string strDatum;
            // Check is it a valid date.
            if (strDate.Length != 8)
            {
                return "";
            }

            int nYear = int.Parse(strDate.Substring(0, 4));
            int nMonth = int.Parse(strDate.Substring(4, 2));
            int nDay = int.Parse(strDate.Substring(6, 2));

            DateTime date = new DateTime(nYear, nMonth, nDay);

            switch (strDateFormat)
            {
                case "yyyy.MM.dd.":
                    // Dots are literal in these custom formats, so the output holds only digits
                    // and dots.
                    strDatum = String.Format("{0:yyyy.MM.dd.}", date);
                    break;
                case "MM.dd.yyyy.":
                    strDatum = String.Format("{0:MM.dd.yyyy.}", date);
                    break;
                case "dd.MM.yyyy.":
                default:
                    strDatum = String.Format("{0:dd.MM.yyyy.}", date);
                    break;
            }

            return strDatum;
        }

        /// <summary>
        /// GenerateText compares Align against these values as ints, and its "greater than left"
        /// test relies on left being 0.
        /// </summary>
        public enum eHorizontalAlignType : int
        {
            eAlignLeft = 0,
            eAlignCenter,
            eAlignRight,
            eAlignJustify
        }
        public enum eVerticalAlignType : int
        {
            eAlignDefault = 0,
            eAlignSuper,
            eAlignSub
        }
    }
}
