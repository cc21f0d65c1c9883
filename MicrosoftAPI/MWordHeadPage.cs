/*
 * Builds a Word cover page and its glossary of placeholder texts with the Open XML SDK.
 * GenerateHeadPage returns a content-controlled block that holds an optional logo, a centered
 * title table, a label/value table and a page break. GenerateGlossaryDocumentPartContent fills the
 * glossary part with doc parts whose names match the DocPartReference values of the cover-page
 * content controls. Everything shared lives in static fields, so the head page item and the three
 * style ids have to be set through the setters before either generator is called. Both generators
 * produce nothing while no head page is set.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    class MWordHeadPage
    {
        #region static parameters
        /// <summary>
        /// The single source of cover-page data for both generators. While it is null,
        /// GenerateHeadPage returns null and the glossary method leaves the part untouched.
        /// </summary>
        private static MWordHeadPageItem m_headpage;
        /// <summary>
        /// Applied as the paragraph style of the first title row only.
        /// </summary>
        private static string m_strDocTypeTitleStyleId;  // E.g. Title-DocType
        /// <summary>
        /// Applied as the paragraph style of the second title row.
        /// </summary>
        private static string m_strTitleStyleId;  // E.g. Title
        /// <summary>
        /// Used for every label and value in the second table. Other code can read it back through
        /// GetHeadPageContentStyleId.
        /// </summary>
        private static string m_strContentStyleId;  // E.g. NoSpacing

        /// <summary>
        /// A scratch slot shared by the two table builders. Each builder assigns a new table to it,
        /// and GenerateHeadPage appends that table before calling the next builder. Reversing that
        /// order would lose the title table.
        /// </summary>
        private static Table table;
        private static TableProperties tblProp;

        /// <summary>
        /// Scratch elements reassigned on every content-control or designer cell. Each use creates
        /// new instances, so elements already appended elsewhere in the tree stay intact.
        /// </summary>
        private static Paragraph paragraph;
        private static ParagraphProperties paragraphProperties;
        private static Text text;
        private static Run run;
        private static RunProperties runProperties;
        private static RunStyle runStyle;
        private static Justification justification;
        private static ProofError proofErrorStart;
        private static ProofError proofErrorEnd;

        /// <summary>
        /// GeneratePlaceholdersContent appends every doc part here. The glossary method must create
        /// a fresh instance before the first call, or parts would be added to a null or stale
        /// collection.
        /// </summary>
        private static DocParts docParts;
        /// <summary>
        /// Per-part scratch elements, reassigned by each GeneratePlaceholdersContent call before
        /// they are appended.
        /// </summary>
        private static DocPart docPart;
        private static DocPartProperties docPartProperties;
        private static DocPartName docPartName;
        private static Category category;
        private static Name name;
        private static Gallery gallery;
        private static DocPartTypes docPartTypes;
        private static DocPartType docPartType;
        private static Behaviors behaviors;
        private static Behavior behavior;
        private static DocPartId docPartId;
        private static DocPartBody docPartBody;
        private static Paragraph paragraphDocPart;
        private static ParagraphProperties paragraphPropertiesDocPart;
        private static ParagraphStyleId paragraphStyleIdDocPart;
        private static Run runDocPart;
        private static RunProperties runPropertiesDocPart;
        private static RunStyle runStyleDocPart;
        private static Text textDocPart;
    #endregion

        /// <summary>
        /// Stores the item that both generators read at call time. Call this before
        /// GenerateHeadPage and GenerateGlossaryDocumentPartContent.
        /// </summary>
        public static void SetHeadPage(MWordHeadPageItem hp)
        {
            m_headpage = hp;
        }

        public static void SetHeadPageDocTypeStyleId(string str)
        {
            m_strDocTypeTitleStyleId = str;
        }

        public static void SetHeadPageTitleStyleId(string str)
        {
            m_strTitleStyleId = str;
        }

        public static void SetHeadPageContentStyleId(string str)
        {
            m_strContentStyleId = str;
        }

        /// <summary>
        /// Returns whatever was last passed to SetHeadPageContentStyleId, or null if that setter
        /// was never called.
        /// </summary>
        public static string GetHeadPageContentStyleId()
        {
            return m_strContentStyleId;
        }        

        /// <summary>
        /// Assembles the cover block in a fixed order: logo paragraph if any, title table, content
        /// table, then a page-break paragraph. imagePart, strImageId and eImageType are passed only
        /// to the picture generator. The method returns null when no head page has been set.
        /// </summary>
        public static SdtBlock GenerateHeadPage(ref ImagePart imagePart, string strImageId = "", ImagePartType eImageType = ImagePartType.Bmp)
        {
            
            if (m_headpage == null) return null;
            
            SdtBlock sdtBlock1 = new SdtBlock();

            SdtProperties sdtProperties1 = new SdtProperties();
            // Uses the same fixed id on every call.
            SdtId sdtId1 = new SdtId() { Val = -1109192853 };

            // define DocPartGallery as "Cover Pages"
            SdtContentDocPartObject sdtContentDocPartObject1 = new SdtContentDocPartObject();
            DocPartGallery docPartGallery1 = new DocPartGallery() { Val = "Cover Pages" };
            // Flags the block as a unique entry of its gallery kind within the document.
            DocPartUnique docPartUnique1 = new DocPartUnique();

            sdtContentDocPartObject1.Append(docPartGallery1);
            sdtContentDocPartObject1.Append(docPartUnique1);

            sdtProperties1.Append(sdtId1);
            sdtProperties1.Append(sdtContentDocPartObject1);

            SdtContentBlock sdtContentBlock1 = new SdtContentBlock();

            // The logo paragraph is added only when there is image data or a path. In that case imagePart
            // is passed by ref so the picture code can create or fill the image part that the
            // drawing refers to.
            if (m_headpage.Logo.DataBase64String.Length > 0 || !string.IsNullOrEmpty(m_headpage.Logo.Path))
            {
                // MWordPicture keeps the logo as its own state between these two calls, so
                // SetPicture must run before GeneratePicture. The logo paragraph is centered.
                MWordPicture.SetPicture(m_headpage.Logo);
                sdtContentBlock1.Append(MWordPicture.GeneratePicture(ref imagePart, strImageId, eImageType, JustificationValues.Center));
            }     

            // Fills the shared table field; it is appended immediately, before
            // GenerateHeadPageContent overwrites the field.
            GenerateHeadPageTitle();
            sdtContentBlock1.Append(table);

            // Replaces the shared table field with the label/value table, which is appended as the
            // second table.
            GenerateHeadPageContent();
            sdtContentBlock1.Append(table);

            // A paragraph holding only a page break ends the cover, so whatever follows the block
            // starts on a new page.
            Paragraph paragraph1 = new Paragraph();

            Run run1 = new Run();
            Break break1 = new Break() { Type = BreakValues.Page };

            run1.Append(break1);

            paragraph1.Append(run1);

            sdtContentBlock1.Append(paragraph1);

            // Properties go in before content because the block's schema expects sdtPr ahead of
            // sdtContent.
            sdtBlock1.Append(sdtProperties1);
            sdtBlock1.Append(sdtContentBlock1);          

            return sdtBlock1;
        }

        /// <summary>
        /// Builds a floating two-row, one-column table. Row one holds the document-type content
        /// control and row two the title control, each 7500 twips wide.
        /// </summary>
        private static void GenerateHeadPageTitle()
        {
            table = new Table();

            tblProp = new TableProperties();

            // Floats the table horizontally centered against the margin. TablePositionY = 6000
            // twips is 300 pt, about 4.2 inches. 187 twips, about 9.4 pt, is kept between the
            // table and surrounding text on each side.
            TablePositionProperties tablePositionProperties1 = new TablePositionProperties() { LeftFromText = 187, RightFromText = 187, HorizontalAnchor = HorizontalAnchorValues.Margin, TablePositionXAlignment = HorizontalAlignmentValues.Center, TablePositionY = 6000 };

            // Pct widths are in fiftieths of a percent, so 4000 means 80% of the available width.
            TableWidth tableWidth1 = new TableWidth() { Width = "4000", Type = TableWidthUnitValues.Pct };

            TableCellMarginDefault tableCellMarginDefault1 = new TableCellMarginDefault();
            // Dxa values are twips: a 144 left margin is 0.1 inch and a 115 right margin about
            // 0.08 inch.
            TableCellLeftMargin tableCellLeftMargin1 = new TableCellLeftMargin() { Width = 144, Type = TableWidthValues.Dxa };
            TableCellRightMargin tableCellRightMargin1 = new TableCellRightMargin() { Width = 115, Type = TableWidthValues.Dxa };

            tableCellMarginDefault1.Append(tableCellLeftMargin1);
            tableCellMarginDefault1.Append(tableCellRightMargin1);

            // The boolean attributes turn on first-row and first-column formatting and turn off
            // vertical banding.
            TableLook tableLook = new TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };

            tblProp.Append(tablePositionProperties1);
            tblProp.Append(tableWidth1);
            tblProp.Append(tableCellMarginDefault1);
            tblProp.Append(tableLook);

            table.Append(tblProp);
            // The grid has no gridCol entries. Column widths come only from the tcW that
            // GenerateContentControlToCell gives each cell.
            table.Append(new TableGrid());

            // Document Type
            TableRow tableRow = new TableRow();
            TableCell tableCell = new TableCell();

            string strCCaliasName = "Document type";
            string strReferenceName = "DocPartDocumentType";
            // The reference name must equal a doc part name written by
            // GenerateGlossaryDocumentPartContent ("DocPartDocumentType" there) so the control
            // finds its placeholder text.
            GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName, 
                                        m_headpage.DocType, m_strDocTypeTitleStyleId, JustificationValues.Center, 7500);

            tableRow.Append(tableCell);
            table.Append(tableRow);

            // Document Name
            tableRow = new TableRow();
            tableCell = new TableCell();

            strCCaliasName = "Document title";
            strReferenceName = "DocPartDocumentTitle";
            GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                         m_headpage.DocName, m_strTitleStyleId, JustificationValues.Center, 7500);

            tableRow.Append(tableCell);
            table.Append(tableRow);
        }

        /// <summary>
        /// Builds the two-column label/value table. The label cell is 3969 twips and the value cell
        /// 5386, for a row total of 9355 twips, about 6.5 inches. Model, project, standard and
        /// annex each add a row only when their value is non-empty. Each designer adds one row, in
        /// that order.
        /// </summary>
        private static void GenerateHeadPageContent()
        {
            // Overwrites the shared table field. By the time this runs, GenerateHeadPage has
            // already appended the title table.
            table = MWordTable.CreateNewTable("4000", 187, 187, HorizontalAnchorValues.Margin, HorizontalAlignmentValues.Left);
            TableRow tableRow;
            TableCell tableCell;

            string strCCaliasName;
            string strReferenceName;

            // An empty or null model name drops the whole row, label included.
            if (!string.IsNullOrEmpty(m_headpage.ModelName))
            {
                // Model label and content control
                tableRow = new TableRow();
                tableCell = new TableCell();

                // The label is plain text; only the value cell beside it gets a content control.
                MWordTable.GenerateTextToCell(ref tableCell, m_headpage.ModelLabel, m_strContentStyleId,
                                              JustificationValues.Left, CellWidth: 3969);

                tableRow.Append(tableCell);

                tableCell = new TableCell();

                strCCaliasName = "Model name";
                strReferenceName = "DocPartModelName";
                GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                             m_headpage.ModelName, m_strContentStyleId, JustificationValues.Left, 5386);

                tableRow.Append(tableCell);
                table.Append(tableRow);
            }

            // The project row follows the same skip-on-empty rule as the model row.
            if (!string.IsNullOrEmpty(m_headpage.ProjectName))
            {
                // Project label and content control
                tableRow = new TableRow();
                tableCell = new TableCell();

                MWordTable.GenerateTextToCell(ref tableCell, m_headpage.ProjectLabel, m_strContentStyleId,
                                              JustificationValues.Left, CellWidth: 3969);

                tableRow.Append(tableCell);

                tableCell = new TableCell();

                strCCaliasName = "Project name";
                strReferenceName = "DocPartProjectName";
                GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                             m_headpage.ProjectName, m_strContentStyleId, JustificationValues.Left, 5386);

                tableRow.Append(tableCell);
                table.Append(tableRow);
            }

            string strText = "";
            int nCount = 0;
            // Only the first designer row carries the label. Later rows get an empty cell of the
            // same width so their values line up under the first. For a list ["A","B"], the rows
            // are "label | A" (alias Designer1, reference DocPartDesigner1) and " | B" (Designer2,
            // DocPartDesigner2). An empty list adds no designer rows.
            foreach (string sDesigner in m_headpage.DesignerNameList)
            {
                nCount++;
                // Designer label and content control

                tableRow = new TableRow();

                if (nCount == 1)
                {
                    tableCell = new TableCell();

                    MWordTable.GenerateTextToCell(ref tableCell, m_headpage.DesignerLabel, m_strContentStyleId,
                                                  JustificationValues.Left, CellWidth: 3969);

                    tableRow.Append(tableCell);
                }
                else
                {
                    tableCell = new TableCell();
                    TableCellProperties tableCellProperties1 = new TableCellProperties();
                    // Uses the same 3969 width as the label cells so the first column keeps one
                    // width across all rows.
                    TableCellWidth tableCellWidth1 = new TableCellWidth() { Width = "3969", Type = TableWidthUnitValues.Auto };

                    tableCellProperties1.Append(tableCellWidth1);

                    Paragraph paragraph001 = new Paragraph() { RsidParagraphAddition = "0022787C", RsidRunAdditionDefault = "0022787C" };

                    ParagraphProperties paragraphProperties001 = new ParagraphProperties();
                    Justification justification001 = new Justification() { Val = JustificationValues.Left };

                    paragraphProperties001.Append(justification001);

                    // Reuses the shared run and text fields with new instances. The empty text
                    // keeps the cell holding a paragraph with a run.
                    run = new Run();

                    text = new Text();
                    text.Text = "";

                    run.Append(text);

                    paragraph001.Append(paragraphProperties001);
                    paragraph001.Append(run);

                    tableCell.Append(tableCellProperties1);
                    tableCell.Append(paragraph001);

                    tableRow.Append(tableCell);
                }


                tableCell = new TableCell();

                // Numbering starts at 1 because nCount is incremented before use. This matches the
                // glossary loop's nCount + 1, so reference names pair up.
                strCCaliasName = "Designer" + nCount;
                strReferenceName = "DocPartDesigner" + nCount;
                strText = sDesigner;
                GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                             strText, m_strContentStyleId, JustificationValues.Left, 5386);

                tableRow.Append(tableCell);
                table.Append(tableRow);
            }

            // The standard row is added only when DesignStandard is non-empty.
            if (!string.IsNullOrEmpty(m_headpage.DesignStandard))
            {
                // Standard label and content control
                tableRow = new TableRow();
                tableCell = new TableCell();

                MWordTable.GenerateTextToCell(ref tableCell, m_headpage.DesignStandardLabel, m_strContentStyleId,
                                              JustificationValues.Left, CellWidth: 3969);

                tableRow.Append(tableCell);

                tableCell = new TableCell();

                strCCaliasName = "Standard";
                strReferenceName = "DocPartStandard";
                GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                             m_headpage.DesignStandard, m_strContentStyleId, JustificationValues.Left, 5386);

                tableRow.Append(tableCell);
                table.Append(tableRow);
            }

            // The annex row is added only when Annex is non-empty, and always comes last.
            if (!string.IsNullOrEmpty(m_headpage.Annex))
            {

                // Annex label and content control
                tableRow = new TableRow();
                tableCell = new TableCell();

                MWordTable.GenerateTextToCell(ref tableCell, m_headpage.AnnexLabel, m_strContentStyleId,
                                              JustificationValues.Left, CellWidth: 3969);

                tableRow.Append(tableCell);

                tableCell = new TableCell();

                strCCaliasName = "Annex";
                strReferenceName = "DocPartAnnex";
                GenerateContentControlToCell(ref tableCell, strCCaliasName, strReferenceName,
                                             m_headpage.Annex, m_strContentStyleId, JustificationValues.Left, 5386);

                tableRow.Append(tableCell);
                table.Append(tableRow);


            }
        }

        // Content control with placeholder
        private static void GenerateContentControlToCell(ref TableCell cell, string strAlias, string DocPartReference,
                                                         string txt, string styleID, JustificationValues eJust, int CellWidth )
        {
            // Wraps a single paragraph in a block-level plain-text content control and appends it
            // to the given cell after a tcPr with the given width. The alias and tag both take
            // strAlias. The placeholder points by name to a glossary doc part, which supplies the
            // prompt text.
            SdtBlock sdtBlock1;
            SdtProperties sdtProperties1;

            SdtAlias sdtAlias1 = new SdtAlias() { Val = strAlias };
            Tag tag1 = new Tag() { Val = strAlias };
            SdtId sdtId1 = new SdtId() { Val = -850178446 };

            SdtPlaceholder sdtPlaceholder1 = new SdtPlaceholder();
            DocumentFormat.OpenXml.Wordprocessing.DocPartReference docPartReference1 = new DocumentFormat.OpenXml.Wordprocessing.DocPartReference() { Val = DocPartReference };

            sdtPlaceholder1.Append(docPartReference1);

            ShowingPlaceholder showingPlaceholder1 = new ShowingPlaceholder();
            // An empty sdtContentText makes this a plain-text control rather than a rich-text one.
            SdtContentText sdtContentText1 = new SdtContentText();

            sdtProperties1 = new SdtProperties();
            sdtProperties1.Append(sdtAlias1);
            sdtProperties1.Append(tag1);
            sdtProperties1.Append(sdtId1);
            sdtProperties1.Append(sdtPlaceholder1);
            // The showingPlcHdr flag is set while the run below holds txt rendered in the
            // Placeholder character style.
            sdtProperties1.Append(showingPlaceholder1);
            sdtProperties1.Append(sdtContentText1);

            SdtContentBlock sdtContentBlock1 = new SdtContentBlock();

            paragraph = new Paragraph();
            paragraphProperties = new ParagraphProperties();
            // styleID comes from the static style fields. It becomes null if the matching setter
            // was never called.
            ParagraphStyleId paragraphStyleId1 = new ParagraphStyleId() { Val = styleID };

            justification = new Justification() { Val = eJust };

            paragraphProperties.Append(paragraphStyleId1);
            paragraphProperties.Append(justification);

            run = new Run();

            runProperties = new RunProperties();
            // Gives the value the same "Placeholder" character style that the glossary doc parts
            // use for their prompt text.
            runStyle = new RunStyle() { Val = "Placeholder" };

            runProperties.Append(runStyle);

            text = new Text();
            text.Text = txt;

            // The SpellStart and SpellEnd markers are siblings of the run, so they are added to
            // the paragraph on either side of it rather than inside the run.
            proofErrorStart = new ProofError() { Type = ProofingErrorValues.SpellStart };

            run.Append(runProperties);
            run.Append(text);

            proofErrorEnd = new ProofError() { Type = ProofingErrorValues.SpellEnd };

            paragraph.Append(paragraphProperties);
            paragraph.Append(proofErrorStart);
            paragraph.Append(run);
            paragraph.Append(proofErrorEnd);

            sdtContentBlock1.Append(paragraph);

            sdtBlock1 = new SdtBlock();

            sdtBlock1.Append(sdtProperties1);
            sdtBlock1.Append(sdtContentBlock1);           

            // Callers always pass a new, empty cell, so this tcPr becomes its first child, which
            // is where a cell's properties must sit. The width is written as text, for example
            // 5386 becomes "5386" twips.
            cell.Append(new TableCellProperties(new TableCellWidth
                                                {
                                                    Type = TableWidthUnitValues.Auto,
                                                    Width = CellWidth.ToString()
                                                }
                        ));

            cell.Append(sdtBlock1);
        }
        #region Glossary Document

        /// <summary>
        /// Replaces the glossary part's root with a new glossary document holding one placeholder
        /// doc part per reference name used on the cover. Model, project, standard and annex parts
        /// are always created, even when their rows were skipped. Designer parts are created once
        /// per list entry. The method returns early, leaving the part unchanged, when no head page
        /// is set.
        /// </summary>
        public static void GenerateGlossaryDocumentPartContent(ref GlossaryDocumentPart glossaryDocumentPart)
        {
            
            if (m_headpage == null)    return;

            GlossaryDocument glossaryDocument1 = new GlossaryDocument();
            // Each prefix named in Ignorable must also be declared as a namespace on the element.
            // w14, w15 and wp14 are declared among the lines below.
            glossaryDocument1.MCAttributes = new MarkupCompatibilityAttributes() { Ignorable = "w14 w15 wp14" };
            glossaryDocument1.AddNamespaceDeclaration("wpc", "http://schemas.microsoft.com/office/word/2010/wordprocessingCanvas");
            glossaryDocument1.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");
            glossaryDocument1.AddNamespaceDeclaration("o", "urn:schemas-microsoft-com:office:office");
            glossaryDocument1.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            glossaryDocument1.AddNamespaceDeclaration("m", "http://schemas.openxmlformats.org/officeDocument/2006/math");
            glossaryDocument1.AddNamespaceDeclaration("v", "urn:schemas-microsoft-com:vml");
            glossaryDocument1.AddNamespaceDeclaration("wp14", "http://schemas.microsoft.com/office/word/2010/wordprocessingDrawing");
            glossaryDocument1.AddNamespaceDeclaration("wp", "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing");
            glossaryDocument1.AddNamespaceDeclaration("w10", "urn:schemas-microsoft-com:office:word");
            glossaryDocument1.AddNamespaceDeclaration("w", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            glossaryDocument1.AddNamespaceDeclaration("w14", "http://schemas.microsoft.com/office/word/2010/wordml");
            glossaryDocument1.AddNamespaceDeclaration("w15", "http://schemas.microsoft.com/office/word/2012/wordml");
            glossaryDocument1.AddNamespaceDeclaration("wpg", "http://schemas.microsoft.com/office/word/2010/wordprocessingGroup");
            glossaryDocument1.AddNamespaceDeclaration("wpi", "http://schemas.microsoft.com/office/word/2010/wordprocessingInk");
            glossaryDocument1.AddNamespaceDeclaration("wne", "http://schemas.microsoft.com/office/word/2006/wordml");
            glossaryDocument1.AddNamespaceDeclaration("wps", "http://schemas.microsoft.com/office/word/2010/wordprocessingShape");

            // A new collection on every call, so parts from an earlier run are not carried over.
            docParts = new DocParts();

            // DocPart: DocPartDocumentType
            string str001DocPartName = "DocPartDocumentType";
            // The name must match the DocPartReference written by GenerateHeadPageTitle. The id
            // and paragraph style id are written as given.
            string str002DocPartId = "{2F86A678-1F3E-4008-838B-692FE4453685}";
            string str003placeholderText = "[Document type]";
            string str004ParaStyleId = "08FB5AFA315645D18044B10C845066201";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // DocPart: DocPartDocumentTitle
            str001DocPartName = "DocPartDocumentTitle";
            // Pairs with the "DocPartDocumentTitle" reference of the second title row.
            str002DocPartId = "{1C26EAD9-5FF8-4D7E-B2CA-DE1F230C427C}";
            str003placeholderText = "[Document title]";
            str004ParaStyleId = "248DEBC3705E42288FC573DFDE7785141";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // DocPart: DocPartModelName
            str001DocPartName = "DocPartModelName";
            // Pairs with the model row. It is written even when ModelName is empty and no control
            // refers to it.
            str002DocPartId = "{0555D952-9D1F-48BB-8087-E4F6A5535CDF}";
            str003placeholderText = "[Model name]";
            str004ParaStyleId = "6B4BC826DA9B4699962D2FCC303E151C";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // DocPart: DocPartProjectName
            str001DocPartName = "DocPartProjectName";
            // Pairs with the project row, which likewise may be absent from the cover.
            str002DocPartId = "{9BDD66CD-64BA-49A7-AB65-46DA4554EE14}";
            str003placeholderText = "[Project name]";
            str004ParaStyleId = "1518CD92658D41D2A5DE2232E6F34E2E";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // DocPart: DocPartDesigner1-n
            for (int nCount = 0; nCount < m_headpage.DesignerNameList.Count; nCount ++)
            {
                str001DocPartName = "DocPartDesigner" + (nCount + 1);
                str002DocPartId = "{9BDD66CD-64BA-49A7-AB65-46DA4554EE14}";
                str003placeholderText = "[Designer" + (nCount+1) + "]";
                str004ParaStyleId = "1518CD92658D41D2A5DE2232E6F34E2E";
                GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);
            }

            // DocPart: DocPartStandard
            str001DocPartName = "DocPartStandard";
            // Pairs with the "DocPartStandard" reference of the standard row.
            str002DocPartId = "{36DF9072-4F01-415C-911D-03149029DA19}";
            str003placeholderText = "[Used standard]";
            str004ParaStyleId = "D29795D012B049C4A15E18B554272219";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // DocPart: DocPartAnnex
            str001DocPartName = "DocPartAnnex";
            // Pairs with the "DocPartAnnex" reference of the annex row.
            str002DocPartId = "{734544D3-F81A-417D-A2C8-066AA45F6681}";
            str003placeholderText = "[Used annex]";
            str004ParaStyleId = "1B4126AC609A4176AC1AB7BACBB6ADEC";
            GeneratePlaceholdersContent(str001DocPartName, str002DocPartId, str003placeholderText, str004ParaStyleId);

            // Appended only after every GeneratePlaceholdersContent call has added its part to the
            // shared collection.
            glossaryDocument1.Append(docParts);

            // Assigning the root replaces any glossary content the part already held.
            glossaryDocumentPart.GlossaryDocument = glossaryDocument1;
        }

        /// <summary>
        /// Builds one placeholder doc part and appends it to the shared docParts, which must
        /// already exist. Its properties give the name, a "Default" category in the Placeholder
        /// gallery, type sdtPlaceholder, content behavior and the id. Its body is one paragraph in
        /// the given style whose run holds the prompt text in the "Placeholder" character style.
        /// </summary>
        private static void GeneratePlaceholdersContent(string strDocPartName, string strDocPartID, string strPlaceholder, string strParagraphStyleID)
        {
            docPart = new DocPart();

            docPartProperties = new DocPartProperties();
            docPartName = new DocPartName() { Val = strDocPartName };

            category = new Category();
            name = new Name() { Val = "Default" };
            // The Placeholder gallery together with type sdtPlaceholder marks this part as
            // placeholder text for content controls rather than as an insertable building block.
            gallery = new Gallery() { Val = DocPartGalleryValues.Placeholder };

            category.Append(name);
            category.Append(gallery);

            docPartTypes = new DocPartTypes();
            docPartType = new DocPartType() { Val = DocPartValues.SdtPlaceholder };

            docPartTypes.Append(docPartType);

            behaviors = new Behaviors();
            behavior = new Behavior() { Val = DocPartBehaviorValues.Content };

            behaviors.Append(behavior);

            docPartId = new DocPartId() { Val = strDocPartID };

            // Appended in name, category, types, behaviors, id order, the sequence in which these
            // children are written out.
            docPartProperties.Append(docPartName);
            docPartProperties.Append(category);
            docPartProperties.Append(docPartTypes);
            docPartProperties.Append(behaviors);
            docPartProperties.Append(docPartId);

            docPartBody = new DocPartBody();

            paragraphDocPart = new Paragraph() { RsidParagraphAddition = "00E27379", RsidParagraphProperties = "008E5CC3", RsidRunAdditionDefault = "008E5CC3" };

            paragraphPropertiesDocPart = new ParagraphProperties();
            paragraphStyleIdDocPart = new ParagraphStyleId() { Val = strParagraphStyleID };
            paragraphPropertiesDocPart.Append(paragraphStyleIdDocPart);

            runDocPart = new Run();

            runPropertiesDocPart = new RunProperties();
            // Matches the run style of the content controls, so the prompt and the filled-in value
            // use the same character style.
            runStyleDocPart = new RunStyle() { Val = "Placeholder" };

            runPropertiesDocPart.Append(runStyleDocPart);

            textDocPart = new Text();
            textDocPart.Text = strPlaceholder;

            runDocPart.Append(runPropertiesDocPart);
            runDocPart.Append(textDocPart);

            paragraphDocPart.Append(paragraphPropertiesDocPart);
            paragraphDocPart.Append(runDocPart);

            docPartBody.Append(paragraphDocPart);

            docPart.Append(docPartProperties);
            docPart.Append(docPartBody);

            // Adds the part to the shared collection rather than returning it. Calls therefore
            // accumulate until the glossary method appends docParts.
            docParts.Append(docPart);
        }

        #endregion
    }
}
