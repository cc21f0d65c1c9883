/*
 * Builds an inline scatter chart for a Word document from the MWordGraphItem set through SetGraph,
 * using only its first series. GenerateGraph drives the flow: GenerateSpreadSheet writes the
 * series to a temporary .xlsx, GenerateEmbeddedPackagePartContent copies that file into the
 * embedded package part, DeleteSpreadSheet removes it, and GenerateChartPartContent fills the
 * chart part, whose formulas point back into the workbook's Sheet1. While the chart is built,
 * FillGraphData records each column's largest positive value in static fields that
 * AddGraphGridLine and SetYDivision later read to size the axes. For that reason the X and Y data
 * must be filled before the axes are added. All state, including the current graph and the scratch
 * DrawingML objects, lives in static fields shared by every call.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Drawing.Charts;
using S = DocumentFormat.OpenXml.Spreadsheet;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using WP = DocumentFormat.OpenXml.Wordprocessing;
using System.Globalization;


namespace MicrosoftAPI
{
    /// <summary>
    /// Every member is static and the graph to render is held in the graph field rather than passed
    /// along, so SetGraph must be called before GenerateGraph.
    /// </summary>
    class MWordGraph
    {
        /// <summary>
        /// Selects which half of each point a helper works on: XValues means spreadsheet column A
        /// and the bottom axis, YValues means column B and the left axis.
        /// </summary>
        public enum GraphDataType
        {
            XValues,
            YValues
        };

        #region staticvariables

        /// <summary>
        /// Largest positive X value found by the last FillGraphData call for X. It stays 0 when
        /// every value is zero or negative, because the scan starts from 0, and AddGraphGridLine
        /// reads it to set the X axis maximum.
        /// </summary>
        static float m_fMaxValueX = 0;
        /// <summary>
        /// Largest positive Y value from the last FillGraphData call for Y, read by
        /// AddGraphGridLine for the axis maximum and by SetYDivision for the division count.
        /// </summary>
        static float m_fMaxValueY = 0;
        /// <summary>
        /// Number of Y axis divisions written by SetYDivision; AddGraphGridLine divides the rounded
        /// Y maximum by it to get the major unit.
        /// </summary>
        static int m_nAxisYDivision = 0;

        #endregion //staticvariables

        #region graphobjs

        /// <summary>
        /// Graph being rendered, set by SetGraph. GenerateGraph returns null while it is null, but
        /// the other public methods read it without checking.
        /// </summary>
        static MWordGraphItem graph;

        /// <summary>
        /// Scratch DrawingML objects shared between methods. Each use assigns a fresh instance
        /// before appending it, which matters because an Open XML element that already has a parent
        /// cannot be appended to a second one.
        /// </summary>
        static Formula formula;
        static PointCount pointCount;
        static NumericValue numericValue;
        static ChartShapeProperties chartShapeProperties;
        static A.Outline outline;
        static A.SolidFill solidFill;
        static A.RgbColorModelHex rgbColorModelHex;
        static A.Round round;
        static A.EffectList effectList;
        static A.BodyProperties bodyProperties;
        static A.ListStyle listStyle;
        static A.Paragraph paragraphDraw;
        static A.ParagraphProperties paragraphPropertiesDraw;
        static A.DefaultRunProperties defaultRunProperties;
        static A.SchemeColor schemeColor;
        static A.LuminanceModulation luminanceModulation;
        static A.LuminanceOffset luminanceOffset;
        static A.LatinFont latinFont;
        static A.EastAsianFont eastAsianFont;
        static A.ComplexScriptFont complexScriptFont;
        static Overlay overlay;
        static A.NoFill noFill;
        static A.NoFill noFillOutLine;
        static TextProperties textProperties;
        static A.EndParagraphRunProperties endParagraphRunProperties;

        #endregion //graphobjs

        /// <summary>
        /// The stored graph stays in effect for every later Generate call until SetGraph is called
        /// again.
        /// </summary>
        public static void SetGraph(MWordGraphItem gr)
        {
            graph = gr;
        }

        /// <summary>
        /// Produces the Word paragraph that shows the chart and fills both parts passed in. The
        /// order matters: the workbook file must exist before it is fed into embeddedPackagePart,
        /// and it is deleted right after. strEmbeddedPackagePartID and strChartID are the
        /// relationship IDs that the chart's external data and the drawing's chart reference use to
        /// find those parts. nGraph goes into the temporary file name.
        /// </summary>
        public static WP.Paragraph GenerateGraph(ref EmbeddedPackagePart embeddedPackagePart, ref ChartPart chartPart, int nGraph, string strEmbeddedPackagePartID, string strChartID)
        {
            // Without a graph nothing is generated, no part is touched, and the caller gets null.
            if (graph != null)
            {
                //Generate the spreadsheet
                string strPath = GenerateSpreadSheet(nGraph);

                //Generate data for the embedded package part 
                GenerateEmbeddedPackagePartContent(ref embeddedPackagePart, strPath);
                // Once its bytes are in the package part the temporary file is no longer needed.
                // The boolean result is ignored, so a failed delete leaves the file in the temp
                // folder without raising an error.
                DeleteSpreadSheet(strPath);

                //Generate the chart
                GenerateChartPartContent(ref chartPart, strEmbeddedPackagePartID, nGraph);

                //Generate the graphframe
                WP.Paragraph retval = new WP.Paragraph();
                WP.Run run = new WP.Run();

                // The single run carries NoProof so Word's proofing tools skip the drawing.
                WP.RunProperties runProperties = new WP.RunProperties();
                WP.NoProof noProof = new WP.NoProof();
                // This language tag applies to the Word run only; the chart text gets its own
                // language settings inside the chart part.
                WP.Languages languages2 = new WP.Languages() { EastAsia = "hu-HU" };

                runProperties.Append(noProof);
                runProperties.Append(languages2);

                WP.Drawing drawing = new WP.Drawing();


                // Graph sizes are given in millimetres, while DrawingML extents use EMU, with
                // 36000 EMU per millimetre.
                int emu = 36000; //1 mm in EMU
                // Margin in millimetres taken from each side of the width; the height keeps its
                // full size.
                int border = 15;
                // Example: Width 180 and Height 100 give (180 - 30) * 36000 = 5,400,000 EMU wide
                // and 3,600,000 EMU high. The parenthesised result is cast to long before the
                // multiplication by emu, so the product is computed in 64-bit arithmetic.
                long width = (long)(graph.Width - 2 * border) * emu;
                long height = (long)graph.Height* emu;

                // An inline drawing sits in the text flow like a character, so all four distances
                // to surrounding text are zero.
                DW.Inline inline1 = new DW.Inline() { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U };
                DW.Extent extent1 = new DW.Extent() { Cx = width, Cy = height };
                DW.EffectExtent effectExtent1 = new DW.EffectExtent() { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L };
                // The docPr element needs an id, which comes from MWordBase.GetNextId(); the graph
                // name becomes the shape name.
                DW.DocProperties docProperties1 = new DW.DocProperties() { Id = MWordBase.GetNextId(), Name = graph.Name };
                DW.NonVisualGraphicFrameDrawingProperties nonVisualGraphicFrameDrawingProperties1 = new DW.NonVisualGraphicFrameDrawingProperties();

                A.Graphic graphic1 = new A.Graphic();
                graphic1.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
                // This URI tells the reader that the graphic data is a chart, so the child chart
                // reference's r:id is resolved as a relationship to a chart part.
                A.GraphicData graphicData1 = new A.GraphicData() { Uri = "http://schemas.openxmlformats.org/drawingml/2006/chart" };

                // strChartID must be the relationship ID of chartPart from the part that will hold
                // this paragraph, or Word cannot find the chart.
                ChartReference chartReference1 = new ChartReference() { Id = strChartID };
                chartReference1.AddNamespaceDeclaration("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");
                chartReference1.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");

                graphicData1.Append(chartReference1);

                graphic1.Append(graphicData1);

                // Children of the inline element go in schema order: extent, effect extent, doc
                // properties, frame properties, then the graphic.
                inline1.Append(extent1);

                inline1.Append(effectExtent1);

                inline1.Append(docProperties1);

                inline1.Append(nonVisualGraphicFrameDrawingProperties1);

                inline1.Append(graphic1);

                drawing.Append(inline1);

                run.Append(runProperties);
                run.Append(drawing);

                retval.Append(run);

                return retval;
            }

            return null;
        }

        /// <summary>
        /// Writes the graph's first series to a temporary workbook and returns its full path. Row 1
        /// holds the axis titles, and each point takes one later row with X in column A and Y in
        /// column B, so n points fill rows 2 to n + 1. FillGraphData's ranges and the series title
        /// formula Sheet1!$B$1 rely on exactly this layout and on the sheet name.
        /// </summary>
        public static string GenerateSpreadSheet(int nGraph)
        {
            string strPath = System.IO.Path.GetTempPath();
            // The graph number keeps different graphs' files apart; for example, 3 gives
            // SpreadSheetTemp3.xlsx in the user's temp folder.
            string sTemp = "SpreadSheetTemp" + nGraph.ToString() + ".xlsx";
            strPath = strPath + sTemp;

            // Create a spreadsheet document by supplying the filepath.
            // By default, AutoSave = true, Editable = true, and Type = xlsx.
            using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Create(strPath, SpreadsheetDocumentType.Workbook))
            {
                // Create workbook part
                WorkbookPart workbookpart = spreadSheet.AddWorkbookPart();
                WorksheetPart worksheetpart = workbookpart.AddNewPart<WorksheetPart>();
                S.Workbook workbook = new S.Workbook();
                S.FileVersion fileversion = new S.FileVersion();
                fileversion.ApplicationName = "Microsoft Office Excel";

                // Create document contents.
                S.Worksheet worksheet = new S.Worksheet();
                // The row, cell and value variables are reused for every cell, each time holding a
                // new instance.
                S.Row row;
                S.Cell cell;
                S.CellValue cellvalue;

                S.SheetData sheetdata = new S.SheetData();

                // Spreadsheet rows are 1-based. i carries the current row index and also builds
                // the A and B cell references.
                uint i = 1; //row
                //first row: titles
                row = new S.Row { RowIndex = i };

                cell = new S.Cell();
                cell.CellReference = "A" + i.ToString();
                // Titles go in as String-typed cells holding the text directly, so the workbook
                // needs no shared string table.
                cell.DataType = new EnumValue<S.CellValues>(S.CellValues.String);
                cellvalue = new S.CellValue(graph.AxisXText);
                cell.CellValue = cellvalue;
                row.Append(cell);

                cell = new S.Cell();
                cell.CellReference = "B" + i.ToString();
                cell.DataType = new EnumValue<S.CellValues>(S.CellValues.String);
                cellvalue = new S.CellValue(graph.AxisYText);
                cell.CellValue = cellvalue;

                row.Append(cell);
                sheetdata.Append(row);

                ++i; //next row

                // The count comes from ValuesX, and ValuesY is read with the same index, so
                // Series[0] must exist and ValuesY must have at least as many entries. An empty
                // series writes only the title row.
                int nSize = graph.Series[0].ValuesX.Count;
                float f1, f2;

                // One row per point, starting at row 2: X goes in column A and Y in column B.
                for (int j = 0; j < nSize; ++j)
                {
                    f1 = graph.Series[0].ValuesX[j];
                    f2 = graph.Series[0].ValuesY[j];
                    row = new S.Row { RowIndex = i };

                    cell = new S.Cell();
                    cell.CellReference = "A" + i.ToString();
                    cell.DataType = new EnumValue<S.CellValues>(S.CellValues.Number);
                    // Invariant culture keeps a dot as decimal separator whatever the thread
                    // culture is, writing 2.5 and not 2,5, which is the form spreadsheet cell
                    // values use.
                    cellvalue = new S.CellValue(f1.ToString(CultureInfo.InvariantCulture));
                    cell.CellValue = cellvalue;
                    row.Append(cell);

                    cell = new S.Cell();
                    cell.CellReference = "B" + i.ToString();
                    cell.DataType = new EnumValue<S.CellValues>(S.CellValues.Number);
                    cellvalue = new S.CellValue(f2.ToString(CultureInfo.InvariantCulture));
                    cell.CellValue = cellvalue;
                    row.Append(cell);

                    sheetdata.Append(row);

                    ++i;
                }

                worksheet.Append(sheetdata);

                worksheetpart.Worksheet = worksheet;

                // Create the Sheets class and add the part containing the data,
                S.Sheets sheets = new S.Sheets();
                S.Sheet sheet = new S.Sheet();
                // The chart's formulas refer to Sheet1, so this name can only change together with
                // them.
                sheet.Name = "Sheet1";
                sheet.SheetId = 1;

                // Retrieve a reference to the workbook part.
                sheet.Id = spreadSheet.WorkbookPart.GetIdOfPart(worksheetpart);

                // Append a new worksheet and associate it with the workbook
                sheets.Append(sheet);

                workbook.Append(fileversion);
                workbook.Append(sheets);

                spreadSheet.WorkbookPart.Workbook = workbook;
                // Saving and closing before the method returns leaves a complete file on disk for
                // GenerateEmbeddedPackagePartContent to read.
                spreadSheet.WorkbookPart.Workbook.Save();
                spreadSheet.Close();
            }

            return strPath;
        }

        /// <summary>
        /// Fills chartPart with a one-series scatter chart drawn as lines, with two value axes and
        /// a link to the embedded workbook. FillGraphData must run for X and for Y before
        /// AddGraphGridLine, because the axes are sized from the maxima that FillGraphData leaves
        /// in the static fields.
        /// </summary>
        public static void GenerateChartPartContent(ref ChartPart chartPart, string strEmbeddedID, int nGraph)
        {
            ChartSpace chartSpace = new ChartSpace();
            chartSpace.AddNamespaceDeclaration("c", "http://schemas.openxmlformats.org/drawingml/2006/chart");
            chartSpace.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            chartSpace.AddNamespaceDeclaration("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            
            Date1904 date1904 = new Date1904() { Val = false };

            EditingLanguage editingLanguage = new EditingLanguage() { Val = "hu-HU" };

            RoundedCorners roundedCorners = new RoundedCorners() { Val = false };
                                                                                      
            // Readers that understand the c14 namespace take the choice with style 102; all other
            // readers take the fallback with style 2.
            AlternateContent alternateContent = new AlternateContent();
            alternateContent.AddNamespaceDeclaration("mc", "http://schemas.openxmlformats.org/markup-compatibility/2006");

            AlternateContentChoice alternateContentChoice = new AlternateContentChoice() { Requires = "c14" };
            alternateContentChoice.AddNamespaceDeclaration("c14", "http://schemas.microsoft.com/office/drawing/2007/8/2/chart");

            DocumentFormat.OpenXml.Office2010.Drawing.Charts.Style style = new DocumentFormat.OpenXml.Office2010.Drawing.Charts.Style() { Val = 102 };

            alternateContentChoice.Append(style);

            AlternateContentFallback alternateContentFallback = new AlternateContentFallback();
            Style style2 = new Style() { Val = 2 };

            alternateContentFallback.Append(style2);

            alternateContent.Append(alternateContentChoice);
            alternateContent.Append(alternateContentFallback);

            Chart chart = new Chart();
            // The automatic chart title is suppressed, so the series name only appears in the
            // series text.
            AutoTitleDeleted autoTitleDeleted = new AutoTitleDeleted() { Val = true };
            
            //sometimes index and order are different (bubble charts)
            PlotArea plotArea = new PlotArea();
            Layout layout = new Layout();
            ScatterChart scatterChart = new ScatterChart();
            ScatterStyle scatterStyle = new ScatterStyle() { Val = ScatterStyleValues.Line };
            VaryColors varyColors = new VaryColors() { Val = false };
            ScatterChartSeries scatterChartSeries = new ScatterChartSeries();
            // Index and order 0 belong to the only series in the chart.
            Index index = new Index() { Val = 0U };
            Order order = new Order() { Val = 0U };
            SeriesText seriesText = new SeriesText();
            StringReference stringReference = new StringReference();

            // The series title points at B1, the Y axis title cell, and the same text is cached so
            // the chart can show it without opening the workbook.
            formula = new Formula();
            formula.Text = "Sheet1!$B$1";

            StringCache stringCache = new StringCache();

            pointCount = new PointCount() { Val = 1U };

            StringPoint stringPoint = new StringPoint() { Index = 0U };
            numericValue = new NumericValue();
            numericValue.Text = graph.AxisYText;

            stringPoint.Append(numericValue);

            stringCache.Append(pointCount);
            stringCache.Append(stringPoint);

            stringReference.Append(formula);
            stringReference.Append(stringCache);
            seriesText.Append(stringReference);

            chartShapeProperties = new ChartShapeProperties();
            // Series line: red, 19050 EMU wide (1.5 pt at 12700 EMU per point), with round caps
            // and round joins.
            outline = new A.Outline() { Width = 19050, CapType = A.LineCapValues.Round };
            solidFill = new A.SolidFill();
            rgbColorModelHex = new A.RgbColorModelHex() { Val = "FF0000" };

            solidFill.Append(rgbColorModelHex);
            round = new A.Round();

            outline.Append(solidFill);
            outline.Append(round);
            effectList = new A.EffectList();

            chartShapeProperties.Append(outline);
            chartShapeProperties.Append(effectList);

            Marker marker = new Marker();
            Symbol symbol = new Symbol() { Val = MarkerStyleValues.Picture };
            marker.Append(symbol);

            XValues xValues = new XValues();

            NumberReference numberReference1 = new NumberReference();

            // Both calls take the first series only. Besides filling the references, they set
            // m_fMaxValueX and m_fMaxValueY for the axes built further down.
            FillGraphData(ref numberReference1, graph.Series[0], GraphDataType.XValues);

            xValues.Append(numberReference1);

            YValues yValues = new YValues();
            
            NumberReference numberReference2 = new NumberReference();

            FillGraphData(ref numberReference2, graph.Series[0], GraphDataType.YValues);

            yValues.Append(numberReference2);

            Smooth smooth = new Smooth() { Val = false };

            scatterChartSeries.Append(index);
            scatterChartSeries.Append(order);
            scatterChartSeries.Append(seriesText);
            scatterChartSeries.Append(chartShapeProperties);
            scatterChartSeries.Append(marker);
            scatterChartSeries.Append(xValues);
            scatterChartSeries.Append(yValues);
            scatterChartSeries.Append(smooth);

            DataLabels dataLabels = new DataLabels();
            ShowLegendKey showLegendKey = new ShowLegendKey() { Val = false };
            ShowValue showValue = new ShowValue() { Val = false };
            ShowCategoryName showCategoryName = new ShowCategoryName() { Val = false };
            ShowSeriesName showSeriesName = new ShowSeriesName() { Val = false };
            ShowPercent showPercent = new ShowPercent() { Val = false };
            ShowBubbleSize showBubbleSize = new ShowBubbleSize() { Val = false };

            dataLabels.Append(showLegendKey);
            dataLabels.Append(showValue);
            dataLabels.Append(showCategoryName);
            dataLabels.Append(showSeriesName);
            dataLabels.Append(showPercent);
            dataLabels.Append(showBubbleSize);

            // These two IDs link the scatter chart to its axes. AddGraphGridLine gives the X axis
            // 190757920 and the Y axis 190758312, each naming the other as its crossing axis, so
            // the numbers must stay in step.
            AxisId axisId1 = new AxisId() { Val = 190757920U };
            AxisId axisId2 = new AxisId() { Val = 190758312U };

            scatterChart.Append(scatterStyle);
            scatterChart.Append(varyColors);
            scatterChart.Append(scatterChartSeries);
            scatterChart.Append(dataLabels);
            scatterChart.Append(axisId1);
            scatterChart.Append(axisId2);

            plotArea.Append(layout);
            plotArea.Append(scatterChart);

            ValueAxis valueAxis1 = new ValueAxis();
            // X axis first, then Y, matching the order of the axis IDs above; each call reads the
            // maximum that FillGraphData stored for its column.
            AddGraphGridLine(ref valueAxis1, GraphDataType.XValues);
            plotArea.Append(valueAxis1);

            ValueAxis valueAxis2 = new ValueAxis();
            AddGraphGridLine(ref valueAxis2, GraphDataType.YValues);
            plotArea.Append(valueAxis2);
            

            // The plot area has neither a background fill nor a border.
            ShapeProperties shapeProperties3 = new ShapeProperties();

            noFill = new A.NoFill();

            outline = new A.Outline();
            noFillOutLine = new A.NoFill();

            outline.Append(noFillOutLine);
            effectList = new A.EffectList();

            shapeProperties3.Append(noFill);
            shapeProperties3.Append(outline);
            shapeProperties3.Append(effectList);

            plotArea.Append(shapeProperties3);

            PlotVisibleOnly plotVisibleOnly = new PlotVisibleOnly() { Val = true };
            DisplayBlanksAs displayBlanksAs = new DisplayBlanksAs() { Val = DisplayBlanksAsValues.Gap };
            ShowDataLabelsOverMaximum showDataLabelsOverMaximum = new ShowDataLabelsOverMaximum() { Val = false };

            chart.Append(autoTitleDeleted);
            chart.Append(plotArea);
            chart.Append(plotVisibleOnly);
            chart.Append(displayBlanksAs);
            chart.Append(showDataLabelsOverMaximum);

            // The chart space background uses the theme's Background1 colour and has no border.
            ShapeProperties shapeProperties4 = new ShapeProperties();
            solidFill = new A.SolidFill();
            schemeColor = new A.SchemeColor() { Val = A.SchemeColorValues.Background1 };

            solidFill.Append(schemeColor);

            outline = new A.Outline();
            noFillOutLine = new A.NoFill();

            outline.Append(noFillOutLine);

            effectList = new A.EffectList();

            shapeProperties4.Append(solidFill);
            shapeProperties4.Append(outline);
            shapeProperties4.Append(effectList);
            // Default text properties for the whole chart, tagged with the same language as the
            // rest of the chart.
            textProperties = new TextProperties();

            bodyProperties = new A.BodyProperties();
            listStyle = new A.ListStyle();
            paragraphDraw = new A.Paragraph();
            paragraphPropertiesDraw = new A.ParagraphProperties();
            defaultRunProperties = new A.DefaultRunProperties();

            paragraphPropertiesDraw.Append(defaultRunProperties);
            endParagraphRunProperties = new A.EndParagraphRunProperties() { Language = "hu-HU" };

            paragraphDraw.Append(paragraphPropertiesDraw);
            paragraphDraw.Append(endParagraphRunProperties);

            textProperties.Append(bodyProperties);
            textProperties.Append(listStyle);
            textProperties.Append(paragraphDraw);

            // strEmbeddedID must be the relationship ID of the embedded workbook from this chart
            // part; it is the link that lets the chart's data be edited.
            ExternalData externalData = new ExternalData() { Id = strEmbeddedID };
            AutoUpdate autoUpdate = new AutoUpdate() { Val = false };

            // Children go in the sequence the chart-space schema defines; appending them in
            // another order can produce a part that Word rejects.
            chartSpace.Append(date1904);
            chartSpace.Append(editingLanguage);
            chartSpace.Append(roundedCorners);
            chartSpace.Append(alternateContent);
            chartSpace.Append(chart);
            chartSpace.Append(shapeProperties4);
            chartSpace.Append(textProperties);

            externalData.Append(autoUpdate);
            chartSpace.Append(externalData);

            // Setting ChartSpace makes the built tree the root element of the chart part.
            chartPart.ChartSpace = chartSpace;
        }

        /// <summary>
        /// Builds the formula and the cached values for one column of the first series, and records
        /// that column's largest positive value. Example with 10 points and XValues: the formula is
        /// Sheet1!$A$2:$A$11, the point count is 10, and the points are indexed 0 to 9.
        /// </summary>
        static void FillGraphData(ref NumberReference numberReference, MWordGraphSeriesItem GraphSeries, GraphDataType eDataType)
        {
            string strRef = "";
            List<float> values = new List<float>();
            uint nValuesCount = 0;

            switch (eDataType)
            {
                case GraphDataType.XValues:
                    // The count is read from graph.Series[0] while the values come from
                    // GraphSeries; the two agree because the callers pass graph.Series[0].
                    nValuesCount = (uint)graph.Series[0].ValuesX.Count;
                    values = GraphSeries.ValuesX;
                    strRef = "Sheet1!$A$2:$A$";
                    break;
                case GraphDataType.YValues:
                    nValuesCount = (uint)graph.Series[0].ValuesY.Count;
                    values = GraphSeries.ValuesY;
                    strRef = "Sheet1!$B$2:$B$";
                    break;
            }

            // Data starts in row 2 because row 1 holds the caption, so the last row number is
            // count + 1.
            string strValues = (nValuesCount+1).ToString(); //first row  contains the caption
            formula = new Formula();
            formula.Text = strRef + strValues;

            NumberingCache numberingCache1 = new NumberingCache();
            FormatCode formatCode1 = new FormatCode();
            formatCode1.Text = "General";

            pointCount = new PointCount() { Val = nValuesCount };

            numberingCache1.Append(formatCode1);
            numberingCache1.Append(pointCount);

            uint i = 0;
            // Starting at 0 means negative values never raise the maximum; a column with no
            // positive value records 0, which AddGraphGridLine then lifts to 1.
            float fMaxValue = 0f;
            foreach (float n in values)
            {
                if (n > fMaxValue)
                    fMaxValue = n;

                NumericPoint numericPoint1 = new NumericPoint() { Index = i };
                numericValue = new NumericValue();
                // Invariant culture again, so the cached text matches the numbers written into the
                // workbook.
                numericValue.Text = n.ToString(CultureInfo.InvariantCulture);

                numericPoint1.Append(numericValue);

                numberingCache1.Append(numericPoint1);
                ++i;
            }

            // The maximum goes to the static field for the column just filled, replacing the value
            // left by any earlier graph.
            if (eDataType == GraphDataType.XValues)
                m_fMaxValueX = fMaxValue;
            else
                m_fMaxValueY = fMaxValue;

            numberReference.Append(formula);
            numberReference.Append(numberingCache1);
        }


        /// <summary>
        /// Fills one value axis: scaling with its maximum, gridline colour, title, tick settings,
        /// crossing axis and major unit. It reads the maximum stored by FillGraphData, so it must
        /// be called after that method for the same data type.
        /// </summary>
        static void AddGraphGridLine(ref ValueAxis valueAxis, GraphDataType eDataType)
        {
            string strColor = "000000";
            string axisText = "";
            uint axisID1 = 0, axisID2 = 0;
            AxisPositionValues axisPosVal = AxisPositionValues.Bottom; //alapból alul jelenik meg
            MaxAxisValue maxAxisVal = new MaxAxisValue();
            MajorUnit majorUnitVal = new MajorUnit();

            int y = 0;

            switch (eDataType)
            {
                case GraphDataType.XValues:
                    // Rounding up keeps the largest point inside the axis and makes the axis
                    // maximum a whole number.
                    // At least 1, so a series with no positive value still gets a positive unit.
                    y = Math.Max(1, (int)Math.Ceiling(m_fMaxValueX));
                    // Example: a largest X of 7.3 gives 8 as the axis maximum, and with an
                    // AxisXDivision of 4 the major unit is 2.
                    maxAxisVal.Val = y;
                    majorUnitVal.Val = (double)y / graph.AxisXDivision;
                    strColor = "01FFFF";
                    axisPosVal = AxisPositionValues.Bottom;
                    axisText = graph.AxisXText;
                    axisID1 = 190757920U;
                    axisID2 = 190758312U;
                    break;
                case GraphDataType.YValues:
                    y = Math.Max(1, (int)Math.Ceiling(m_fMaxValueY));
                    maxAxisVal.Val = y;
                    // SetYDivision must run here, after the Y maximum is known and before the
                    // division below. Example: a largest Y of 37 gives maximum 37, SetYDivision
                    // yields 4 divisions, so the major unit is 9.25.
                    SetYDivision();
                    majorUnitVal.Val = (double)y / m_nAxisYDivision;
                    strColor = "00FF00";
                    axisPosVal = AxisPositionValues.Left;
                    axisText = graph.AxisYText;
                    // The Y axis swaps the two IDs: its own ID is the one the X axis names as
                    // crossing axis, and the reverse.
                    axisID1 = 190758312U;
                    axisID2 = 190757920U;
                    break;
            }

            AxisId axisId = new AxisId() { Val = axisID1 };

            Scaling scaling = new Scaling();
            // Values grow from minimum to maximum. Only the maximum is fixed here; no minimum is
            // set.
            Orientation orientation = new Orientation() { Val = OrientationValues.MinMax };
            scaling.Append(orientation);
            scaling.Append(maxAxisVal);

            Delete deleteAxisField = new Delete() { Val = false };
            AxisPosition axisPosition = new AxisPosition() { Val = axisPosVal };

            MajorGridlines majorGridlines = new MajorGridlines();

            chartShapeProperties = new ChartShapeProperties();
            // Gridlines use the colour chosen above for this axis, 9525 EMU wide, which is 0.75
            // pt.
            outline = new A.Outline() { Width = 9525, CapType = A.LineCapValues.Flat, CompoundLineType = A.CompoundLineValues.Single, Alignment = A.PenAlignmentValues.Center };
            solidFill = new A.SolidFill();
            rgbColorModelHex = new A.RgbColorModelHex() { Val = strColor };

            solidFill.Append(rgbColorModelHex);
            round = new A.Round();

            outline.Append(solidFill);
            outline.Append(round);
            effectList = new A.EffectList();

            chartShapeProperties.Append(outline);
            chartShapeProperties.Append(effectList);
            majorGridlines.Append(chartShapeProperties);

            // Axis title built from the axis text at 10 pt (FontSize is in hundredths of a point),
            // in the theme text colour lightened through luminance modulation and offset.
            Title title = new Title();

            ChartText chartText = new ChartText();

            RichText richText = new RichText();
            bodyProperties = new A.BodyProperties() { Rotation = 0, UseParagraphSpacing = true, Vertical = A.TextVerticalValues.Horizontal, VerticalOverflow = A.TextVerticalOverflowValues.Ellipsis, Wrap = A.TextWrappingValues.Square, Anchor = A.TextAnchoringTypeValues.Center, AnchorCenter = true };
            listStyle = new A.ListStyle();

            A.Paragraph paragraph1 = new A.Paragraph();

            A.ParagraphProperties paragraphProperties1 = new A.ParagraphProperties();

            A.DefaultRunProperties defaultRunProperties1 = new A.DefaultRunProperties() { FontSize = 1000, Bold = false, Italic = false, Underline = A.TextUnderlineValues.None, Strike = A.TextStrikeValues.NoStrike, Kerning = 1200, Baseline = 0 };

            A.SolidFill solidFill1 = new A.SolidFill();
            A.SchemeColor schemeColor1 = new A.SchemeColor() { Val = A.SchemeColorValues.Text1 };
            A.LuminanceModulation luminanceModulation1 = new A.LuminanceModulation() { Val = 65000 };
            A.LuminanceOffset luminanceOffset1 = new A.LuminanceOffset() { Val = 35000 };

            schemeColor1.Append(luminanceModulation1);
            schemeColor1.Append(luminanceOffset1);

            solidFill1.Append(schemeColor1);
            A.LatinFont latinFont1 = new A.LatinFont() { Typeface = "+mn-lt" };
            A.EastAsianFont eastAsianFont1 = new A.EastAsianFont() { Typeface = "+mn-ea" };
            A.ComplexScriptFont complexScriptFont1 = new A.ComplexScriptFont() { Typeface = "+mn-cs" };

            defaultRunProperties1.Append(solidFill1);
            defaultRunProperties1.Append(latinFont1);
            defaultRunProperties1.Append(eastAsianFont1);
            defaultRunProperties1.Append(complexScriptFont1);

            paragraphProperties1.Append(defaultRunProperties1);
            A.Run run1 = new A.Run();
            A.RunProperties runProperties1 = new A.RunProperties() { Language = "hu-HU" };
            A.Text text1 = new A.Text();
            text1.Text = axisText;
            
            run1.Append(runProperties1);
            run1.Append(text1);

            paragraph1.Append(paragraphProperties1);
            paragraph1.Append(run1);

            richText.Append(bodyProperties);
            richText.Append(listStyle);
            richText.Append(paragraph1);
            chartText.Append(richText);

            // The title does not overlay the plot area and has neither a fill nor a border.
            Overlay overlay1 = new Overlay() { Val = false };
            ChartShapeProperties shapeProperties3 = new ChartShapeProperties();

            A.NoFill noFill = new A.NoFill();

            A.Outline outline1 = new A.Outline();
            A.NoFill noFill1 = new A.NoFill();

            outline1.Append(noFill1);
            A.EffectList effectList1 = new A.EffectList();

            shapeProperties3.Append(noFill);
            shapeProperties3.Append(outline1);
            shapeProperties3.Append(effectList1);

            // The title's text properties repeat the run settings of its rich text, so both carry
            // the same font, size and colour.
            TextProperties textProperties2 = new TextProperties();

            A.BodyProperties bodyProperties1 = new A.BodyProperties() { Rotation = 0, UseParagraphSpacing = true, Vertical = A.TextVerticalValues.Horizontal, VerticalOverflow = A.TextVerticalOverflowValues.Ellipsis, Wrap = A.TextWrappingValues.Square, Anchor = A.TextAnchoringTypeValues.Center, AnchorCenter = true }; ;
            A.ListStyle listStyle1 = new A.ListStyle();

            A.Paragraph paragraph2 = new A.Paragraph();

            A.ParagraphProperties paragraphProperties2 = new A.ParagraphProperties();

            A.DefaultRunProperties defaultRunProperties2 = new A.DefaultRunProperties() { FontSize = 1000, Bold = false, Italic = false, Underline = A.TextUnderlineValues.None, Strike = A.TextStrikeValues.NoStrike, Kerning = 1200, Baseline = 0 };

            A.SolidFill solidFill2 = new A.SolidFill();
            A.SchemeColor schemeColor2 = new A.SchemeColor() { Val = A.SchemeColorValues.Text1 };
            A.LuminanceModulation luminanceModulation2 = new A.LuminanceModulation() { Val = 65000 };
            A.LuminanceOffset luminanceOffset2 = new A.LuminanceOffset() { Val = 35000 };

            schemeColor2.Append(luminanceModulation2);
            schemeColor2.Append(luminanceOffset2);

            solidFill2.Append(schemeColor2);
            A.LatinFont latinFont2 = new A.LatinFont() { Typeface = "+mn-lt" };
            A.EastAsianFont eastAsianFont2 = new A.EastAsianFont() { Typeface = "+mn-ea" };
            A.ComplexScriptFont complexScriptFont2 = new A.ComplexScriptFont() { Typeface = "+mn-cs" };

            defaultRunProperties2.Append(solidFill2);
            defaultRunProperties2.Append(latinFont2);
            defaultRunProperties2.Append(eastAsianFont2);
            defaultRunProperties2.Append(complexScriptFont2);

            paragraphProperties2.Append(defaultRunProperties2);
            A.EndParagraphRunProperties endParagraphRunProperties1 = new A.EndParagraphRunProperties() { Language = "hu-HU" };

            paragraph2.Append(paragraphProperties2);
            paragraph2.Append(endParagraphRunProperties1);

            textProperties2.Append(bodyProperties1);
            textProperties2.Append(listStyle1);
            textProperties2.Append(paragraph2);

            title.Append(chartText);
            title.Append(overlay1);
            title.Append(shapeProperties3);
            title.Append(textProperties2);

            // Tick labels follow the number format of the source cells; tick marks are hidden and
            // the labels sit next to the axis.
            NumberingFormat numberingFormat = new NumberingFormat() { FormatCode = "General", SourceLinked = true };
            MajorTickMark majorTickMark = new MajorTickMark() { Val = TickMarkValues.None };
            MinorTickMark minorTickMark = new MinorTickMark() { Val = TickMarkValues.None };
            TickLabelPosition tickLabelPosition = new TickLabelPosition() { Val = TickLabelPositionValues.NextTo };

            // The axis line is 0.75 pt wide, in a lighter shade of the theme text colour.
            ChartShapeProperties chartShapeProperties1 = new ChartShapeProperties();

            A.NoFill noFill2 = new A.NoFill();

            A.Outline outline2 = new A.Outline() { Width = 9525, CapType = A.LineCapValues.Flat, CompoundLineType = A.CompoundLineValues.Single, Alignment = A.PenAlignmentValues.Center };
            A.SolidFill solidFill3 = new A.SolidFill();
            A.SchemeColor schemeColor3 = new A.SchemeColor() { Val = A.SchemeColorValues.Text1 };
            A.LuminanceModulation luminanceModulation3 = new A.LuminanceModulation() { Val = 25000 };
            A.LuminanceOffset luminanceOffset3 = new A.LuminanceOffset() { Val = 75000 };

            schemeColor3.Append(luminanceModulation3);
            schemeColor3.Append(luminanceOffset3);

            solidFill3.Append(schemeColor3);
            A.Round round1 = new A.Round();

            outline2.Append(solidFill3);
            outline2.Append(round1);
            A.EffectList effectList2 = new A.EffectList();

            chartShapeProperties1.Append(noFill2);
            chartShapeProperties1.Append(outline2);
            chartShapeProperties1.Append(effectList2);
            TextProperties textProperties3 = new TextProperties();

            A.BodyProperties bodyProperties2 = new A.BodyProperties() { Rotation = -60000000, UseParagraphSpacing = true, Vertical = A.TextVerticalValues.Horizontal, VerticalOverflow = A.TextVerticalOverflowValues.Ellipsis, Wrap = A.TextWrappingValues.Square, Anchor = A.TextAnchoringTypeValues.Center, AnchorCenter = true }; ;
            A.ListStyle listStyle2 = new A.ListStyle();
            A.Paragraph paragraph3 = new A.Paragraph();

            A.ParagraphProperties paragraphProperties3 = new A.ParagraphProperties();

            // Tick label text is 9 pt, one point smaller than the axis title.
            A.DefaultRunProperties defaultRunProperties3 = new A.DefaultRunProperties() { FontSize = 900, Bold = false, Italic = false, Underline = A.TextUnderlineValues.None, Strike = A.TextStrikeValues.NoStrike, Kerning = 1200, Baseline = 0 };

            A.SolidFill solidFill4 = new A.SolidFill();
            A.LatinFont latinFont3 = new A.LatinFont() { Typeface = "+mn-lt" };
            A.EastAsianFont eastAsianFont3 = new A.EastAsianFont() { Typeface = "+mn-ea" };
            A.ComplexScriptFont complexScriptFont3 = new A.ComplexScriptFont() { Typeface = "+mn-cs" };

            A.SchemeColor schemeColor4 = new A.SchemeColor() { Val = A.SchemeColorValues.Text1 };
            A.LuminanceModulation luminanceModulation4 = new A.LuminanceModulation() { Val = 65000 };
            A.LuminanceOffset luminanceOffset4 = new A.LuminanceOffset() { Val = 35000 };

            schemeColor4.Append(luminanceModulation4);
            schemeColor4.Append(luminanceOffset4);
            solidFill4.Append(schemeColor4);

            defaultRunProperties3.Append(solidFill4);
            defaultRunProperties3.Append(latinFont3);
            defaultRunProperties3.Append(eastAsianFont3);
            defaultRunProperties3.Append(complexScriptFont3);

            paragraphProperties3.Append(defaultRunProperties3);
            A.EndParagraphRunProperties endParagraphRunProperties2 = new A.EndParagraphRunProperties() { Language = "hu-HU" };

            paragraph3.Append(paragraphProperties3);
            paragraph3.Append(endParagraphRunProperties2);

            textProperties3.Append(bodyProperties2);
            textProperties3.Append(listStyle2);
            textProperties3.Append(paragraph3);

            // The crossing axis is the other axis's ID; Crosses AutoZero places the crossing at
            // the other axis's zero.
            CrossingAxis crossingAxis = new CrossingAxis() { Val = axisID2 };

            Crosses crosses = new Crosses() { Val = CrossesValues.AutoZero };
            CrossBetween crossBetween = new CrossBetween() { Val = CrossBetweenValues.MidpointCategory };

            // Appended in the order the value-axis schema requires, with the major unit last.
            valueAxis.Append(axisId);
            valueAxis.Append(scaling);
            valueAxis.Append(deleteAxisField);
            valueAxis.Append(axisPosition);
            valueAxis.Append(majorGridlines);
            valueAxis.Append(title);
            valueAxis.Append(numberingFormat);
            valueAxis.Append(majorTickMark);
            valueAxis.Append(minorTickMark);
            valueAxis.Append(tickLabelPosition);
            valueAxis.Append(chartShapeProperties1);
            valueAxis.Append(textProperties3);
            valueAxis.Append(crossingAxis);
            valueAxis.Append(crosses);
            valueAxis.Append(crossBetween);
            valueAxis.Append(majorUnitVal);
        }

        /// <summary>
        /// Picks the number of Y axis divisions from the largest Y value. The value is split into a
        /// power of ten and a mantissa, and a step of 0.5, 1 or 2 times that power is chosen from
        /// the mantissa. The division count is one more than the number of whole steps that fit.
        /// </summary>
        static void SetYDivision()
        {
            // Log10 is taken only for positive maxima; for 0 the exponent stays 0, the mantissa is
            // 0, the step stays 1, and the result is 1 division.
            int nExponent = m_fMaxValueY > 0 ? (int)Math.Floor((float)Math.Log10(m_fMaxValueY)) : 0;
            // Example: 37 gives exponent 1 and mantissa 3.7.
            double dMantissa = m_fMaxValueY / Math.Pow(10.0, nExponent);
            double dStep = 1.0;

            // Mantissa ranges: above 1 up to 2.5 gives step 0.5, above 2.5 up to 5 gives step 1,
            // and above 5 up to 10 gives step 2. A mantissa of exactly 1 or less falls through
            // with step 1.
            if (dMantissa > 1.0 && dMantissa <= 2.5 )
            { 
                dStep = 0.5;
            }
            else if (dMantissa > 2.5 && dMantissa <= 5.0 )
            {
                dStep = 1;
            }
            else if (dMantissa > 5.0 && dMantissa <= 10.0)
            {
                dStep = 2;
            }

            // Scales the step back to the value's magnitude; for 37 that is 1 * 10 = 10.
            dStep *= (float)Math.Pow(10.0, nExponent);
        
            // For 37, 37 / 10 truncates to 3, plus 1 gives 4 divisions. For 1.8, the step is 0.5
            // and 1.8 / 0.5 = 3.6 truncates to 3, giving 4 divisions; AddGraphGridLine then uses
            // maximum 2 and unit 0.5.
            m_nAxisYDivision =  1 + (int)(m_fMaxValueY / dStep);
        }


        /// <summary>
        /// for writing the excel data to stream
        /// https://msdn.microsoft.com/en-us/library/office/cc850837(v=office.15).aspx
        /// </summary>
        /// <param name="embeddedPackagePart"></param>
        /// <param name="strPath"></param>
        public static void GenerateEmbeddedPackagePartContent(ref EmbeddedPackagePart embeddedPackagePart, string strPath)
        {
            // The temporary workbook written by GenerateSpreadSheet must still exist here.
            // FeedData copies the stream's content into the package part, and the file is closed
            // on leaving the using block so DeleteSpreadSheet can remove it.
            using (System.IO.FileStream fileStream = new System.IO.FileStream(strPath, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
            {
                embeddedPackagePart.FeedData(fileStream);
            }
        }

        /// <summary>
        /// Returns true only when the file existed and was deleted. A missing file, or any
        /// exception while checking or deleting, gives false instead of propagating.
        /// </summary>
        public static bool DeleteSpreadSheet(string strPath)
        {
            try
            {
                if (System.IO.File.Exists(strPath))
                {
                    System.IO.File.Delete(strPath);
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
