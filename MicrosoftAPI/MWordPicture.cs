/*
 * Turns the single picture held in shared static state into WordprocessingML content: a paragraph,
 * a bare run, or a one-row table that places the picture beside its caption text. SetPicture must
 * be called first, because every generator reads m_picture and returns null while it is unset.
 * GeneratePictureRun writes the image bytes into the caller's ImagePart, from base64 data if
 * present and otherwise from the file. It then builds an inline drawing that embeds that part by
 * the caller's relationship id. GetPictureType and the sizing fallback load the image through GDI+
 * to read its real format and pixel size.
 */
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.IO;
using System.Drawing.Imaging;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;
using Run = DocumentFormat.OpenXml.Wordprocessing.Run;
using Table = DocumentFormat.OpenXml.Wordprocessing.Table;
using TableProperties = DocumentFormat.OpenXml.Wordprocessing.TableProperties;
using TableRow = DocumentFormat.OpenXml.Wordprocessing.TableRow;
using TableCell = DocumentFormat.OpenXml.Wordprocessing.TableCell;

namespace MicrosoftAPI
{
    class MWordPicture: MWordBase
    {
        /// <summary>
        /// Shared by every method here, so output depends on the last SetPicture call; SetImgSizePx
        /// also writes measured pixel sizes back into this object.
        /// </summary>
        static MWordPictureItem m_picture;
        
        public static void SetPicture(MWordPictureItem pic)
        {
            m_picture = pic;
        }

        /// <summary>
        /// Returns null unless a picture with non-null Text is set. The single row holds the
        /// justified picture in its first cell and the text, in the normal style, in its second.
        /// </summary>
        public static Table GeneratePictureWithText(ref ImagePart part, string strImageID, ImagePartType eImgPartType, JustificationValues eAlign = JustificationValues.Left)
        {
            if (m_picture != null && m_picture.Text != null)
            {
                Table imgTable = MWordTable.CreateNewTable("", 0, 0, HorizontalAnchorValues.Margin, HorizontalAlignmentValues.Left);
                TableProperties imgProp = new TableProperties();
                // Auto width with zero left and right cell margins lets the table shrink to its
                // content, so the picture and text sit flush against each other.
                TableWidth wid = new TableWidth {Width = "0", Type = TableWidthUnitValues.Auto};
                TableCellMarginDefault tcmd = new TableCellMarginDefault();
                TableCellLeftMargin left = new TableCellLeftMargin { Width = 0, Type = TableWidthValues.Dxa };
                TableCellRightMargin right = new TableCellRightMargin { Width = 0, Type = TableWidthValues.Dxa };
                tcmd.Append(left);
                tcmd.Append(right);
                imgProp.Append(wid);
                imgProp.Append(tcmd);

                TableRow row = new TableRow();
                // Image
                TableCell cell = new TableCell();
                Paragraph paragraph = new Paragraph();
                AddJustification(ref paragraph, eAlign);
                paragraph.Append(GeneratePictureRun(ref part, strImageID, eImgPartType));
                cell.Append(paragraph);
                row.Append(cell);

                // Text
                cell = new TableCell();
                paragraph = MWordText.GenerateText(MWordStyle.GetStyleId(MWordStyle.eStyle.eNormal), m_picture.Text, 0, -1, false, false);
                cell.Append(paragraph);
                row.Append(cell);

                // Swaps the table's first TableProperties child for the set built above; the row
                // is appended afterwards so the properties stay ahead of it.
                imgTable.ReplaceChild(imgProp, imgTable.GetFirstChild<TableProperties>());
                imgTable.Append(row);

                return imgTable;
            }
            return null;
        }

        /// <summary>
        /// Returns null if no picture is set; otherwise returns a paragraph with the given
        /// justification holding the picture run, which may itself be null when no image source is
        /// found.
        /// </summary>
        public static Paragraph GeneratePicture(ref ImagePart part, string strImageID, ImagePartType eImgPartType, JustificationValues eAlign = JustificationValues.Left)
        {
            if (m_picture != null)
            {
                Paragraph paragraph = new Paragraph();
                AddJustification(ref paragraph, eAlign);
                paragraph.Append(GeneratePictureRun(ref part, strImageID, eImgPartType));
                return paragraph;
            }
            return null;
        }

        /// <summary>
        /// Returns null when no picture is set, or when it has neither base64 data nor an existing
        /// file. Only one source is written into part, with data taking precedence over the file;
        /// eImgPartType only chooses the extension used in the drawing's name.
        /// </summary>
        public static Run GeneratePictureRun(ref ImagePart part, string strImageID, ImagePartType eImgPartType)
        {
            if (m_picture != null)
            {
                Run run = new Run();
                bool bFromFile = !string.IsNullOrEmpty(m_picture.Path);
                if (m_picture.DataBase64String.Length > 0)
                {
                    GenerateImagePartFromData(part);
                }
                else if( bFromFile && File.Exists(m_picture.Path) )
                {
                    GenerateImagePartFromFile(part);
                }
                else
                {
                    return null;
                }

                Drawing drawing = new Drawing();
                Int64 width = 0;
                Int64 height = 0;
                // DrawingML angles are in 60000ths of a degree, so -5400000 turns the picture 90
                // degrees counter-clockwise.
                int rotation = m_picture.Rotated ? -5400000 : 0;
                // Size precedence is millimetres when both are positive, then pixels, then the
                // image's own measured pixel size; base64 data with no size given and no path
                // leaves width and height at 0.
                if (m_picture.HeightMM > 0 && m_picture.WidthMM > 0)
                {
                    width = MmsToEMU(m_picture.WidthMM);
                    height = MmsToEMU(m_picture.HeightMM);
                }
                else if( m_picture.HeightPx > 0 && m_picture.WidthPx > 0 )
                {
                    width = PixelsToEMU(m_picture.WidthPx);
                    height = PixelsToEMU(m_picture.HeightPx);
                }
                else if (bFromFile)
                {
                    // Measures the image (its data if any, else the file) and stores the result in
                    // m_picture, so later calls for the same picture take the pixel branch.
                    SetImgSizePx();
                    width = PixelsToEMU(m_picture.WidthPx);
                    height = PixelsToEMU(m_picture.HeightPx);
                }
                
                Graphic graphic = new Graphic();
                // Declares the a prefix for the DrawingML main namespace on the graphic element.
                graphic.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");

                string extName = "Image.";
                switch (eImgPartType)
                {
                    case ImagePartType.Bmp: extName += "bmp"; break;
                    case ImagePartType.Gif: extName += "gif"; break;
                    case ImagePartType.Png: extName += "png"; break;
                    case ImagePartType.Tiff: extName += "jpg"; break;
                    case ImagePartType.Icon: extName += "ico"; break;
                    case ImagePartType.Jpeg: extName += "jpg"; break;
                    default: extName += "jpg"; break;
                }
                // Builds the picture element: its name comes from extName, a blip embeds the part
                // by strImageID and is stretched to fill, and a transform at offset 0,0 carries
                // the computed extents and rotation over rectangle geometry.
                GraphicData gd = new GraphicData(new DocumentFormat.OpenXml.Drawing.Pictures.Picture(new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureProperties(new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualDrawingProperties { Id = 0, Name = extName }, new DocumentFormat.OpenXml.Drawing.Pictures.NonVisualPictureDrawingProperties()), new DocumentFormat.OpenXml.Drawing.Pictures.BlipFill(new Blip(new BlipExtensionList(new BlipExtension { Uri = "{28A0092B-C50C-407E-A947-70E740481C1C}" })) { Embed = strImageID, CompressionState = BlipCompressionValues.Print }, new Stretch(new FillRectangle())), new DocumentFormat.OpenXml.Drawing.Pictures.ShapeProperties(new DocumentFormat.OpenXml.Drawing.Transform2D(new DocumentFormat.OpenXml.Drawing.Offset { X = 0, Y = 0 }, new DocumentFormat.OpenXml.Drawing.Extents { Cx = width, Cy = height }) { Rotation = rotation }, new DocumentFormat.OpenXml.Drawing.PresetGeometry(new DocumentFormat.OpenXml.Drawing.AdjustValueList()) { Preset = DocumentFormat.OpenXml.Drawing.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" };
                graphic.Append(gd);

                // The inline extent repeats the transform's width and height, so the layout box
                // and the picture size agree.
                DW.Extent e = new DW.Extent() { Cx = width, Cy = height };
                DW.EffectExtent ee = new DW.EffectExtent()
                {
                    LeftEdge = 0,
                    TopEdge = 0,
                    RightEdge = 0,
                    BottomEdge = 0
                };
                DW.DocProperties dp = new DW.DocProperties()
                {
                    Id = GetNextId(),
                    Name = "picture"
                };
                DW.Inline inline = new DW.Inline()
                {
                    DistanceFromTop = 0,
                    DistanceFromBottom = 0,
                    DistanceFromLeft = 0,
                    DistanceFromRight = 0
                };
                // Children are appended in the order the wp:inline schema requires: extent, effect
                // extent, doc properties, graphic frame properties, then graphic.
                inline.Append(e);
                inline.Append(ee);
                inline.Append(dp);
                
                inline.Append(new DW.NonVisualGraphicFrameDrawingProperties());
                inline.Append(graphic);
                drawing.Append(inline);
                run.Append(drawing);
                return run;
            }
            return null;
        }

        /// <summary>
        /// Decodes the base64 data and writes the bytes to the part's stream;
        /// Convert.FromBase64String throws FormatException if the string is not valid base64.
        /// </summary>
        public static void GenerateImagePartFromData(OpenXmlPart part)
        {
            using (BinaryWriter writer = new BinaryWriter(part.GetStream()))
            {
                writer.Write(Convert.FromBase64String(m_picture.DataBase64String));
                writer.Flush();
            }
        }

        public static void GenerateImagePartFromFile(OpenXmlPart part)
        {
            // The reader is used only for its underlying file stream, which FeedData copies into
            // the part before the using block closes it.
            using (StreamReader streamReader = new StreamReader(m_picture.Path))
            {
                part.FeedData(streamReader.BaseStream);
            }
        }

        /// <summary>
        /// Converts at 914400 EMU per inch and 72 units per inch, which is 12700 EMU each; for
        /// example, 100 gives 1270000.
        /// </summary>
        private static int PixelsToEMU(int nPxs)
        {
            return (int)Math.Round((decimal)nPxs * 914400 / 72);
        }

        /// <summary>
        /// Dividing by 10 and then multiplying by 360000 EMU per centimetre gives 36000 EMU per
        /// millimetre, so 50 gives 1800000. Decimal arithmetic keeps the division exact until the
        /// rounding before the int cast.
        /// </summary>
        private static int MmsToEMU(int nMm)
        {
            return (int)Math.Round((decimal)nMm / 10 * 360000);
        }

        private static void SetImgSizePx()
        {
            // Width and Height are the decoded image's pixel dimensions; they are copied into
            // m_picture and then the GDI+ image is released.
            System.Drawing.Image image = LoadImage();
            m_picture.WidthPx = image.Width;
            m_picture.HeightPx = image.Height;
            image.Dispose();
        }

        /// <summary>
        /// Detects the part type from the image's actual encoding (its data, else its file) rather
        /// than the file's extension. Any
        /// unknown format, load failure or missing picture falls back to Bmp.
        /// </summary>
        public static ImagePartType GetPictureType()
        {
            if (m_picture != null)
            {
                ImagePartType imgType = ImagePartType.Bmp;
                try
                {
                    System.Drawing.Image image = LoadImage();
                    // RawFormat reflects the decoded encoding rather than any file name, and a
                    // format matching none of these branches keeps the Bmp default.
                    if (ImageFormat.Bmp.Equals(image.RawFormat))
                        imgType = ImagePartType.Bmp;
                    else if (ImageFormat.Gif.Equals(image.RawFormat))
                        imgType = ImagePartType.Gif;
                    else if (ImageFormat.Png.Equals(image.RawFormat))
                        imgType = ImagePartType.Png;
                    else if (ImageFormat.Tiff.Equals(image.RawFormat))
                        imgType = ImagePartType.Tiff;
                    else if (ImageFormat.Icon.Equals(image.RawFormat))
                        imgType = ImagePartType.Icon;
                    else if (ImageFormat.Jpeg.Equals(image.RawFormat))
                        imgType = ImagePartType.Jpeg;
                    else if (ImageFormat.Emf.Equals(image.RawFormat))
                        imgType = ImagePartType.Emf;
                    else if (ImageFormat.Wmf.Equals(image.RawFormat))
                        imgType = ImagePartType.Wmf;
                    image.Dispose();
                    return imgType;
                }catch(Exception)
                {
                    return ImagePartType.Bmp;
                }
            }
            return ImagePartType.Bmp;
        }

        /// <summary>
        /// The image that the document shows: its data, else its file.
        /// </summary>
        private static System.Drawing.Image LoadImage()
        {
            // Data takes precedence over Path, the same order GeneratePictureRun uses to fill the
            // part, so the detected type and size come from the same bytes that get embedded.
            return m_picture.DataBase64String.Length > 0
                ? System.Drawing.Image.FromStream(new MemoryStream(Convert.FromBase64String(m_picture.DataBase64String)))
                : System.Drawing.Image.FromFile(m_picture.Path);
        }
    }
}
