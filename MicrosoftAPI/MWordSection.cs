/*
 * Builds Open XML section breaks and multilevel list definitions from static state shared by all
 * callers. Callers set the header and footer relationship ids, and optionally a page start number,
 * before asking for sections. Each section-ending paragraph embeds the same six references plus
 * fixed page geometry, then advances the section counter. The final body section reuses that state
 * without advancing it. The counter also serves as the abstract numbering id.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordSection
    {
        /// <summary>
        /// Starts at 1 and is used both as the bookmark-end id and as the abstract numbering id.
        /// Only SetParagraphSectionProperties advances it.
        /// </summary>
        private static int nSectionNr = 1;
        private static int nPageStartNumber = 1;
        private static HeaderReference headerReferenceFirst;
        private static HeaderReference headerReferenceEven;
        private static HeaderReference headerReferenceDefault;
        private static FooterReference footerReferenceFirst;
        private static FooterReference footerReferenceEven;
        private static FooterReference footerReferenceDefault;


        public static int GetSectionNr() { return nSectionNr; }
        public static void ResetSectionNr() { nSectionNr = 1; }

        /// <summary>
        /// The first-page reference gets its own part, while default and even share headerPartID,
        /// so odd and even pages get the same header. Must run before either section method, since
        /// both read these fields.
        /// </summary>
        public static void SetHeaderRef(string headerPartID, string headerPartFirstID) {
            headerReferenceFirst = new HeaderReference() { Type = HeaderFooterValues.First, Id = headerPartFirstID };
            headerReferenceDefault = new HeaderReference() { Type = HeaderFooterValues.Default, Id = headerPartID };
            headerReferenceEven = new HeaderReference() { Type = HeaderFooterValues.Even, Id = headerPartID };
        }
        /// <summary>
        /// Same pattern as SetHeaderRef: a separate first-page footer, with default and even
        /// sharing one part.
        /// </summary>
        public static void SetFooterRef(string footerPartID, string footerPartFirstID) {
            footerReferenceFirst = new FooterReference() { Type = HeaderFooterValues.First, Id = footerPartFirstID };
            footerReferenceDefault = new FooterReference() { Type = HeaderFooterValues.Default, Id = footerPartID };
            footerReferenceEven = new FooterReference() { Type = HeaderFooterValues.Even, Id = footerPartID };
        }

        public static void SetPageStartNumber(int nStartNum) { nPageStartNumber = nStartNum; }

        /// <summary>
        /// Ends the current section with a next-page break by placing section properties inside a
        /// paragraph's properties. Children go in the schema's order: references, then section
        /// type, then page settings.
        /// </summary>
        public static Paragraph SetParagraphSectionProperties() {
            Paragraph paragraph = new Paragraph();
            // Takes the section number before the increment below, so the first call yields id
            // "1".
            BookmarkEnd bookmarkEnd = new BookmarkEnd() { Id = nSectionNr.ToString() };
            ParagraphProperties paragraphProperties = new ParagraphProperties();
            SectionProperties sectionProperties = new SectionProperties();
            SectionType sectionType = new SectionType() { Val = SectionMarkValues.NextPage };

            //Seiten Header-Footer
            sectionProperties.Append(headerReferenceFirst);
            sectionProperties.Append(footerReferenceFirst);
            sectionProperties.Append(headerReferenceEven);
            sectionProperties.Append(footerReferenceEven);
            sectionProperties.Append(headerReferenceDefault);
            sectionProperties.Append(footerReferenceDefault);


            sectionProperties.Append(sectionType);           

            AddPageProperties(ref sectionProperties);           

            paragraphProperties.Append(sectionProperties);
            paragraph.Append(paragraphProperties);
            paragraph.Append(bookmarkEnd);

            // Incremented after building, so the next section and the next abstract numbering get
            // the next id.
            nSectionNr++;
            return paragraph;
        }

        /// <summary>
        /// Body-level section properties describe the last section. Unlike
        /// SetParagraphSectionProperties, no section type is added and the counter is not
        /// incremented.
        /// </summary>
        public static void SetBodySectionProperties(ref Body body) {
            Paragraph paragraph = new Paragraph();
            BookmarkEnd bookmarkEnd = new BookmarkEnd() { Id = nSectionNr.ToString() };
            SectionProperties sectionProperties = new SectionProperties();

            //Seiten Header-Footer
            sectionProperties.Append(headerReferenceFirst);
            sectionProperties.Append(footerReferenceFirst);
            sectionProperties.Append(headerReferenceEven);
            sectionProperties.Append(footerReferenceEven);
            sectionProperties.Append(headerReferenceDefault);           
            sectionProperties.Append(footerReferenceDefault);            

            AddPageProperties(ref sectionProperties);
            
            paragraph.Append(bookmarkEnd);

            // The paragraph holding only the bookmark end is appended first, so the section
            // properties end up as the body's last child.
            body.Append(paragraph);
            body.Append(sectionProperties);
        }

        private static void AddPageProperties(ref SectionProperties sectionProperties) {
            // Units are twentieths of a point: 11906 x 16838 is A4 portrait. With 567 per
            // centimetre, top 1417 ≈ 2.5 cm, sides 850 ≈ 1.5 cm, bottom 1247 ≈ 2.2 cm.
            PageSize pageSize = new PageSize() { Width = 11906, Height = 16838 };
            PageMargin pageMargin = new PageMargin() {
                Top = 1417,
                Right = 850U,
                Bottom = 1247,
                Left = 850U,
                Header = 454U,
                Footer = 340U,
                Gutter = 0U
            };
            // TitlePage makes the first-page header and footer references apply to each section's
            // first page.
            TitlePage titlePage = new TitlePage();

            // Every section takes whatever value SetPageStartNumber last stored, so numbering
            // restarts at that value in each section.
            PageNumberType pageNumberType = new PageNumberType() { Start = nPageStartNumber };


            sectionProperties.Append(pageSize);
            sectionProperties.Append(pageMargin);
            sectionProperties.Append(pageNumberType);
            sectionProperties.Append(titlePage);            
        }

        /// <summary>
        /// Replaces whatever abstractNum referred to with a new definition of nine levels, indexes
        /// 0 to 8.
        /// </summary>
        public static void AddNewAbstractNumbering(ref AbstractNum abstractNum, int nAppendix = -1) {
            abstractNum = new AbstractNum() { AbstractNumberId = GetSectionNr() };
            abstractNum.SetAttribute(new OpenXmlAttribute("w15", "restartNumberingAfterBreak", "http://schemas.microsoft.com/office/word/2012/wordml", "0"));

            MultiLevelType multiLevelType = new MultiLevelType() { Val = MultiLevelValues.Multilevel };
            abstractNum.Append(multiLevelType);

            // The style link and the per-level style ids both depend on nAppendix, with -1 meaning
            // no appendix.
            string sStyleId = MWordStyle.GetListStyleId(nAppendix);
            StyleLink styleLink = new StyleLink() { Val = sStyleId };
            abstractNum.Append(styleLink);

            for (int i = 0; i < 9; i++) {
                Level level = new Level() { LevelIndex = i };
                StartNumberingValue startNumberingValue = new StartNumberingValue() { Val = 1 };
                NumberingFormat numberingFormat = new NumberingFormat() { Val = NumberFormatValues.Decimal };


                // Fetches the list on every level and indexes it by level, so it must hold at
                // least nine entries.
                string sNewStyleId = MWordStyle.GetNewStyleIdList(nAppendix)[i];
                ParagraphStyleIdInLevel paragraphStyleIdInLevel = new ParagraphStyleIdInLevel() { Val = sNewStyleId };


                LevelSuffix levelSuffix = new LevelSuffix() { Val = LevelSuffixValues.Space };

                // Builds the level text from placeholders %1..%(i+1). Without an appendix, i=2
                // gives "%1.%2.%3". With nAppendix=0, i=0 gives "M1.%1." and i=1 gives "M1.%1.%2".
                string sLevelText = "";
                int k = 0;
                do {
                    // In an appendix, level 0 takes the "M" prefix and a trailing dot.
                    if (i == 0 && nAppendix >= 0) {
                        sLevelText += $"M{nAppendix + 1}.%{k + 1}.";
                    }
                    else {
                        if (k == i) {
                            sLevelText += $"%{k + 1}";
                        }
                        else {
                            if (k == 0 && nAppendix >= 0)
                                sLevelText += $"M{nAppendix + 1}.%{k + 1}.";
                            else
                                sLevelText += $"%{k + 1}.";
                        }
                    }
                    k++;
                } while (k <= i);

                LevelText levelText = new LevelText() { Val = sLevelText };
                LevelJustification levelJustification = new LevelJustification() { Val = LevelJustificationValues.Left };

                PreviousParagraphProperties previousParagraphProperties = new PreviousParagraphProperties();
                Indentation indentation = new Indentation() { Left = "0", FirstLine = "0" };

                NumberingSymbolRunProperties numberingSymbolRunProperties = new NumberingSymbolRunProperties();
                RunFonts runFonts = new RunFonts() { Hint = FontTypeHintValues.Default };

                numberingSymbolRunProperties.Append(runFonts);
                previousParagraphProperties.Append(indentation);

                level.Append(startNumberingValue);
                level.Append(numberingFormat);
                level.Append(paragraphStyleIdInLevel);
                level.Append(levelSuffix);
                level.Append(levelText);
                level.Append(levelJustification);
                level.Append(previousParagraphProperties);
                level.Append(numberingSymbolRunProperties);

                abstractNum.Append(level);
            }
        }

        public static void AddNewNumberingInstance(ref NumberingInstance numberingInstance, int nAppendix = -1) {
            // The instance points at the abstract definition whose id equals nAppendix. That id is
            // not the section number that AddNewAbstractNumbering assigns. The ref is appended to
            // directly, so the caller must pass an existing instance.
            AbstractNumId abstractNumId = new AbstractNumId() { Val = nAppendix };
            numberingInstance.Append(abstractNumId);
        }

    }
}
