/*
 * Runs the Word export end to end. A document model is saved to a temporary input file with
 * MWord.SaveToFile, then MDocProcess.exe is started under mono with the output path, Template.dotx
 * and that input, and its progress is read from a named pipe. Export accepts a run only when the
 * last pipe message is percent 100 with code 0 and the input file is gone afterwards. The tests
 * then open the .docx with the Open XML SDK, check texts, parts or chart values, and delete the
 * files they made.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using MicrosoftAPI;
using Xunit;

namespace MicrosoftAPI.Tests
{
    public class ExportTest
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Starts MDocProcess as the host does, in a process of its own under Mono, with a pipe
        /// server of the test's own, and returns the last message: percent and result code.
        /// </summary>
        static int[] RunMDocProcess(string output, string input)
        {
            // The server must exist before the process starts so that the process finds the pipe
            // to connect to; this end only reads.
            using (NamedPipeServerStream server = new NamedPipeServerStream("NorroRexPipe", PipeDirection.In))
            {
                Task<int[]> listen = Task.Run(() =>
                {
                    server.WaitForConnection();
                    byte[] buffer = new byte[8];
                    int[] last = null;
                    // Each message is eight bytes holding two Int32 in machine byte order, percent
                    // then code. The loop stops on any shorter read, such as the 0 of a closed
                    // pipe, and last stays null if no message came.
                    while (server.Read(buffer, 0, 8) == 8)
                        last = new[] { BitConverter.ToInt32(buffer, 0), BitConverter.ToInt32(buffer, 4) };
                    return last;
                });
                string program = Path.Combine(Dir, "MDocProcess.exe");
                // Each argument is quoted so that paths with spaces stay one argument, e.g.
                // "/dir/MDocProcess.exe" "/tmp/a.docx" "/dir/Template.dotx" "/tmp/b.tmp".
                using (Process process = Process.Start("mono", string.Join(" ", new[] { program, output,
                    Path.Combine(Dir, "Template.dotx"), input }.Select(a => "\"" + a + "\""))))
                    Assert.True(process.WaitForExit(60000));
                // The listener finishes only after the process has closed its end of the pipe, so
                // it gets a wait of its own after the exit.
                Assert.True(listen.Wait(30000));
                return listen.Result;
            }
        }

        /// <summary>
        /// Writes the document as the input file, exports it and returns the output's path.
        /// </summary>
        static string Export(MWordDoc doc)
        {
            string input = Path.GetTempFileName();
            // A new GUID names the output so that runs don't share a file.
            string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            MWord.SaveToFile(input, ref doc);
            Assert.Equal(new[] { 100, 0 }, RunMDocProcess(output, input));
            // The test never deletes the input itself, so a leftover input after a good run fails
            // here.
            Assert.False(File.Exists(input));
            return output;
        }

        [Fact]
        public void ExportWritesEveryElement()
        {
            string output = Export(MWordExample.Program.BuildDocument());
            using (WordprocessingDocument word = WordprocessingDocument.Open(output, false))
            {
                MainDocumentPart main = word.MainDocumentPart;
                string body = main.Document.Body.InnerText;
                Assert.Contains("Loads", body);
                Assert.Contains("Dead load", body);
                Assert.Contains("Hall frame", body);
                Assert.Contains("LC1", main.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.TableCell>().Select(c => c.InnerText));
                Assert.Contains(main.HeaderParts, h => h.Header.InnerText.Contains("Warehouse 7") && h.ImageParts.Any());
                Assert.Contains(main.FooterParts, f => f.Footer.InnerText.Contains("13.12.2026.") && f.Footer.InnerText.Contains("Report 1.0"));
                Assert.NotEmpty(main.ChartParts);
                // This counts only the main part's own images; header images sit under their
                // header parts, as the header check above reads them.
                Assert.True(main.ImageParts.Count() >= 2);
                // Each error is written as part URI, XPath and description, so a failure shows
                // where the file breaks the Office 2016 schema.
                string[] errors = new OpenXmlValidator(DocumentFormat.OpenXml.FileFormatVersions.Office2016).Validate(word).Select(e => e.Part.Uri + e.Path.XPath + " " + e.Description).ToArray();
                Assert.True(errors.Length == 0, string.Join("\n", errors));
            }
            File.Delete(output);
        }

        [Fact]
        public void MissingInputReportsThree()
        {
            string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            // The second int of the last message is the result code, and a missing input must give
            // 3. File.Delete below does not throw when no output was written.
            Assert.Equal(3, RunMDocProcess(output, output + ".missing")[1]);
            File.Delete(output);
        }

        [Fact]
        public void AppendixBeforeFirstHeaderKeepsTheHeader()
        {
            MWordDoc doc = new MWordDoc();
            // The appendix comes first in the sequence, and the header that follows must still
            // reach a header part.
            doc.DocItemSequence.Add(MWordDocType.eAppendixItem);
            doc.Headers.Add(new MWordHeaderItem { TextLeft = "after the appendix" });
            doc.DocItemSequence.Add(MWordDocType.eHeaderItem);
            string output = Export(doc);
            using (WordprocessingDocument word = WordprocessingDocument.Open(output, false))
                Assert.Contains(word.MainDocumentPart.HeaderParts, h => h.Header.InnerText.Contains("after the appendix"));
            File.Delete(output);
        }

        [Fact]
        public void HeadPageLogoGivenByPath()
        {
            string logo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            // A real 8×8 PNG is saved to disk so that the image part can be compared with the file
            // byte for byte.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(8, 8))
                bitmap.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            MWordDoc doc = new MWordDoc();
            doc.HeadPages.Add(new MWordHeadPageItem { DocName = "Cover" });
            doc.HeadPages[0].Logo.Path = logo;
            doc.DocItemSequence.Add(MWordDocType.eHeadPageItem);
            string output = Export(doc);
            using (WordprocessingDocument word = WordprocessingDocument.Open(output, false))
            {
                // Single also asserts that the cover page produces exactly one image part.
                ImagePart image = word.MainDocumentPart.ImageParts.Single();
                Assert.Equal("image/png", image.ContentType);
                Assert.Equal(File.ReadAllBytes(logo), ReadAll(image));
            }
            File.Delete(output);
            File.Delete(logo);
        }

        [Fact]
        public void UnsetPageTextAndZeroSeriesExport()
        {
            MWordDoc doc = new MWordDoc();
            // None of the footer's texts are set, yet the export must still finish with code 0.
            doc.Footers.Add(new MWordFooterItem());
            doc.DocItemSequence.Add(MWordDocType.eFooterItem);
            MWordGraphSeriesItem series = new MWordGraphSeriesItem();
            series.ValuesX.AddRange(new[] { 0f, 1f });
            // The points are (0, 0) and (1, -2), so Y only falls below zero; every major unit in
            // the chart must still come out above zero.
            series.ValuesY.AddRange(new[] { 0f, -2f });
            doc.Graphs.Add(new MWordGraphItem { Width = 120, Height = 80, AxisXDivision = 4 });
            doc.Graphs[0].Series.Add(series);
            doc.DocItemSequence.Add(MWordDocType.eGraphItem);
            string output = Export(doc);
            using (WordprocessingDocument word = WordprocessingDocument.Open(output, false))
                Assert.All(word.MainDocumentPart.ChartParts.Single().ChartSpace.Descendants<DocumentFormat.OpenXml.Drawing.Charts.MajorUnit>(),
                    unit => Assert.True(unit.Val > 0));
            File.Delete(output);
        }

        static byte[] ReadAll(ImagePart part)
        {
            using (Stream stream = part.GetStream())
            using (MemoryStream copy = new MemoryStream())
            {
                // The whole part stream is copied so it can be compared with the logo file's
                // bytes.
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
