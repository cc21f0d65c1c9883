/*
 * Sorts a Word document's paragraph and table styles into categories and builds new numbered
 * appendix heading styles and list styles from them. CollectStyleIds must run first. It fills a
 * static list of category-number and style-id pairs, which GetStyleId and GetStyleIdList query.
 * CreateNewAppendixStyle uses those lookups to pick base and next styles for nine heading levels,
 * then adds one list style. It records the new ids in two more static lists, read back by appendix
 * index through GetNewStyleIdList and GetListStyleId. All state is static and shared by every
 * caller.
 */
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordStyle
    {
        public enum eStyle
        {
            eNormal = 0,
            eHeadLine = 1,
            eHeadPageDocType = 3,
            eHeadPageTitle = 4,
            eHeadPageContent = 5,
            eTableText = 6,
            eTOCTitle = 7,
            eFooter = 8,
            eHeader = 9,
            eNewHeadLine = 10,
            eGridTable = 11,
        }

        #region Variables
        /// <summary>
        /// Pairs of eStyle value and style id. Keys repeat, so one category can hold several ids,
        /// such as every heading level with UI priority 9. The list is null until CollectStyleIds
        /// runs, and each run rebuilds it.
        /// </summary>
        private static List<KeyValuePair<int, string>> lstExistingStyle;
        /// <summary>
        /// Appendix index to generated heading ids, nine per CreateNewAppendixStyle call. It is
        /// never cleared, so calling again for the same index adds nine more entries.
        /// </summary>
        private static List<KeyValuePair<int, string>> lstNewStyle;
        /// <summary>
        /// Appendix index to list style id. Only indices of zero or more are recorded.
        /// </summary>
        private static List<KeyValuePair<int, string>> lstListStyle;
        #endregion;

        #region Public Methods
        /// <summary>
        /// Returns the first id collected for the category, in style-part order, or an empty string
        /// if there is none. ToLookup throws ArgumentNullException if CollectStyleIds has not run
        /// yet.
        /// </summary>
        public static string GetStyleId(eStyle enumStyle)
        {
            var query = lstExistingStyle.ToLookup(v => v.Key, v => v.Value);

            if (query.Contains((int)enumStyle))
            {
                return query[(int)enumStyle].First();
            }
            
            return "";
        }

        /// <summary>
        /// A lookup gives an empty sequence for a missing key, so an unknown category returns an
        /// empty list rather than throwing.
        /// </summary>
        public static List<string> GetStyleIdList(eStyle enumStyle)
        {
            List<string> lstStyle = new List<string>();

            var query = lstExistingStyle.ToLookup(v => v.Key, v => v.Value);
            foreach (var item in query[(int)enumStyle])
            {
                lstStyle.Add(item);
            }

            return lstStyle;
        }

        /// <summary>
        /// Ids come back in creation order, heading level 1 first. The list is null before the
        /// first CreateNewAppendixStyle call.
        /// </summary>
        public static List<string> GetNewStyleIdList(int nAppendix)
        {
            List<string> lstStyle = new List<string>();

            var query = lstNewStyle.ToLookup(v => v.Key, v => v.Value);
            foreach (var item in query[nAppendix])
            {
                lstStyle.Add(item);
            }

            return lstStyle;
        }

        public static string GetListStyleId(int nAppendix)
        {
            var query = lstListStyle.ToLookup(v => v.Key, v => v.Value);

            // First throws InvalidOperationException when no list style was recorded for this
            // index, for example when CreateNewListStyle ran with its default of -1.
            return query[nAppendix].First();
        }

        /// <summary>
        /// Needs a StyleDefinitionsPart on the main part. Clearing instead of reallocating keeps
        /// the same list instance across runs.
        /// </summary>
        public static void CollectStyleIds(ref MainDocumentPart mainDocumentPart)
        {
            if (lstExistingStyle == null)
            {
                lstExistingStyle = new List<KeyValuePair<int, string>>();
            }
            else
            {
                lstExistingStyle.Clear();
            }

            foreach (OpenXmlElement element in mainDocumentPart.StyleDefinitionsPart.Styles)
            {
                Style style = element as Style;
                if (style != null)
                {
                    if(style.Type == StyleValues.Paragraph)
                    {
                        // Every paragraph style without a UI priority counts as eNormal, so
                        // GetStyleId(eNormal) returns the first such style found.
                        if(style.UIPriority == null)
                        {
                            lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eNormal, style.StyleId));
                        }
                        else
                        {
                            // Maps UI priority to category. For example, a paragraph style with
                            // priority 14 is stored under eHeadPageContent (5).
                            switch ((int)style.UIPriority.Val)
                            {
                                case 9:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eHeadLine, style.StyleId));
                                    break;
                                case 12:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eHeadPageDocType, style.StyleId));
                                    break;
                                case 13:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eHeadPageTitle, style.StyleId));
                                    break;
                                case 14:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eHeadPageContent, style.StyleId));
                                    break;
                                case 15:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eTableText, style.StyleId));
                                    break;
                                case 16:
                                    lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eTOCTitle, style.StyleId));
                                    break;
                                case 39:
                                    // Priority 39 alone is not enough here; the exact,
                                    // case-sensitive name is also required.
                                    if (style.StyleName.Val.ToString().Equals("CS Table Grid"))
                                    {
                                        lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eGridTable, style.StyleId));
                                    }
                                    break;
                                // Any other priority, such as 9 or 12 paired with a name, is
                                // checked for the names footer and header, compared
                                // case-sensitively.
                                default:
                                    if(style.StyleName.Val.ToString().Equals("footer"))
                                    {
                                        lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eFooter, style.StyleId));
                                    }
                                    else if (style.StyleName.Val.ToString().Equals("header"))
                                    {
                                        lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eHeader, style.StyleId));
                                    }
                                    break;
                            }
                        }
                    }
                    else if (style.Type == StyleValues.Table && style.UIPriority != null)
                    {
                        int nPriority = (int)style.UIPriority.Val;
                        if (nPriority == 39 && style.StyleName.Val.ToString().Equals("Table Grid"))
                        {
                            lstExistingStyle.Add(new KeyValuePair<int, string>((int)eStyle.eGridTable, style.StyleId));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For appendix index n it creates ids Appendix{n+1}Heading1 to Heading9. For example, n =
        /// 0 gives Appendix1Heading1 to Appendix1Heading9. The display names use the same numbers
        /// with spaces.
        /// </summary>
        public static void CreateNewAppendixStyle(Styles styles, int nAppendix)
        {
            if (lstNewStyle == null)
            {
                lstNewStyle = new List<KeyValuePair<int, string>>();
            }

            // One style per heading level, nine levels. The indexing below throws
            // ArgumentOutOfRangeException unless at least nine eHeadLine styles were collected.
            for (int i = 0; i < 9; ++i)
            {
                string strStyleId = string.Format("Appendix{0}Heading{1}", nAppendix + 1, i + 1);
                Style style = new Style()
                {
                    Type = StyleValues.Paragraph,
                    StyleId = strStyleId,
                    CustomStyle = true
                };

                string strStyleName = string.Format("Appendix {0} Heading {1}", nAppendix + 1, i + 1);
                StyleName styleName = new StyleName()
                {
                    Val = strStyleName
                };

                // Level i is based on the i-th priority-9 paragraph style in style-part order, so
                // the document's ordering decides which base each level gets.
                string strBasedStyleId = GetStyleIdList(eStyle.eHeadLine)[i];
                BasedOn basedOn = new BasedOn()
                {
                    Val = strBasedStyleId
                };

                // The paragraph after a heading uses the first eNormal style. If none was
                // collected, this is an empty string.
                string strNextStyleId = GetStyleId(eStyle.eNormal);
                NextParagraphStyle nextParagraphStyle = new NextParagraphStyle()
                {
                    Val = strNextStyleId
                };

                // Priority 9 is the value CollectStyleIds maps to eHeadLine, so these styles would
                // count as headings if this style collection were collected again.
                UIPriority uiPriority = new UIPriority()
                {
                    Val = 9
                };

                SemiHidden semiHidden = new SemiHidden();

                UnhideWhenUsed unhideWhenUsed = new UnhideWhenUsed();

                StyleParagraphProperties styleParagraphProperties = new StyleParagraphProperties();

                NumberingProperties numberingProperties = new NumberingProperties();
                // Ties heading level i (zero-based) to numbering level i of the numbering instance
                // below.
                NumberingLevelReference numberingLevelReference = new NumberingLevelReference()
                {
                    Val = i
                };
                // The numbering id is the current section number plus one. CreateNewListStyle uses
                // the same value, so the headings and the list style share one numbering instance.
                NumberingId numberingId = new NumberingId()
                {
                    Val = MWordSection.GetSectionNr() + 1
                };

                numberingProperties.Append(numberingLevelReference);
                numberingProperties.Append(numberingId);

                styleParagraphProperties.Append(numberingProperties);

                style.Append(styleName);
                style.Append(basedOn);
                style.Append(nextParagraphStyle);
                style.Append(uiPriority);
                style.Append(semiHidden);
                style.Append(unhideWhenUsed);
                style.Append(styleParagraphProperties);

                // Recorded per appendix so GetNewStyleIdList(nAppendix) returns these nine ids in
                // level order.
                lstNewStyle.Add(new KeyValuePair<int, string>(nAppendix, strStyleId));

                styles.Append(style);
            }

            // Adds the matching list style for the same appendix, so GetListStyleId works for this
            // index afterwards.
            CreateNewListStyle(ref styles, nAppendix);
        }

        /// <summary>
        /// The id is ListStyle{n+1}, so the default of -1 gives ListStyle0, which is appended but
        /// not recorded.
        /// </summary>
        public static void CreateNewListStyle(ref Styles styles, int nAppendix = -1)
        {
            if (lstListStyle == null)
            {
                lstListStyle = new List<KeyValuePair<int, string>>();
            }

            string strStyleId = string.Format("ListStyle{0}", nAppendix + 1);
            Style style = new Style()
            {
                Type = StyleValues.Numbering,
                StyleId = strStyleId,
                CustomStyle = true
            };

            StyleName styleName = new StyleName()
            {
                Val = strStyleId
            };

            // A numbering-type style. CollectStyleIds only classifies paragraph and table styles,
            // so it never places this one in a category.
            UIPriority uiPriority = new UIPriority()
            {
                Val = 99
            };

            StyleParagraphProperties styleParagraphProperties = new StyleParagraphProperties();

            NumberingProperties numberingProperties = new NumberingProperties();
            NumberingId numberingId = new NumberingId()
            {
                Val = MWordSection.GetSectionNr() + 1
            };

            numberingProperties.Append(numberingId);
            styleParagraphProperties.Append(numberingProperties);

            style.Append(styleName);
            style.Append(uiPriority);
            style.Append(styleParagraphProperties);

            if (nAppendix >= 0)
            {
                lstListStyle.Add(new KeyValuePair<int, string>(nAppendix, strStyleId));
            }

            styles.Append(style);
        }
        #endregion;
    }
}
