// Example: builds an MWordDoc that holds each element kind and writes it as the input file
// that MDocProcess reads. Usage: MWordExample <input file>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MicrosoftAPI;

namespace MWordExample
{
    public static class Program
    {
        /// <summary>
        /// Builds the document, saves it to the path in args[0] and prints how many entries
        /// DocItemSequence holds, which is 14, one for each Add call in BuildDocument.
        /// </summary>
        static int Main(string[] args)
        {
            MWordDoc doc = BuildDocument();
            MWord.SaveToFile(args[0], ref doc);
            Console.WriteLine("{0} items written to {1}", doc.DocItemSequence.Count, args[0]);
            // The exit code is 3 only when MWord.nErrorCode equals 3 after the save; any other
            // value gives 0.
            return MWord.nErrorCode == 3 ? 3 : 0;
        }

        /// <summary>
        /// Fills each per-kind list of a new MWordDoc through Add, so DocItemSequence records the
        /// order in which the items of all kinds were added.
        /// </summary>
        public static MWordDoc BuildDocument()
        {
            MWordDoc doc = new MWordDoc();

            MWordHeadPageItem headPage = new MWordHeadPageItem();
            headPage.DocType = "Static report";
            headPage.DocName = "Hall frame";
            headPage.ProjectLabel = "Project";
            headPage.ProjectName = "Warehouse 7";
            headPage.ModelLabel = "Model";
            headPage.ModelName = "Frame A";
            headPage.Logo = Picture(Color.Navy);
            // Every item goes through Add so that its kind is appended to DocItemSequence in the
            // same call that stores the item.
            Add(doc, MWordDocType.eHeadPageItem, doc.HeadPages, headPage);

            MWordHeaderItem header = new MWordHeaderItem();
            header.TextLeft = "Warehouse 7";
            header.TextCenter = "Hall frame";
            header.TextRight = "Static report";
            header.Picture = Picture(Color.Teal);
            Add(doc, MWordDocType.eHeaderItem, doc.Headers, header);

            MWordFooterItem footer = new MWordFooterItem();
            footer.Date = "20261213";
            footer.DateFormat = "dd.MM.yyyy.";
            footer.PageTxt = "Page";
            footer.StartPageNumber = 1;
            footer.AppVersionName = "Report 1.0";
            footer.Picture = Picture(Color.Maroon);
            Add(doc, MWordDocType.eFooterItem, doc.Footers, footer);

            MWordContentItem content = new MWordContentItem();
            content.ContentName = "Contents";
            content.LastLevel = 2;
            content.RefreshText = "Update the field to see the contents.";
            Add(doc, MWordDocType.eContentItem, doc.Contents, content);

            Add(doc, MWordDocType.eHeadLineItem, doc.HeadLines, new MWordHeadLineItem { Text = "Loads", Level = 0 });
            Add(doc, MWordDocType.eTextItem, doc.Texts, new MWordTextItem { Text = "Dead load g~Ak~A = 2.5 kN/m~F2~F\t{25}see table", Align = 0 });

            // With 2 rows and 2 columns, four cell texts are added below, and the merged range
            // covers row 0, columns 0 to 1.
            MWordTableItem table = new MWordTableItem();
            table.RowCount = 2;
            table.ColCount = 2;
            table.TableWidth = 100;
            table.ColWidths.AddRange(new[] { 50, 50 });
            table.MergedCells.Add(new MWordMergedCellItem { StartRow = 0, StartCol = 0, EndRow = 0, EndCol = 1 });
            // Cell texts go column by column; a merged range shows the text of its last cell.
            foreach (string text in new[] { "", "LC1", "Load case", "1.35" })
                table.CellTexts.Add(new MWordTextItem { Text = text, Align = 1 });
            // Traced column by column, the cells get "" at (0,0), "LC1" at (1,0), "Load case" at
            // (0,1) and "1.35" at (1,1), so the merged top row shows "Load case".
            Add(doc, MWordDocType.eTableItem, doc.Tables, table);

            Add(doc, MWordDocType.ePageBreakItem, doc.PageBreaks, new MWordPageBreakItem());
            Add(doc, MWordDocType.eHeadLineItem, doc.HeadLines, new MWordHeadLineItem { Text = "Deflection", Level = 1 });

            MWordGraphItem graph = new MWordGraphItem();
            graph.Name = "Deflection";
            graph.Width = 120;
            graph.Height = 80;
            graph.AxisXText = "x";
            graph.AxisYText = "w";
            graph.AxisXUnit = "m";
            graph.AxisYUnit = "mm";
            graph.AxisXDivision = 4;
            MWordGraphSeriesItem series = new MWordGraphSeriesItem();
            series.Name = "w(x)";
            // ValuesX and ValuesY get the same count, five values each.
            series.ValuesX.AddRange(new[] { 0f, 1f, 2f, 3f, 4f });
            series.ValuesY.AddRange(new[] { 0f, 3f, 4f, 3f, 0f });
            graph.Series.Add(series);
            Add(doc, MWordDocType.eGraphItem, doc.Graphs, graph);

            MWordPictureItem picture = Picture(Color.Olive);
            picture.Name = "Cross-section";
            picture.ShowName = true;
            Add(doc, MWordDocType.ePictureItem, doc.Pictures, picture);
            MWordPictureItem pictureWithText = Picture(Color.Gray);
            // TextID is set together with a Text item, unlike the first picture, which uses Name
            // and ShowName.
            pictureWithText.TextID = 1;
            pictureWithText.Text = new MWordTextItem { Text = "Detail A: plate 20 mm", Align = 0 };
            Add(doc, MWordDocType.ePictureItem, doc.Pictures, pictureWithText);

            // The appendix entry is stored in a throwaway list with a null item, so only
            // DocItemSequence keeps it, as the twelfth of the 14 entries.
            Add(doc, MWordDocType.eAppendixItem, new System.Collections.Generic.List<object>(), null);
            Add(doc, MWordDocType.eHeadLineItem, doc.HeadLines, new MWordHeadLineItem { Text = "Appendix: input", Level = 0 });
            return doc;
        }

        /// <summary>
        /// Appends the item to its kind list and the kind to DocItemSequence, so the sequence
        /// length always equals the number of Add calls.
        /// </summary>
        static void Add<T>(MWordDoc doc, MWordDocType type, System.Collections.Generic.List<T> list, T item)
        {
            list.Add(item);
            doc.DocItemSequence.Add(type);
        }

        /// <summary>
        /// A small PNG in one colour, given as data.
        /// </summary>
        static MWordPictureItem Picture(Color color)
        {
            MWordPictureItem picture = new MWordPictureItem();
            // The bitmap, graphics and stream are disposed when the block ends, after the PNG
            // bytes have been copied out by ToArray.
            using (Bitmap bitmap = new Bitmap(40, 20))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(color);
                bitmap.Save(stream, ImageFormat.Png);
                picture.Data = stream.ToArray();
            }
            // This is called only after Data holds the PNG bytes.
            picture.ConvertByteToBase64String();
            // 20 by 10 mm keeps the 2:1 ratio of the 40 by 20 pixel bitmap.
            picture.WidthMM = 20;
            picture.HeightMM = 10;
            return picture;
        }
    }
}
