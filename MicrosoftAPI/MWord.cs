/*
 * Builds a Word document from an MWordDoc model and reports progress and a final result code
 * through a named pipe. It first copies a template to the destination, then replaces the copy's
 * body and fills it item by item. StartExport connects the pipe and calls WriteToWordFile, which
 * checks both paths, stores the model in the shared Doc field and calls CreatePackage; that opens
 * the copy and hands the main part to GenerateMainDocumentPartContent. That method walks
 * Doc.DocItemSequence and keeps one counter per item kind to pick the next entry of the matching
 * list. It adds header and footer parts and a section break at each appendix item, and once more
 * for the final section. SaveToFile separately serializes the model to a binary file; a failure
 * there stays in nErrorCode, and StartExport later reports it as the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.IO;
using DocumentFormat.OpenXml;
using System.IO.Pipes;

namespace MicrosoftAPI
{
    /// <summary>
    /// Every field is static, so Doc, the item counters and the progress and error values are
    /// shared by all calls. One export has to finish before the next starts, and nErrorCode carries
    /// over from SaveToFile into StartExport.
    /// </summary>
    public class MWord
    {
        //class MWord - generate Word file
        public static MWordDoc Doc;
        /// <summary>
        /// Percent last computed by the item loop; StartExport sends it again together with the
        /// final result.
        /// </summary>
        public static int nPercent = 0;
        /// <summary>
        /// -1 means no result yet and is also the code sent with each progress message. StartExport
        /// overwrites it with the export result unless it already holds eErrUnexpected.
        /// </summary>
        public static int nErrorCode = -1;

        #region Members
        /// <summary>
        /// Read positions into the model lists. Each counts how many items of its kind the loop has
        /// consumed, so it is also the index of the next entry to use; all are reset at the start
        /// of each build.
        /// </summary>
        private static int nHeadLine;
        private static int nText;
        private static int nHeadPage;
        private static int nPageBreak;
        private static int nTable;
        private static int nGraph;
        private static int nPicture;
        private static int nHeader;
        private static int nFooter;
        private static int nContent;
        private static int nAppendix;

        #endregion
        #region Functions

        #region reportProgress
        /// <summary>
        /// Sends one fixed 8-byte message: the percent as a 4-byte int followed by the error code
        /// as a 4-byte int, both in BitConverter's byte order for this machine. Progress calls
        /// leave err at -1; only the final call from StartExport sends a real code, e.g. percent
        /// 100 with code 0 after a successful export.
        /// </summary>
        private static void reportProgress(ref NamedPipeClientStream pipeClient, int percent = 0, int err = -1)
        {
            byte[] buffer = new byte[8];
            int offset = 0;
            offset += CopyBytes(BitConverter.GetBytes(percent), ref buffer, offset);
            offset += CopyBytes(BitConverter.GetBytes(err), ref buffer, offset);
            pipeClient.Write(buffer, 0, 8);
        }

        /// <summary>
        /// Copies all of src into dst starting at offset and returns src.Length so the caller can
        /// advance its offset. dst must have room: here two 4-byte ints fill the 8-byte buffer
        /// exactly.
        /// </summary>
        private static int CopyBytes(byte[] src, ref byte[] dst, int offset)
        {
            for (int i = 0; i < src.Length; i++)
            {
                dst[offset + i] = src[i];
            }
            return src.Length;
        }
        #endregion
        /// <summary>
        /// export the status of data of the Word document
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="MWDoc"></param>
        public static void SaveToFile(string filename, ref MWordDoc MWDoc)
        {
            BinaryWriter writer = null;
            try
            {
                // FileMode.Create replaces an existing file of the same name rather than appending
                // to it.
                writer = new BinaryWriter(File.Open(filename,
                    FileMode.Create));
                MWDoc.Serialize(ref writer);
            }
            catch (Exception)
            {
                nErrorCode = (int)MWordErrorType.eErrUnexpected;
            }
            finally
            {
                // Closing in finally releases the file whether or not Serialize fails.
                if (writer != null)
                    writer.Close();
            }
        }
        /// <summary>
        /// create the Word document and report progress and result through the pipe
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strTemplatePath"></param>
        /// <param name="WordDoc"></param>
        public static void StartExport(string strPath, string strTemplatePath, ref MWordDoc WordDoc)
        {
            NamedPipeClientStream pipeClient = null;
            try
            {
                // The pipe is write-only, and Connect without a timeout waits until the server
                // side is listening, so the export does not start before a reader exists.
                pipeClient = new NamedPipeClientStream(".",
                     "NorroRexPipe", PipeDirection.Out);
                pipeClient.Connect();
                // Result codes: 0 success, 1 destination locked, 2 template missing or locked, 3
                // file could not be created or written, also when the export throws, e.g. on a
                // destination that may not be read.
                int nResult = (int)MWordErrorType.eErrUnexpected;
                try
                {
                    // Any exception from the export is swallowed here so the final message still
                    // goes out, with nResult left at eErrUnexpected.
                    nResult = WriteToWordFile(strPath, strTemplatePath, ref WordDoc, ref pipeClient);
                }
                catch (Exception)
                {
                }
                // A failed load recorded before the export (code 3) stays the result.
                if (nErrorCode != (int)MWordErrorType.eErrUnexpected)
                    nErrorCode = nResult;
                // Final message: the last percent reached by the item loop plus the result code.
                // The percent keeps its earlier value when the export stops before the loop, for
                // example on a rejected path.
                reportProgress(ref pipeClient, nPercent, nErrorCode);
            }
            catch(Exception)
            {
                //do nothing -> end of process or pipe
            }
            finally
            {
                // A failed Connect still leaves pipeClient set, so it is closed here as well.
                if (pipeClient != null)
                    pipeClient.Close();
            }
        }
        /// <summary>
        /// main function to create all content parts of the Word file
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strTemplatePath"></param>
        /// <param name="WordDoc"></param>
        public static int WriteToWordFile(string strPath, string strTemplatePath, ref MWordDoc WordDoc, ref NamedPipeClientStream pipeClient)
        {
            // The destination is checked first, so when both paths are rejected the destination
            // code is returned. Nothing is copied or written unless both checks pass.
            if (!CheckDestinationPath(strPath))
                return (int)MWordErrorType.eErrInvalidDestinationPath;
            if (!CheckTemplatePath(strTemplatePath))
                return (int)MWordErrorType.eErrInvalidTemplatePath;
            // Doc points to the caller's model, not to a copy.
            Doc = WordDoc;
            return CreatePackage(strPath, strTemplatePath, ref pipeClient);
        }

        /// <summary>
        /// copy the template to the destination and write the generated data into it
        /// </summary>
        /// <param name="filePath"></param>
        public static int CreatePackage(string filePath, string tempfilePath,
            ref NamedPipeClientStream pipeClient)
        {
            try
            {
                // Overwrites any existing destination with the template. The generated content is
                // then written into this copy, so the template file is only read.
                File.Copy(tempfilePath, filePath, true);
                using (WordprocessingDocument package = WordprocessingDocument.Open(filePath, true))
                {
                    // Returning inside the using block still disposes the package; Close runs
                    // first so the changes are written back to filePath before the success code is
                    // returned.
                    CreateParts(package, ref pipeClient);
                    package.Close();
                    return (int)MWordErrorType.eNoError;
                }
            }
            catch (Exception)
            {
                // Any failure while copying, opening or generating maps to the same code, so the
                // caller cannot tell these steps apart.
                return (int)MWordErrorType.eErrUnexpected;
            }
        }

        // Add parts to the package.
        private static void CreateParts(WordprocessingDocument package, ref NamedPipeClientStream pipeClient)
        {
            package.ChangeDocumentType(WordprocessingDocumentType.Document);
            // ChangeDocumentType just before gives the copy the content type of a document rather
            // than a template, so a template file still yields a normal document. The main part is
            // then filled in place.
            MainDocumentPart mainDocumentPart = package.MainDocumentPart;
            GenerateMainDocumentPartContent(ref mainDocumentPart, ref pipeClient);
        }

        // Generates content of documentSettingsPart.
        private static void GenerateDocumentSettingsPartContent(DocumentSettingsPart documentSettingsPart)
        {
            // Adds the EvenAndOddHeaders setting, which makes Word use separate headers and
            // footers for even pages, then saves the settings part.
            EvenAndOddHeaders evenAndOddHeaders1 = new EvenAndOddHeaders();
            documentSettingsPart.Settings.Append(evenAndOddHeaders1);
            documentSettingsPart.Settings.Save();
        }

        // Generates content of mainDocumentPart1.
        private static void GenerateMainDocumentPartContent(ref MainDocumentPart mainDocumentPart,
            ref NamedPipeClientStream pipeClient)
        {
            // The counters are static, so they must be reset before each build; otherwise a second
            // export would start reading in the middle of its lists.
            nAppendix = nContent = nFooter = nHeader = nPicture = nGraph = nTable =
            nPageBreak = nHeadPage = nText = nHeadLine = 0;
            // Style ids are collected from the template before any GetStyleId lookup below.
            MWordStyle.CollectStyleIds(ref mainDocumentPart);

            String paragraphStyleId = "";
            string tableStyleId = "";

            // bIsFirst marks the first headline of the current section and is set again at each
            // appendix. bIsHeadLine is true only for the first headline of the whole document.
            // bIsHeadPage records that a head page appeared in the current section.
            bool bIsFirst = true;
            bool bIsHeadLine = true;
            bool bIsHeadPage = false;

            // Relationship ids of the header and footer parts created most recently, passed on to
            // MWordSection.
            string firstHeaderRef = "";
            string defaultHeaderRef = "";
            string oddFooterRef = "";
            string evenFooterRef = "";

            // imagePart and strImageID carry over between items: after a head page, the default
            // header and footer reuse whichever image part was set last.
            ImagePart imagePart = null;
            string strImageID = "";
            // Header and footer pictures always go into PNG image parts.
            ImagePartType eHeaderFooterImageType = ImagePartType.Png;

            //delete last body
            IEnumerable<OpenXmlElement> children = mainDocumentPart.Document.Descendants<OpenXmlElement>().ToList();
            // The descendants are copied to a list first, so removing the old Body does not change
            // the sequence being enumerated. All body content of the template is dropped and
            // rebuilt below.
            foreach (OpenXmlElement child in children)
            {
                if (child is Body)
                    child.Remove();
            }

            //create new body
            Body body = new Body();
            // Section numbering restarts for each build; each appendix then takes its abstract
            // numbering id from GetSectionNr.
            MWordSection.ResetSectionNr();
            // First progress message: 0 percent with no result.
            reportProgress(ref pipeClient, 0, -1);
            // Each item kind reads the next entry of its own list, e.g. the sequence Text, Table,
            // Text uses Texts[0], Tables[0] and Texts[1]. If a list has fewer entries than its
            // kind appears in the sequence, the index throws and the export ends with
            // eErrUnexpected.
            for (int i = 0; i < Doc.DocItemSequence.Count; i++)
            {
                MWordDocType eItem = Doc.DocItemSequence[i];
                // Elements produced by the item are collected here and appended to the body after
                // the switch; header and footer items add none.
                List<OpenXmlElement> lChildren = new List<OpenXmlElement>();
                switch (eItem)
                {
                    case MWordDocType.eHeaderItem:
                        // Header and footer items only store their data; their parts are built at
                        // the next appendix item or after the loop.
                        MWordHeader.SetHeader(Doc.Headers[nHeader]);
                        nHeader++;
                        break;
                    case MWordDocType.eFooterItem:
                        MWordFooter.SetFooter(Doc.Footers[nFooter]);
                        nFooter++;
                        break;
                    case MWordDocType.eHeadPageItem:
                        bIsHeadPage = true;
                        MWordHeadPage.SetHeadPage(Doc.HeadPages[nHeadPage]);
                        // The logo's image part takes the format of the image itself.
                        MWordPicture.SetPicture(Doc.HeadPages[nHeadPage].Logo);
                        // The logo's image part and id are created before the head page is
                        // generated, because the head page refers to the logo by strImageID.
                        ImagePartType eHeadPageType = MWordPicture.GetPictureType();
                        imagePart = mainDocumentPart.AddImagePart(eHeadPageType);
                        strImageID = mainDocumentPart.GetIdOfPart(imagePart);
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eHeadPageDocType);
                        MWordHeadPage.SetHeadPageDocTypeStyleId(paragraphStyleId);
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eHeadPageTitle);
                        MWordHeadPage.SetHeadPageTitleStyleId(paragraphStyleId);
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eHeadPageContent);
                        MWordHeadPage.SetHeadPageContentStyleId(paragraphStyleId);
                        // The glossary part is added only with the first head page, so later head
                        // pages share it.
                        if (nHeadPage == 0)
                        {                            
                            GlossaryDocumentPart glossaryDocumentPart = mainDocumentPart.AddNewPart<GlossaryDocumentPart>();
                            MWordHeadPage.GenerateGlossaryDocumentPartContent(ref glossaryDocumentPart);
                        }
                        lChildren.Add(MWordHeadPage.GenerateHeadPage(ref imagePart, strImageID, eHeadPageType));
                        nHeadPage++;                           
                        break;
                    case MWordDocType.eContentItem:
                        //only one whole content
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eTOCTitle);
                        MWordContent.SetContentItem(Doc.Contents[nContent]);
                        lChildren.Add(MWordContent.GenerateTOCTitle(paragraphStyleId));
                        lChildren.Add(MWordContent.GenerateTOC());
                        nContent++;
                        break;
                    case MWordDocType.eHeadLineItem:
                        List<string> slIds;
                        // After k appendix items, headlines use the style list created for
                        // appendix k-1, the most recent one; e.g. after the second appendix
                        // nAppendix is 2 and list 1 is used. Before any appendix the normal
                        // headline styles apply, and the headline's Level selects the style within
                        // the list.
                        if (nAppendix > 0)
                        {
                            slIds = MWordStyle.GetNewStyleIdList(nAppendix - 1);
                        }
                        else
                        {
                            slIds = MWordStyle.GetStyleIdList(MWordStyle.eStyle.eHeadLine);
                        }
                        lChildren.Add(MWordHeadLine.GenerateHeadLine(slIds[Doc.HeadLines[nHeadLine].Level],
                             Doc.HeadLines[nHeadLine], bIsFirst, bIsHeadLine));
                        bIsFirst = false;
                        bIsHeadLine = false;
                        nHeadLine++;
                        break;
                    case MWordDocType.eTextItem:
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eNormal);
                        lChildren.Add(MWordText.GenerateText(paragraphStyleId, Doc.Texts[nText], 0, -1, false, false));
                        nText++;
                        break;
                    case MWordDocType.ePageBreakItem:
                        lChildren.Add(MWordPageBreak.GeneratePageBreak());
                        nPageBreak++;
                        break;
                    case MWordDocType.eTableItem:
                        paragraphStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eTableText);
                        tableStyleId = MWordStyle.GetStyleId(MWordStyle.eStyle.eGridTable);
                        lChildren.Add(MWordTable.GenerateTable(tableStyleId, paragraphStyleId, Doc.Tables[nTable]));
                        // An empty paragraph after each table keeps the next item, such as another
                        // table, from following it directly; otherwise two adjacent tables would
                        // run together in Word.
                        lChildren.Add(new Paragraph());
                        nTable++;
                        break;
                    case MWordDocType.eGraphItem:
                        // Each graph gets its own chart part with an embedded spreadsheet package.
                        // Both relationship ids are read before generation so the chart and its
                        // drawing can refer to them.
                        ChartPart chartPart = mainDocumentPart.AddNewPart<ChartPart>();
                        EmbeddedPackagePart embeddedPackagePart =
                            chartPart.AddEmbeddedPackagePart(
                            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                        string strChartRelID = mainDocumentPart.GetIdOfPart(chartPart);
                        string strEmbeddedPackageRelID = chartPart.GetIdOfPart(embeddedPackagePart);
                        MWordGraph.SetGraph(Doc.Graphs[nGraph]);
                        lChildren.Add(MWordGraph.GenerateGraph(ref embeddedPackagePart, ref chartPart, nGraph,
                            strEmbeddedPackageRelID, strChartRelID));
                        nGraph++;
                        break;
                    case MWordDocType.ePictureItem:
                        MWordPicture.SetPicture(Doc.Pictures[nPicture]);
                        ImagePartType eType = MWordPicture.GetPictureType();
                        imagePart = mainDocumentPart.AddImagePart(eType);
                        strImageID = mainDocumentPart.GetIdOfPart(imagePart);
                        // A TextID above 0 selects the picture variant with text; the picture is
                        // left-aligned either way.
                        if (Doc.Pictures[nPicture].TextID > 0)
                        {
                            lChildren.Add(MWordPicture.GeneratePictureWithText(ref imagePart,
                                strImageID, eType, JustificationValues.Left));
                        }
                        else
                        {
                            lChildren.Add(MWordPicture.GeneratePicture(ref imagePart,
                                strImageID, eType, JustificationValues.Left));
                        }
                        // The optional caption is a separate centered paragraph holding the
                        // picture's name.
                        if (Doc.Pictures[nPicture].ShowName)
                        {
                            Paragraph paragraph = new Paragraph();
                            MWordBase.AddJustification(ref paragraph, JustificationValues.Center);
                            MWordBase.GenerateRun(ref paragraph, Doc.Pictures[nPicture].Name);
                            lChildren.Add(paragraph);
                        }
                        nPicture++;
                        break;
                    case MWordDocType.eAppendixItem:
                        //create new paragraph styles
                        MWordStyle.CreateNewAppendixStyle(mainDocumentPart.StyleDefinitionsPart.Styles, nAppendix);
                        //create new numbering for each headline with specific letter (appendix)  
                        if (mainDocumentPart.NumberingDefinitionsPart.Numbering != null)
                        {
                            // The abstract numbering id comes from MWordSection's section counter,
                            // which is reset at the start of the build. This block is skipped when
                            // the numbering part holds no Numbering element.
                            AbstractNum abstractNum = new AbstractNum() { AbstractNumberId = MWordSection.GetSectionNr() };
                            MWordSection.AddNewAbstractNumbering(ref abstractNum, nAppendix);
                            // Every abstractNum comes before the first num.
                            mainDocumentPart.NumberingDefinitionsPart.Numbering.InsertBefore(abstractNum,
                                mainDocumentPart.NumberingDefinitionsPart.Numbering.GetFirstChild<NumberingInstance>());
                        }
                        // The next headline is again the first of a section.
                        bIsFirst = true;
                        //header and footer
                        // nHeader - 1 is the header item seen most recently. With no header item
                        // before this point the section gets no header.
                        if (nHeader > 0 && Doc.Headers[nHeader - 1] != null)
                        {
                            HeaderPart headerPart = mainDocumentPart.AddNewPart<HeaderPart>();
                            HeaderPart headerPart1 = mainDocumentPart.AddNewPart<HeaderPart>();
                            // After a head page in this section, the default header gets no image
                            // part of its own and is built with the image part and id left from
                            // the latest head page or picture. The first-page header always gets a
                            // fresh PNG part.
                            if (!bIsHeadPage)
                            {
                                imagePart = headerPart.AddImagePart(eHeaderFooterImageType);
                                strImageID = headerPart.GetIdOfPart(imagePart);
                            }
                            MWordHeader.GenerateHeaderPartContent(ref headerPart, ref imagePart, bIsHeadPage, strImageID, eHeaderFooterImageType);
                            imagePart = headerPart1.AddImagePart(eHeaderFooterImageType);
                            strImageID = headerPart1.GetIdOfPart(imagePart);
                            MWordHeader.GenerateHeaderPartContent(ref headerPart1, ref imagePart, false, strImageID, eHeaderFooterImageType);
                            defaultHeaderRef = mainDocumentPart.GetIdOfPart(headerPart);
                            firstHeaderRef = mainDocumentPart.GetIdOfPart(headerPart1);
                            MWordSection.SetHeaderRef(firstHeaderRef, defaultHeaderRef);
                        }
                        // Footers follow the same pattern; the two footer parts are handed over as
                        // the even and the odd footer.
                        if (nFooter > 0 && Doc.Footers[nFooter - 1] != null)
                        {
                            FooterPart footerPart = mainDocumentPart.AddNewPart<FooterPart>();
                            FooterPart footerPart1 = mainDocumentPart.AddNewPart<FooterPart>();
                            if (!bIsHeadPage)
                            {
                                imagePart = footerPart.AddImagePart(eHeaderFooterImageType);
                                strImageID = footerPart.GetIdOfPart(imagePart);
                            }
                            MWordFooter.GenerateFooterPartContent(ref footerPart, ref imagePart, bIsHeadPage, strImageID, eHeaderFooterImageType);
                            imagePart = footerPart1.AddImagePart(eHeaderFooterImageType);
                            strImageID = footerPart1.GetIdOfPart(imagePart);
                            MWordFooter.GenerateFooterPartContent(ref footerPart1, ref imagePart, false, strImageID, eHeaderFooterImageType);
                            evenFooterRef = mainDocumentPart.GetIdOfPart(footerPart);
                            oddFooterRef = mainDocumentPart.GetIdOfPart(footerPart1);
                            MWordSection.SetFooterRef(oddFooterRef, evenFooterRef);
                        }
                        // A paragraph carrying section properties ends the section here, using the
                        // header and footer references set just above.
                        lChildren.Add(MWordSection.SetParagraphSectionProperties());
                        // The head page flag only affects the section in which it appeared.
                        bIsHeadPage = false;
                        nAppendix++;
                        break;
                } //switch
                foreach (OpenXmlElement child in lChildren)
                {
                    body.Append(child);
                }
                // Integer percent of items done, e.g. with 3 items the values are 33, 66 and 100.
                // An empty sequence skips the loop, so there is no division by zero.
                nPercent = (i + 1) * 100 / Doc.DocItemSequence.Count;
                reportProgress(ref pipeClient, nPercent);
            } // for

            //reset new numbering for each section of appendix
            for (int j = 0; j <= nAppendix; j++)
            {
                // Creates nAppendix + 1 num instances with ids 1 to nAppendix + 1, one for the
                // main part and one per appendix; e.g. two appendices give ids 1, 2 and 3. They
                // are appended after all abstract numberings.
                NumberingInstance numberingInstance3 = new NumberingInstance() { NumberID = j + 1, };
                MWordSection.AddNewNumberingInstance(ref numberingInstance3, j);
                mainDocumentPart.NumberingDefinitionsPart.Numbering.Append(numberingInstance3);
            }

            //footer and header part
            // The same header and footer setup as at an appendix break, used here for the final
            // section that the body's own section properties describe.
            if (nHeader > 0 && Doc.Headers[nHeader - 1] != null)
            {
                // Parts are built here only if a header item appeared anywhere before. bIsHeadPage
                // now reflects only a head page after the last appendix.
                HeaderPart headerPart = mainDocumentPart.AddNewPart<HeaderPart>();
                HeaderPart headerPart1 = mainDocumentPart.AddNewPart<HeaderPart>();
                if (!bIsHeadPage)
                {
                    imagePart = headerPart.AddImagePart(eHeaderFooterImageType);
                    strImageID = headerPart.GetIdOfPart(imagePart);
                }
                MWordHeader.GenerateHeaderPartContent(ref headerPart, ref imagePart, bIsHeadPage, strImageID, eHeaderFooterImageType);
                imagePart = headerPart1.AddImagePart(eHeaderFooterImageType);
                strImageID = headerPart1.GetIdOfPart(imagePart);
                MWordHeader.GenerateHeaderPartContent(ref headerPart1, ref imagePart, false, strImageID, eHeaderFooterImageType);
                defaultHeaderRef = mainDocumentPart.GetIdOfPart(headerPart);
                firstHeaderRef = mainDocumentPart.GetIdOfPart(headerPart1);
                MWordSection.SetHeaderRef(firstHeaderRef, defaultHeaderRef);
            }
            if (nFooter > 0 && Doc.Footers[nFooter - 1] != null)
            {
                FooterPart footerPart = mainDocumentPart.AddNewPart<FooterPart>();
                FooterPart footerPart1 = mainDocumentPart.AddNewPart<FooterPart>();
                if (!bIsHeadPage)
                {
                    imagePart = footerPart.AddImagePart(eHeaderFooterImageType);
                    strImageID = footerPart.GetIdOfPart(imagePart);
                }
                MWordFooter.GenerateFooterPartContent(ref footerPart, ref imagePart, bIsHeadPage, strImageID, eHeaderFooterImageType);
                imagePart = footerPart1.AddImagePart(eHeaderFooterImageType);
                strImageID = footerPart1.GetIdOfPart(imagePart);
                MWordFooter.GenerateFooterPartContent(ref footerPart1, ref imagePart, false, strImageID, eHeaderFooterImageType);
                evenFooterRef = mainDocumentPart.GetIdOfPart(footerPart);
                oddFooterRef = mainDocumentPart.GetIdOfPart(footerPart1);
                MWordSection.SetFooterRef(oddFooterRef, evenFooterRef);
            }

            //set section properties of body
            MWordSection.SetBodySectionProperties(ref body);
            // The body is appended only after its last section properties are set, and the
            // document part is then saved.
            mainDocumentPart.Document.Append(body);
            mainDocumentPart.Document.Save();
        }
        #region protected
        /// <summary>
        /// The template is accepted only if it exists and can be opened exclusively; a missing
        /// template returns false.
        /// </summary>
        protected static bool CheckTemplatePath(string path)
        {
            //check if template file exists and is not locked
            if (File.Exists(path))
            {
                FileInfo fileInfo = new FileInfo(path);
                if (IsFileLocked(fileInfo))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A destination that does not exist yet is accepted, because CreatePackage creates it by
        /// copying the template.
        /// </summary>
        protected static bool CheckDestinationPath(string path)
        {
            // check if destination file is not locked
            if (File.Exists(path))
            {
                FileInfo fileInfo = new FileInfo(path);
                if (IsFileLocked(fileInfo))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tests for a lock by opening the file for reading with FileShare.None; an IOException
        /// means another handle has it open. Other exceptions, such as missing access rights, are
        /// not caught and pass up to the caller.
        /// </summary>
        protected static bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is already open by a third application
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
        #endregion 
        #endregion
    }
}
