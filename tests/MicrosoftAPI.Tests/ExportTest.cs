using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Packaging;
using MicrosoftAPI;
using Xunit;

namespace MicrosoftAPI.Tests
{
    public class ExportTest
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Runs MDocProcess as the host starts it, with a pipe server of the test's own, and
        /// returns the last message: percent and result code.
        /// </summary>
        static int[] RunMDocProcess(string output, string input)
        {
            using (NamedPipeServerStream server = new NamedPipeServerStream("NorroRexPipe", PipeDirection.In))
            {
                Task<int[]> listen = Task.Run(() =>
                {
                    server.WaitForConnection();
                    byte[] buffer = new byte[8];
                    int[] last = null;
                    while (server.Read(buffer, 0, 8) == 8)
                        last = new[] { BitConverter.ToInt32(buffer, 0), BitConverter.ToInt32(buffer, 4) };
                    return last;
                });
                typeof(MicrosoftDocProcess.MWordIOManager).Assembly.EntryPoint.Invoke(null,
                    new object[] { new[] { output, Path.Combine(Dir, "Template.dotx"), input } });
                Assert.True(listen.Wait(30000));
                return listen.Result;
            }
        }

        [Fact]
        public void ExportWritesEveryElement()
        {
            string input = Path.GetTempFileName();
            string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            MWordDoc doc = MWordExample.Program.BuildDocument();
            MWord.SaveToFile(input, ref doc);

            int[] last = RunMDocProcess(output, input);

            Assert.Equal(new[] { 100, 0 }, last);
            Assert.False(File.Exists(input));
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
                Assert.True(main.ImageParts.Count() >= 2);
            }
            File.Delete(output);
        }
    }
}
