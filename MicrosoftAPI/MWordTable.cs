/*
 * Builds Open XML Word tables from the program's own table descriptions. GenerateTable turns an
 * MWordTableItem into a complete table: it sets the table properties, builds a grid whose widths
 * are scaled from percentages, and gives every cell one paragraph filled by MWordText.GenerateRun.
 * It then applies merges by editing cells it has already built. CreateNewTable returns an empty
 * shell with a percent width, an optional floating position and an empty grid, and
 * GenerateTextToCell fills a caller's cell with one styled paragraph. Widths are converted with
 * MWordBase.GetDxaFromCm, and bookmark ids come from MWordBase.GetNextId.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Wordprocessing;

namespace MicrosoftAPI
{
    public class MWordTable
    {
        /// <summary>
        /// Widths in MWTableItem are read as percentages of a fixed 18 cm span. CellTexts is read
        /// column by column and must hold at least RowCount × ColCount entries. ColWidths needs
        /// ColCount entries.
        /// </summary>
        public static Table GenerateTable(string strGridStyleID, string strStyleID, MWordTableItem MWTableItem)
        {
            /* 페이지 여백이 정해져서 인쇄 가능 영역의 폭이 정해짐.(proportion) */
            int proportion = 18;

            Table table = new Table();
            TableProperties tableProperties1 = new TableProperties();
            TableStyle tableStyle1 = new TableStyle() { Val = strGridStyleID };
            // TableWidth is a percentage, so a TableWidth of 50 gives 18 × 50 × 0.01 = 9 cm before
            // conversion to twentieths of a point.
            float fTotalWidth = proportion * MWTableItem.TableWidth * 0.01f;
            float fdxp_TotalWidth = MWordBase.GetDxaFromCm(fTotalWidth);
            // Values are rounded to whole numbers with the invariant culture, so the attribute
            // never contains a culture-specific decimal separator.
            TableWidth tableWidth1 = new TableWidth() { Width = fdxp_TotalWidth.ToString("0", System.Globalization.CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Dxa };

            // Default left and right cell padding is zero, so the grid widths below are the full
            // column widths.
            TableCellMarginDefault cellMargin = new TableCellMarginDefault();
            TableCellLeftMargin marginLeft = new TableCellLeftMargin() { Width = 0, Type = TableWidthValues.Dxa };
            TableCellRightMargin marginRight = new TableCellRightMargin() { Width = 0, Type = TableWidthValues.Dxa };

            cellMargin.Append(marginLeft);
            cellMargin.Append(marginRight);

            tableProperties1.Append(tableStyle1);
            tableProperties1.Append(tableWidth1);
            tableProperties1.Append(cellMargin);
            table.Append(tableProperties1);

            TableGrid tableGrid1 = new TableGrid();
            // One GridColumn per column, using the same scaling as the table width; the per-cell
            // widths later repeat this calculation.
            for (int nC = 0; nC < MWTableItem.ColCount; ++nC)
            {
                float fWidth = proportion * MWTableItem.ColWidths[nC] * 0.01f;
                float fdxp_Width = MWordBase.GetDxaFromCm(fWidth);
                GridColumn gridColumn1 = new GridColumn() { Width = fdxp_Width.ToString("0", System.Globalization.CultureInfo.InvariantCulture) };
                tableGrid1.Append(gridColumn1);
            }
            table.Append(tableGrid1);

            for (int nR = 0; nR < MWTableItem.RowCount; ++nR)
            {
                // Every row carries the same fixed revision id strings.
                TableRow tableRow1 = new TableRow() { RsidTableRowAddition = "000711C0", RsidTableRowProperties = "000711C0" };

                for(int nC = 0; nC < MWTableItem.ColCount; ++nC)
                {
                    float fWidth = proportion * MWTableItem.ColWidths[nC] * 0.01f;
                    float fdxp_Width = MWordBase.GetDxaFromCm(fWidth);
                    TableCell tableCell1 = new TableCell();

                    TableCellProperties tableCellProperties1 = new TableCellProperties();
                    TableCellWidth tableCellWidth1 = new TableCellWidth() { Width = fdxp_Width.ToString("0", System.Globalization.CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Dxa };
                    tableCellProperties1.Append(tableCellWidth1);

                    Paragraph paragraph1 = new Paragraph();
                    // Every cell gets a bookmark with the same name; its id is the document's next one.
                    string strBookmarkId = MWordBase.GetNextId().ToString();
                    BookmarkStart bookmarkStart1 = new BookmarkStart() { Name = "_GoBack", Id = strBookmarkId };
                    BookmarkEnd bookmarkEnd1 = new BookmarkEnd() { Id = strBookmarkId };

                    // Texts are stored column-major. With RowCount 3, the cell at row 1, column 2
                    // reads entry 1 + 2 × 3 = 7.
                    int nTextIndex = nR + (nC * MWTableItem.RowCount);
                    ParagraphProperties paragraphProperties1 = new ParagraphProperties();
                    ParagraphStyleId paragraphStyleId1 = new ParagraphStyleId() { Val = strStyleID };
                    Run run1 = new Run();

                    JustificationValues eJust;
                    switch (MWTableItem.CellTexts[nTextIndex].Align)
                    {
                        case (int)MWordTableItem.ALIGN.eCenter:
                            eJust = JustificationValues.Center;
                            break;
                        case (int)MWordTableItem.ALIGN.eRight:
                            eJust = JustificationValues.Right;
                            break;
                        // eNone maps to justified text (Both) rather than to left alignment.
                        case (int)MWordTableItem.ALIGN.eNone:
                            eJust = JustificationValues.Both;
                            break;
                        case (int)MWordTableItem.ALIGN.eLeft:
                        // Any value other than the four listed, including eLeft, falls back to
                        // left alignment.
                        default:
                            eJust = JustificationValues.Left;
                            break;
                    }
                    Justification justification1 = new Justification() { Val = eJust };

                    // The style and justification are appended before GenerateRun, which puts its
                    // tab stops between them.
                    paragraphProperties1.Append(paragraphStyleId1);
                    paragraphProperties1.Append(justification1);

                    paragraph1.Append(paragraphProperties1);
                    // Paragraph order is properties, bookmark start, the run, then bookmark end,
                    // so the bookmark encloses the cell text.
                    paragraph1.Append(bookmarkStart1);
                    paragraph1.Append(run1);
                    // The run is appended before GenerateRun fills it. The same paragraph
                    // properties are passed by reference so that GenerateRun can add to them.
                    MWordText.GenerateRun(ref run1, MWTableItem.CellTexts[nTextIndex].Text, ref paragraphProperties1);
                    paragraph1.Append(bookmarkEnd1);

                    tableCell1.Append(tableCellProperties1);
                    tableCell1.Append(paragraph1);

                    tableRow1.Append(tableCell1);
                }

                table.Append(tableRow1);
            }

            // Merges run after all rows exist, because they look up cells by row and column index
            // in the finished table.
            for (int nMC = 0; nMC < MWTableItem.MergedCells.Count; ++nMC)
            {
                int nStartCol = MWTableItem.MergedCells[nMC].StartCol;
                int nStartRow = MWTableItem.MergedCells[nMC].StartRow;
                int nEndCol = MWTableItem.MergedCells[nMC].EndCol;
                int nEndRow = MWTableItem.MergedCells[nMC].EndRow;

                try
                {
                    // The text of the merge's bottom-right cell is read first. It comes from the
                    // first Text of the first Run of the cell's first paragraph.
                    TableRow tableRow1 = table.Elements<TableRow>().ElementAt(nEndRow);
                    TableCell tableCell1 = tableRow1.Elements<TableCell>().ElementAt(nEndCol);
                    Paragraph paragraph1 = tableCell1.Elements<Paragraph>().First();
                    Run run1 = paragraph1.Elements<Run>().First();
                    Text text1 = run1.Elements<Text>().First();
                    string strText = text1.Text;

                    // That text overwrites the top-left cell's text, so the merged block shows the
                    // bottom-right cell's content.
                    tableRow1 = table.Elements<TableRow>().ElementAt(nStartRow);
                    tableCell1 = tableRow1.Elements<TableCell>().ElementAt(nStartCol);
                    paragraph1 = tableCell1.Elements<Paragraph>().First();
                    run1 = paragraph1.Elements<Run>().First();
                    text1 = run1.Elements<Text>().First();
                    text1.Text = strText;

                    // Every cell in the range gets both merge marks. For rows 0–1 and columns 0–1,
                    // (0,0) is Restart/Restart, (0,1) is horizontal Continue/vertical Restart,
                    // (1,0) is horizontal Restart/vertical Continue, and (1,1) is
                    // Continue/Continue.
                    for (int nR = nStartRow; nR <= nEndRow; ++nR)
                    {
                        tableRow1 = table.Elements<TableRow>().ElementAt(nR);
                        for (int nC = nStartCol; nC <= nEndCol; ++nC)
                        {
                            tableCell1 = tableRow1.Elements<TableCell>().ElementAt(nC);
                            VerticalMerge verticalMerge1 = new VerticalMerge() { Val = nR == nStartRow ? MergedCellValues.Restart : MergedCellValues.Continue };
                            HorizontalMerge horizontalMerge1 = new HorizontalMerge() { Val = nC == nStartCol ? MergedCellValues.Restart : MergedCellValues.Continue };
                            // The merge marks go into the cell's existing properties, after the
                            // width appended when the cell was built.
                            TableCellProperties tableCellProperties1 = tableCell1.Elements<TableCellProperties>().First();
                            tableCellProperties1.Append(horizontalMerge1);
                            tableCellProperties1.Append(verticalMerge1);
                        }
                    }
                }
                catch(Exception)
                {

                }
            }

            return table;
        }

        /// <summary>
        /// All widths and offsets are passed through as given. p_strWidth is written as a
        /// percent-type width string and is not scaled here.
        /// </summary>
        public static Table CreateNewTable(
            string p_strWidth = "", 
            int p_nLeftFromText = 0,
            int p_nRightFromText = 0,
            HorizontalAnchorValues p_eHorizontalAnchor = HorizontalAnchorValues.Margin,
            HorizontalAlignmentValues p_eTablePositionXAlignment = HorizontalAlignmentValues.Left,
            int p_nTablePositionY = 0, int p_nWidthLeft = 0, int p_nWidthRight = 0)
        {
            Table tblNew = new Table();
            TableProperties tblProperties = new TableProperties();

            // Floating position properties are added only for a positive vertical position. With
            // zero or less the table stays inline, and the other position parameters are ignored.
            if (p_nTablePositionY > 0)
            {
                TablePositionProperties tblPosition = new TablePositionProperties()
                {
                    LeftFromText = (short)p_nLeftFromText,
                    RightFromText = (short)p_nRightFromText,
                    HorizontalAnchor = p_eHorizontalAnchor,
                    TablePositionXAlignment = p_eTablePositionXAlignment,
                    TablePositionY = p_nTablePositionY
                };
                tblProperties.Append(tblPosition);
            }

            TableWidth tblTableWidth = new TableWidth() { Width = p_strWidth, Type = TableWidthUnitValues.Pct };

            TableCellMarginDefault tblCellMarginDefault = new TableCellMarginDefault();
            // Cell margins are cast to short and use dxa units, unlike the percent-based table
            // width.
            TableCellLeftMargin tblCellLeftMargin = new TableCellLeftMargin() { Width = (short)p_nWidthLeft, Type = TableWidthValues.Dxa };
            TableCellRightMargin tblCellRightMargin = new TableCellRightMargin() { Width = (short)p_nWidthRight, Type = TableWidthValues.Dxa };
            
            tblCellMarginDefault.Append(tblCellLeftMargin);
            tblCellMarginDefault.Append(tblCellRightMargin);

            // Fixed look flags: first-row and first-column formatting on, last row and last column
            // off, horizontal banding on, vertical banding off.
            TableLook tblTableLook = new TableLook() { Val = "04A0", FirstRow = true, LastRow = false, FirstColumn = true, LastColumn = false, NoHorizontalBand = false, NoVerticalBand = true };


            tblProperties.Append(tblTableWidth);
            tblProperties.Append(tblCellMarginDefault);
            tblProperties.Append(tblTableLook);


            tblNew.Append(tblProperties);
            // The grid is left empty, so the caller must add GridColumn elements matching the
            // cells it creates.
            tblNew.Append(new TableGrid());

            return tblNew;
        }

        /// <summary>
        /// Appends properties and one paragraph to the given cell, adding to whatever the cell
        /// already contains.
        /// </summary>
        public static void GenerateTextToCell(ref TableCell cell, string strText, string styleID, JustificationValues eJust, int CellWidth)
        {
            TableCellProperties tableCellProperties3 = new TableCellProperties();
            // The width number is written with type Auto, so it is stored but its unit is not
            // fixed to dxa as in GenerateTable.
            TableCellWidth tableCellWidth = new TableCellWidth() { Width = CellWidth.ToString(System.Globalization.CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Auto };
            tableCellProperties3.Append(tableCellWidth);


            Paragraph paragraph1 = new Paragraph();
            ParagraphProperties paragraphProperties1 = new ParagraphProperties();
            ParagraphStyleId paragraphStyleId1 = new ParagraphStyleId() { Val = styleID };
            Justification justification1 = new Justification() { Val = eJust };

            paragraphProperties1.Append(paragraphStyleId1);
            paragraphProperties1.Append(justification1);

            // The two proofing markers bracket the run as spell-check start and end marks; the run
            // sits between them.
            ProofError proofError1 = new ProofError() { Type = ProofingErrorValues.SpellStart };
            Run run1 = new Run();
            ProofError proofError2 = new ProofError() { Type = ProofingErrorValues.SpellEnd };


            paragraph1.Append(paragraphProperties1);
            paragraph1.Append(proofError1);
            paragraph1.Append(run1);
            // As in GenerateTable, the run is attached before GenerateRun fills it, and the
            // paragraph properties are shared by reference.
            MWordText.GenerateRun(ref run1, strText, ref paragraphProperties1);
            paragraph1.Append(proofError2);

            cell.Append(tableCellProperties3);
            cell.Append(paragraph1);

        }
    }
}
