// Stand-in for the PDF conversion SDK: the plainest RTF and OOXML (docx, pptx, xlsx) files of text lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace SolidFramework.Services
{
    internal static class OfficeWriter
    {
        private const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string A = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private const string Pml = "http://schemas.openxmlformats.org/presentationml/2006/main";
        private const string Type = "application/vnd.openxmlformats-officedocument.";
        private const string EmptyTree = "<p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>";

        /// <summary>RTF: one paragraph per line, \page between pages, the image first as \pngblip.</summary>
        internal static void WriteRtf(string path, List<List<string>> pages, string imagePath)
        {
            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs24\n");
            if (imagePath != null)
            {
                using (Image image = Image.FromFile(imagePath))
                    sb.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\n", image.Width, image.Height, image.Width * 15, image.Height * 15);
                sb.Append(BitConverter.ToString(File.ReadAllBytes(imagePath)).Replace("-", "")).Append("}\\par\n");
            }
            for (int p = 0; p < pages.Count; p++)
            {
                if (p > 0)
                    sb.Append("\\page\n");
                foreach (string line in pages[p])
                {
                    foreach (char c in line)
                    {
                        if (c == '\\' || c == '{' || c == '}')
                            sb.Append('\\').Append(c);
                        else if (c > 127)
                            sb.Append("\\u").Append((short)c).Append('?');
                        else
                            sb.Append(c);
                    }
                    sb.Append("\\par\n");
                }
            }
            sb.Append("}\n");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        /// <summary>docx: one paragraph per line, each page after the first starting on a new page.</summary>
        internal static void WriteDocx(string path, List<List<string>> pages, string imagePath)
        {
            StringBuilder body = new StringBuilder();
            if (imagePath != null)
            {
                long[] size = ImageSize(imagePath);
                body.AppendFormat("<w:p><w:r><w:drawing><wp:inline><wp:extent cx=\"{0}\" cy=\"{1}\"/><wp:docPr id=\"1\" name=\"Watermark\"/>", size[0], size[1]);
                body.Append("<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\">");
                body.Append(Picture("pic", "rIdImage", size)).Append("</a:graphicData></a:graphic></wp:inline></w:drawing></w:r></w:p>");
            }
            for (int p = 0; p < pages.Count; p++)
            {
                for (int l = 0; l < pages[p].Count; l++)
                {
                    body.Append("<w:p>");
                    if (p > 0 && l == 0)
                        body.Append("<w:pPr><w:pageBreakBefore/></w:pPr>");
                    body.Append("<w:r><w:t xml:space=\"preserve\">").Append(Escape(pages[p][l])).Append("</w:t></w:r></w:p>");
                }
            }
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", ContentTypes("/word/document.xml", Type + "wordprocessingml.document.main+xml"));
                Part(zip, "_rels/.rels", Relationships("rId1", "officeDocument", "word/document.xml"));
                Part(zip, "word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\" xmlns:r=\"" + Rel
                    + "\" xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\" xmlns:a=\"" + A
                    + "\" xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"><w:body>" + body + "</w:body></w:document>");
                if (imagePath != null)
                {
                    Part(zip, "word/_rels/document.xml.rels", Relationships("rIdImage", "image", "media/image1.png"));
                    AddImage(zip, "word/media/image1.png", imagePath);
                }
            }
        }

        /// <summary>pptx: one slide per page (sized as the first page) with a text box of its lines.</summary>
        internal static void WritePptx(string path, List<List<string>> pages, double width, double height, string imagePath)
        {
            long cx = Math.Max(914400, Math.Min(51206400, (long)(width * 12700)));
            long cy = Math.Max(914400, Math.Min(51206400, (long)(height * 12700)));
            string ns = "xmlns:a=\"" + A + "\" xmlns:r=\"" + Rel + "\" xmlns:p=\"" + Pml + "\"";
            List<string> types = new List<string>
            {
                "/ppt/presentation.xml", Type + "presentationml.presentation.main+xml",
                "/ppt/slideMasters/slideMaster1.xml", Type + "presentationml.slideMaster+xml",
                "/ppt/slideLayouts/slideLayout1.xml", Type + "presentationml.slideLayout+xml",
                "/ppt/theme/theme1.xml", Type + "theme+xml"
            };
            List<string> presentationRels = new List<string> { "rId1", "slideMaster", "slideMasters/slideMaster1.xml", "rId2", "theme", "theme/theme1.xml" };
            StringBuilder slideIds = new StringBuilder();
            for (int p = 1; p <= pages.Count; p++)
            {
                types.AddRange(new[] { "/ppt/slides/slide" + p + ".xml", Type + "presentationml.slide+xml" });
                presentationRels.AddRange(new[] { "rIdSlide" + p, "slide", "slides/slide" + p + ".xml" });
                slideIds.Append("<p:sldId id=\"" + (255 + p) + "\" r:id=\"rIdSlide" + p + "\"/>");
            }
            string picture = imagePath == null ? "" : Picture("p", "rIdImage", ImageSize(imagePath, cx / 2));
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", ContentTypes(types.ToArray()));
                Part(zip, "_rels/.rels", Relationships("rId1", "officeDocument", "ppt/presentation.xml"));
                Part(zip, "ppt/presentation.xml", "<p:presentation " + ns + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"rId1\"/></p:sldMasterIdLst><p:sldIdLst>"
                    + slideIds + "</p:sldIdLst><p:sldSz cx=\"" + cx + "\" cy=\"" + cy + "\"/><p:notesSz cx=\"6858000\" cy=\"9144000\"/></p:presentation>");
                Part(zip, "ppt/_rels/presentation.xml.rels", Relationships(presentationRels.ToArray()));
                Part(zip, "ppt/slideMasters/slideMaster1.xml", "<p:sldMaster " + ns + "><p:cSld><p:spTree>" + EmptyTree + "</p:spTree></p:cSld>"
                    + "<p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                    + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"rId1\"/></p:sldLayoutIdLst></p:sldMaster>");
                Part(zip, "ppt/slideMasters/_rels/slideMaster1.xml.rels", Relationships("rId1", "slideLayout", "../slideLayouts/slideLayout1.xml", "rId2", "theme", "../theme/theme1.xml"));
                Part(zip, "ppt/slideLayouts/slideLayout1.xml", "<p:sldLayout " + ns + "><p:cSld><p:spTree>" + EmptyTree + "</p:spTree></p:cSld></p:sldLayout>");
                Part(zip, "ppt/slideLayouts/_rels/slideLayout1.xml.rels", Relationships("rId1", "slideMaster", "../slideMasters/slideMaster1.xml"));
                Part(zip, "ppt/theme/theme1.xml", Theme());
                for (int p = 1; p <= pages.Count; p++)
                {
                    StringBuilder text = new StringBuilder();
                    foreach (string line in pages[p - 1])
                        text.Append("<a:p><a:r><a:rPr lang=\"en-US\" sz=\"1200\"/><a:t>").Append(Escape(line)).Append("</a:t></a:r></a:p>");
                    Part(zip, "ppt/slides/slide" + p + ".xml", "<p:sld " + ns + "><p:cSld><p:spTree>" + EmptyTree
                        + "<p:sp><p:nvSpPr><p:cNvPr id=\"2\" name=\"Text\"/><p:cNvSpPr txBox=\"1\"/><p:nvPr/></p:nvSpPr><p:spPr><a:xfrm><a:off x=\"457200\" y=\"457200\"/><a:ext cx=\""
                        + (cx - 914400) + "\" cy=\"" + (cy - 914400) + "\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr><p:txBody><a:bodyPr wrap=\"square\"><a:normAutofit/></a:bodyPr><a:lstStyle/>"
                        + (text.Length > 0 ? text.ToString() : "<a:p/>") + "</p:txBody></p:sp>" + picture + "</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
                    List<string> rels = new List<string> { "rId1", "slideLayout", "../slideLayouts/slideLayout1.xml" };
                    if (imagePath != null)
                        rels.AddRange(new[] { "rIdImage", "image", "../media/image1.png" });
                    Part(zip, "ppt/slides/_rels/slide" + p + ".xml.rels", Relationships(rels.ToArray()));
                }
                if (imagePath != null)
                    AddImage(zip, "ppt/media/image1.png", imagePath);
            }
        }

        /// <summary>xlsx: one sheet, one row per line; a double is a number cell, a string an inline string.</summary>
        internal static void WriteXlsx(string path, List<List<object>> rows, string imagePath)
        {
            StringBuilder data = new StringBuilder();
            for (int r = 0; r < rows.Count; r++)
            {
                data.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Count; c++)
                {
                    string reference = Column(c) + (r + 1);
                    if (rows[r][c] is double)
                        data.Append("<c r=\"" + reference + "\"><v>" + ((double)rows[r][c]).ToString("R", CultureInfo.InvariantCulture) + "</v></c>");
                    else
                        data.Append("<c r=\"" + reference + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + Escape((string)rows[r][c]) + "</t></is></c>");
                }
                data.Append("</row>");
            }
            List<string> types = new List<string>
            {
                "/xl/workbook.xml", Type + "spreadsheetml.sheet.main+xml",
                "/xl/worksheets/sheet1.xml", Type + "spreadsheetml.worksheet+xml"
            };
            if (imagePath != null)
                types.AddRange(new[] { "/xl/drawings/drawing1.xml", Type + "drawing+xml" });
            using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", ContentTypes(types.ToArray()));
                Part(zip, "_rels/.rels", Relationships("rId1", "officeDocument", "xl/workbook.xml"));
                Part(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + Rel
                    + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", Relationships("rId1", "worksheet", "worksheets/sheet1.xml"));
                Part(zip, "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + Rel
                    + "\"><sheetData>" + data + "</sheetData>" + (imagePath == null ? "" : "<drawing r:id=\"rId1\"/>") + "</worksheet>");
                if (imagePath != null)
                {
                    // The picture sits to the right of the widest row.
                    long[] size = ImageSize(imagePath);
                    int column = rows.Select(r => r.Count).DefaultIfEmpty(0).Max() + 1;
                    Part(zip, "xl/worksheets/_rels/sheet1.xml.rels", Relationships("rId1", "drawing", "../drawings/drawing1.xml"));
                    Part(zip, "xl/drawings/drawing1.xml", "<xdr:wsDr xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\" xmlns:a=\"" + A + "\" xmlns:r=\"" + Rel
                        + "\"><xdr:oneCellAnchor><xdr:from><xdr:col>" + column + "</xdr:col><xdr:colOff>0</xdr:colOff><xdr:row>0</xdr:row><xdr:rowOff>0</xdr:rowOff></xdr:from><xdr:ext cx=\""
                        + size[0] + "\" cy=\"" + size[1] + "\"/>" + Picture("xdr", "rIdImage", size) + "<xdr:clientData/></xdr:oneCellAnchor></xdr:wsDr>");
                    Part(zip, "xl/drawings/_rels/drawing1.xml.rels", Relationships("rIdImage", "image", "../media/image1.png"));
                    AddImage(zip, "xl/media/image1.png", imagePath);
                }
            }
        }

        /// <summary>A picture element (pic:pic, p:pic or xdr:pic) showing the image part rId at size.</summary>
        private static string Picture(string prefix, string rId, long[] size)
        {
            return string.Format("<{0}:pic><{0}:nvPicPr><{0}:cNvPr id=\"10\" name=\"Watermark\"/><{0}:cNvPicPr/>{1}</{0}:nvPicPr>"
                + "<{0}:blipFill><a:blip r:embed=\"{2}\"/><a:stretch><a:fillRect/></a:stretch></{0}:blipFill>"
                + "<{0}:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"{3}\" cy=\"{4}\"/></a:xfrm><a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></{0}:spPr></{0}:pic>",
                prefix, prefix == "p" ? "<p:nvPr/>" : "", rId, size[0], size[1]);
        }

        /// <summary>The image's size in EMU at 96 dpi, scaled down to at most maxWidth (default 6 inches).</summary>
        private static long[] ImageSize(string imagePath, long maxWidth = 5486400)
        {
            using (Image image = Image.FromFile(imagePath))
            {
                long cx = image.Width * 9525L, cy = image.Height * 9525L;
                if (cx > maxWidth)
                {
                    cy = cy * maxWidth / cx;
                    cx = maxWidth;
                }
                return new[] { cx, cy };
            }
        }

        private static string Theme()
        {
            string[] names = { "dk1", "lt1", "dk2", "lt2", "accent1", "accent2", "accent3", "accent4", "accent5", "accent6", "hlink", "folHlink" };
            string[] colors = { "000000", "FFFFFF", "1F497D", "EEECE1", "4F81BD", "C0504D", "9BBB59", "8064A2", "4BACC6", "F79646", "0000FF", "800080" };
            string font = "<a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/>";
            string fill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
            Func<string, string> three = s => s + s + s;
            return "<a:theme xmlns:a=\"" + A + "\" name=\"Office\"><a:themeElements><a:clrScheme name=\"Office\">"
                + string.Concat(names.Select((n, i) => "<a:" + n + "><a:srgbClr val=\"" + colors[i] + "\"/></a:" + n + ">"))
                + "</a:clrScheme><a:fontScheme name=\"Office\"><a:majorFont>" + font + "</a:majorFont><a:minorFont>" + font + "</a:minorFont></a:fontScheme>"
                + "<a:fmtScheme name=\"Office\"><a:fillStyleLst>" + three(fill) + "</a:fillStyleLst><a:lnStyleLst>" + three("<a:ln w=\"9525\">" + fill + "</a:ln>")
                + "</a:lnStyleLst><a:effectStyleLst>" + three("<a:effectStyle><a:effectLst/></a:effectStyle>") + "</a:effectStyleLst><a:bgFillStyleLst>" + three(fill)
                + "</a:bgFillStyleLst></a:fmtScheme></a:themeElements></a:theme>";
        }

        /// <summary>[Content_Types].xml: defaults for rels, xml and png, then pairs of part name and type.</summary>
        private static string ContentTypes(params string[] overrides)
        {
            StringBuilder sb = new StringBuilder("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Default Extension=\"png\" ContentType=\"image/png\"/>");
            for (int i = 0; i < overrides.Length; i += 2)
                sb.Append("<Override PartName=\"" + overrides[i] + "\" ContentType=\"" + overrides[i + 1] + "\"/>");
            return sb.Append("</Types>").ToString();
        }

        /// <summary>A .rels part from triples of id, relationship type name and target.</summary>
        private static string Relationships(params string[] items)
        {
            StringBuilder sb = new StringBuilder("<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");
            for (int i = 0; i < items.Length; i += 3)
                sb.Append("<Relationship Id=\"" + items[i] + "\" Type=\"" + Rel + "/" + items[i + 1] + "\" Target=\"" + items[i + 2] + "\"/>");
            return sb.Append("</Relationships>").ToString();
        }

        private static void Part(ZipArchive zip, string name, string xml)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n" + xml);
        }

        private static void AddImage(ZipArchive zip, string name, string imagePath)
        {
            using (Stream stream = zip.CreateEntry(name).Open())
            {
                byte[] data = File.ReadAllBytes(imagePath);
                stream.Write(data, 0, data.Length);
            }
        }

        /// <summary>XML-escapes text, dropping control characters XML cannot hold.</summary>
        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(new string(text.Where(c => c >= ' ' || c == '\t').ToArray()));
        }

        private static string Column(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26)
                name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }
    }
}
