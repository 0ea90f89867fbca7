// Stand-in for the PDF conversion SDK: the conversions a job runs, from the PDF's own text layer (PdfPig).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using SolidFramework.Converters.Plumbing;
using SolidFramework.Plumbing;
using SolidFramework.Services.Plumbing;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Graphics.Operations.SpecialGraphicsState;
using UglyToad.PdfPig.Writer;

namespace SolidFramework.Services
{
    /// <summary>One text line of a page: its words left to right, where it starts and its font size.</summary>
    internal class TextLine
    {
        public List<string> Words = new List<string>();
        public double X;
        public double Y;
        public double Size;

        public string Text
        {
            get { return string.Join(" ", Words); }
        }
    }

    internal static class Converter
    {
        /// <summary>
        /// Converts the job's source into files in folder, listed in outputs; returns the PDF/A status
        /// (meaningful for the PDF/A kinds only).
        /// </summary>
        internal static PdfAConversionStatus Run(JobEnvelope job, string folder, List<string> outputs)
        {
            // Every conversion in this stub reads the words of the PDF's existing text layer, so
            // an image-only page gives no text, and the outputs keep only lines of words without
            // layout, fonts or tables; the SDK's converters rebuild the page layout and can OCR
            // scanned pages.
            using (PdfDocument doc = PdfDocument.Open(job.SourcePath))
            {
                Func<string, string> output = ext => Path.Combine(folder, Path.ChangeExtension(Path.GetFileName(job.SourcePath), ext));
                // The text is read only by the kinds that write it, not by validation or page copies.
                Lazy<List<List<TextLine>>> pages = new Lazy<List<List<TextLine>>>(
                    () => Enumerable.Range(1, doc.NumberOfPages).Select(n => Lines(doc.GetPage(n))).ToList());
                Func<List<List<string>>> texts = () => pages.Value.Select(p => p.Select(l => l.Text).ToList()).ToList();
                string path;

                if (job is PdfToTextJobEnvelope)
                {
                    PdfToTextJobEnvelope t = (PdfToTextJobEnvelope)job;
                    string terminator = t.LineTerminator == LineTerminator.LF ? "\n" : "\r\n";
                    StringBuilder sb = new StringBuilder();
                    foreach (string line in texts().SelectMany(p => p))
                        sb.Append(line).Append(terminator);
                    path = output(".txt");
                    File.WriteAllText(path, sb.ToString(), t.Encoding ?? new UTF8Encoding(false));
                    outputs.Add(path);
                }
                else if (job is PdfToWordJobEnvelope)
                {
                    PdfToWordJobEnvelope w = (PdfToWordJobEnvelope)job;
                    if (w.OutputType == WordDocumentType.Word2003)
                    {
                        path = output(".rtf");
                        OfficeWriter.WriteRtf(path, texts(), w.ImageWatermarkPath);
                    }
                    else
                    {
                        path = output(".docx");
                        OfficeWriter.WriteDocx(path, texts(), w.ImageWatermarkPath);
                    }
                    outputs.Add(path);
                }
                else if (job is PdfToPowerPointJobEnvelope)
                {
                    Page first = doc.GetPage(1);
                    path = output(".pptx");
                    OfficeWriter.WritePptx(path, texts(), first.Width, first.Height, ((PdfToPowerPointJobEnvelope)job).ImageWatermarkPath);
                    outputs.Add(path);
                }
                else if (job is PdfToExcelJobEnvelope)
                {
                    PdfToExcelJobEnvelope x = (PdfToExcelJobEnvelope)job;
                    List<List<object>> rows = pages.Value.SelectMany(p => p).Select(l => l.Words.Select(word => Cell(word, x)).ToList()).ToList();
                    path = output(".xlsx");
                    OfficeWriter.WriteXlsx(path, rows, x.ImageWatermarkPath);
                    outputs.Add(path);
                }
                else if (job is PdfToHtmlJobEnvelope)
                {
                    Html((PdfToHtmlJobEnvelope)job, folder, texts(), outputs);
                }
                else if (job is ToSearchablePdfJobEnvelope)
                {
                    // This stub copies each page unchanged and adds no recognised text, while the
                    // SDK's searchable-PDF conversion runs OCR to add a text layer.
                    using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
                    {
                        for (int n = 1; n <= doc.NumberOfPages; n++)
                            builder.AddPage(doc, n);
                        path = output(".pdf");
                        File.WriteAllBytes(path, builder.Build());
                    }
                    outputs.Add(path);
                }
                else if (job is ToPdfAJobEnvelope || job is ToSearchablePdfAJobEnvelope)
                {
                    ToPdfAJobEnvelope a = job as ToPdfAJobEnvelope;
                    ToSearchablePdfAJobEnvelope s = job as ToSearchablePdfAJobEnvelope;
                    ValidationMode mode = a != null ? a.ValidationMode : s.ValidationMode;
                    TextWatermark mark = a != null ? a.TextWatermark : s.TextWatermark;
                    byte[] pdf;
                    try
                    {
                        pdf = BuildPdfA(doc, pages, mode, mark, true);
                    }
                    catch (Exception)
                    {
                        // PdfPig could not copy the pages; rebuild them from their text lines.
                        pdf = BuildPdfA(doc, pages, mode, mark, false);
                    }
                    path = output(".pdf");
                    File.WriteAllBytes(path, pdf);
                    outputs.Add(path);
                    string declared;
                    using (PdfDocument written = PdfDocument.Open(pdf))
                        declared = DeclaredLevel(written);
                    return Report(output(".xml"), job, mode, declared, null, outputs);
                }
                else if (job is ValidatePdfAJobEnvelope)
                {
                    ValidatePdfAJobEnvelope v = (ValidatePdfAJobEnvelope)job;
                    // Validation in this stub only compares the level declared in the XMP metadata
                    // with the requested one and writes VerifyOnly into the report; the SDK's
                    // PDF/A validation checks the file's content against the standard.
                    return Report(output(".xml"), job, v.ValidationMode, DeclaredLevel(doc), v.VerifyOnly, outputs);
                }
                return PdfAConversionStatus.Valid;
            }
        }

        /// <summary>
        /// The page's words grouped into lines by baseline (within 3 points), top to bottom, each line
        /// left to right.
        /// </summary>
        internal static List<TextLine> Lines(Page page)
        {
            Func<Word, double> baseline = w => w.Letters[0].StartBaseLine.Y;
            List<List<Word>> groups = new List<List<Word>>();
            foreach (Word word in page.GetWords().OrderByDescending(baseline))
            {
                if (groups.Count == 0 || Math.Abs(baseline(groups[groups.Count - 1][0]) - baseline(word)) > 3)
                    groups.Add(new List<Word>());
                groups[groups.Count - 1].Add(word);
            }
            return groups.Select(g => g.OrderBy(w => w.BoundingBox.Left).ToList()).Select(g => new TextLine
            {
                Words = g.Select(w => w.Text).ToList(),
                X = g[0].BoundingBox.Left,
                Y = baseline(g[0]),
                Size = g[0].Letters[0].PointSize
            }).ToList();
        }

        private static object Cell(string word, PdfToExcelJobEnvelope job)
        {
            NumberFormatInfo current = CultureInfo.CurrentCulture.NumberFormat;
            NumberFormatInfo format = new NumberFormatInfo();
            format.NumberDecimalSeparator = job.DecimalSeparator == DecimalSeparator.Comma ? "," : job.DecimalSeparator == DecimalSeparator.Period ? "." : current.NumberDecimalSeparator;
            NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;
            if (job.ThousandsSeparator != ThousandsSeparator.None)
            {
                styles |= NumberStyles.AllowThousands;
                format.NumberGroupSeparator = job.ThousandsSeparator == ThousandsSeparator.Comma ? "," : job.ThousandsSeparator == ThousandsSeparator.Period ? "." : current.NumberGroupSeparator;
            }
            double value;
            if (double.TryParse(word, styles, format, out value))
                return value;
            return word;
        }

        private static void Html(PdfToHtmlJobEnvelope job, string folder, List<List<string>> texts, List<string> outputs)
        {
            string htm = Path.Combine(folder, job.OutputFileName ?? Path.ChangeExtension(Path.GetFileName(job.SourcePath), ".htm"));
            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\">\n<title>");
            sb.Append(WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(htm))).Append("</title>\n</head>\n<body>\n");
            string image = null;
            if (job.ImageWatermarkPath != null && job.Images == HtmlImages.Include)
            {
                string[] extensions = { ".jpg", ".bmp", ".png", ".tif" };
                ImageFormat[] formats = { ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Tiff };
                string dir = Path.GetFileNameWithoutExtension(htm) + "_files";
                string name = "image1" + extensions[(int)job.ImageType];
                Directory.CreateDirectory(Path.Combine(folder, dir));
                image = Path.Combine(folder, dir, name);
                using (Image source = Image.FromFile(job.ImageWatermarkPath))
                using (Bitmap bitmap = new Bitmap(source.Width, source.Height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(source, 0, 0, source.Width, source.Height);
                    }
                    bitmap.Save(image, formats[(int)job.ImageType]);
                }
                sb.Append("<p><img src=\"").Append(Uri.EscapeDataString(dir)).Append("/").Append(name).Append("\" alt=\"\"></p>\n");
            }
            foreach (string line in texts.SelectMany(p => p))
                sb.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>\n");
            sb.Append("</body>\n</html>\n");
            File.WriteAllText(htm, sb.ToString(), new UTF8Encoding(false));
            outputs.Add(htm);
            if (image != null)
                outputs.Add(image);
        }

        /// <summary>
        /// The PDF/A level PdfPig writes for mode: the requested one when it can, else 2B.
        /// </summary>
        private static PdfAStandard Standard(ValidationMode mode)
        {
            switch (mode)
            {
                case ValidationMode.Compliance1A2005: return PdfAStandard.A1A;
                case ValidationMode.Compliance1B2005: return PdfAStandard.A1B;
                case ValidationMode.Compliance2A2011: return PdfAStandard.A2A;
                case ValidationMode.Compliance3A2012: return PdfAStandard.A3A;
                case ValidationMode.Compliance3B2012: return PdfAStandard.A3B;
                default: return PdfAStandard.A2B;
            }
        }

        /// <summary>
        /// Writes the pages as PDF/A: copied (copy true) or rebuilt from their text lines, each with
        /// the text watermark when there is one.
        /// </summary>
        private static byte[] BuildPdfA(PdfDocument doc, Lazy<List<List<TextLine>>> pages, ValidationMode mode, TextWatermark mark, bool copy)
        {
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                builder.ArchiveStandard = Standard(mode);
                PdfDocumentBuilder.AddedFont font = null;
                if (mark != null || !copy)
                    font = builder.AddTrueTypeFont(File.ReadAllBytes(FontPath()));
                for (int n = 1; n <= doc.NumberOfPages; n++)
                {
                    Page source = doc.GetPage(n);
                    PdfPageBuilder page;
                    if (copy)
                        page = builder.AddPage(doc, n);
                    else
                    {
                        page = builder.AddPage(source.Width, source.Height);
                        foreach (TextLine line in pages.Value[n - 1])
                            page.AddText(line.Text, line.Size > 0 ? line.Size : 12, new PdfPoint(line.X, line.Y), font);
                    }
                    if (mark != null && !string.IsNullOrEmpty(mark.Text))
                        Watermark(page, source.CropBox.Bounds, mark, font);
                }
                return builder.Build();
            }
        }

        /// <summary>Draws the watermark text across the page's centre, turned by its angle.</summary>
        private static void Watermark(PdfPageBuilder page, PdfRectangle box, TextWatermark mark, PdfDocumentBuilder.AddedFont font)
        {
            IReadOnlyList<Letter> letters = page.MeasureText(mark.Text, 1, new PdfPoint(0, 0), font);
            double width = Math.Max(letters[letters.Count - 1].EndBaseLine.X, 0.1);
            double size = Math.Min(72, 0.9 * Math.Min(box.Width, box.Height) / width);
            double angle = mark.Angle * Math.PI / 180;
            List<UglyToad.PdfPig.Graphics.Operations.IGraphicsStateOperation> ops = page.CurrentStream.Operations;
            ops.Add(Push.Value);
            ops.Add(new ModifyCurrentTransformationMatrix(new[] { Math.Cos(angle), Math.Sin(angle), -Math.Sin(angle), Math.Cos(angle), box.Left + box.Width / 2, box.Bottom + box.Height / 2 }));
            page.SetTextAndFillColor(mark.Color.R, mark.Color.G, mark.Color.B);
            page.AddText(mark.Text, size, new PdfPoint(-width * size / 2, -size / 3), font);
            ops.Add(Pop.Value);
        }

        /// <summary>DejaVuSans or Arial when present, else the first .ttf in the usual font folders.</summary>
        private static string FontPath()
        {
            string windows = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts");
            string[] preferred = { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(windows, "arial.ttf") };
            string found = preferred.FirstOrDefault(File.Exists);
            if (found != null)
                return found;
            string[] folders = { "/usr/share/fonts", "/usr/local/share/fonts", "/Library/Fonts", "/System/Library/Fonts", windows };
            found = folders.Where(Directory.Exists).SelectMany(d => Directory.EnumerateFiles(d, "*.ttf", SearchOption.AllDirectories)).FirstOrDefault();
            if (found == null)
                throw new FileNotFoundException("No TrueType font (.ttf) was found for the PDF/A text.");
            return found;
        }

        /// <summary>The PDF/A level ("PDF/A-2b") the document's XMP metadata declares, or null.</summary>
        internal static string DeclaredLevel(PdfDocument doc)
        {
            XmpMetadata xmp;
            if (!doc.TryGetXmpMetadata(out xmp))
                return null;
            XDocument xml = xmp.GetXDocument();
            XNamespace ns = "http://www.aiim.org/pdfa/ns/id/";
            string part = XmpValue(xml, ns + "part");
            if (part == null)
                return null;
            return "PDF/A-" + part + (XmpValue(xml, ns + "conformance") ?? "").ToLowerInvariant();
        }

        private static string XmpValue(XDocument xml, XName name)
        {
            XElement element = xml.Descendants(name).FirstOrDefault();
            if (element != null)
                return element.Value.Trim();
            XAttribute attribute = xml.Descendants().Attributes(name).FirstOrDefault();
            return attribute == null ? null : attribute.Value.Trim();
        }

        /// <summary>
        /// Writes the .xml report and returns the status: Valid when declared is the requested level
        /// (for Full, any level).
        /// </summary>
        private static PdfAConversionStatus Report(string path, JobEnvelope job, ValidationMode mode, string declared, bool? verifyOnly, List<string> outputs)
        {
            string requested = Utilities.ValidationModeToString(mode);
            bool valid = declared != null && (mode == ValidationMode.Full || requested == declared);
            PdfAConversionStatus status = valid ? PdfAConversionStatus.Valid : PdfAConversionStatus.Invalid;
            XElement report = new XElement("PdfAReport",
                new XElement("Source", job.SourcePath),
                new XElement("RequestedLevel", requested),
                new XElement("DeclaredLevel", declared ?? "none"),
                new XElement("PdfAStatus", status));
            if (verifyOnly != null)
                report.Add(new XElement("VerifyOnly", verifyOnly.Value));
            report.Save(path);
            outputs.Add(path);
            return status;
        }
    }
}
