// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>Writes built pages to files: PDF (one JPEG image per page), XLS (SpreadsheetML 2003 XML),
    /// and XLSX (minimal Open XML workbook). The sheet formats hold the pages' text, one row per text line.</summary>
    public static class DocumentExport
    {
        /// <summary>The text of the pages as rows of cells: bricks on one line (same top) left to right.</summary>
        public static List<List<string>> ToRows(PageList pages)
        {
            List<List<string>> rows = new List<List<string>>();
            foreach (Page p in pages)
            {
                var lines = p.Bricks.Where(b => !string.IsNullOrEmpty(b.Text))
                                    .GroupBy(b => (int)Math.Round(b.Rect.Top))
                                    .OrderBy(g => g.Key);
                foreach (var line in lines)
                    rows.Add(line.OrderBy(b => b.Rect.Left).Select(b => b.Text).ToList());
            }
            return rows;
        }

        /// <summary>
        /// Each page is saved as a 150 dpi JPEG picture, so the PDF holds no text that can be
        /// selected or searched, unlike the DevExpress PDF export, which writes text and graphics
        /// as vectors.
        /// </summary>
        public static void ToPdf(PageList pages, string path)
        {
            const float scale = 1.5f; // 150 dpi images
            List<byte[]> images = new List<byte[]>();
            List<Size> sizes = new List<Size>();
            List<SizeF> points = new List<SizeF>();
            foreach (Page p in pages)
                using (Bitmap bmp = p.ToBitmap(scale))
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    images.Add(ms.ToArray());
                    sizes.Add(bmp.Size);
                    points.Add(new SizeF(p.PageSize.Width * 0.72f, p.PageSize.Height * 0.72f));
                }
            if (images.Count == 0)
            {   // an empty document still gives a valid one-page PDF
                images.Add(null); sizes.Add(Size.Empty); points.Add(new SizeF(595, 842));
            }

            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                List<long> offsets = new List<long>();
                Action<string> w = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                w("%PDF-1.4\n");
                int n = images.Count;
                // objects: 1 catalog, 2 pages, then per page: page, content, image
                offsets.Add(fs.Position); w("1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                offsets.Add(fs.Position);
                w("2 0 obj << /Type /Pages /Count " + n + " /Kids [" + string.Join(" ", Enumerable.Range(0, n).Select(i => (3 + i * 3) + " 0 R")) + "] >> endobj\n");
                for (int i = 0; i < n; i++)
                {
                    int pageObj = 3 + i * 3, contentObj = pageObj + 1, imageObj = pageObj + 2;
                    string pw = points[i].Width.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    string ph = points[i].Height.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
                    offsets.Add(fs.Position);
                    w(pageObj + " 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pw + " " + ph + "] /Contents " + contentObj +
                      " 0 R /Resources << /XObject << /Im" + i + " " + imageObj + " 0 R >> >> >> endobj\n");
                    string content = images[i] == null ? "" : "q " + pw + " 0 0 " + ph + " 0 0 cm /Im" + i + " Do Q";
                    offsets.Add(fs.Position);
                    w(contentObj + " 0 obj << /Length " + content.Length + " >> stream\n" + content + "\nendstream endobj\n");
                    offsets.Add(fs.Position);
                    byte[] img = images[i] ?? new byte[0];
                    if (images[i] == null)
                        w(imageObj + " 0 obj << /Type /XObject /Subtype /Image /Width 1 /Height 1 /ColorSpace /DeviceGray /BitsPerComponent 8 /Length 1 >> stream\n\xff\nendstream endobj\n");
                    else
                    {
                        w(imageObj + " 0 obj << /Type /XObject /Subtype /Image /Width " + sizes[i].Width + " /Height " + sizes[i].Height +
                          " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + img.Length + " >> stream\n");
                        fs.Write(img, 0, img.Length);
                        w("\nendstream endobj\n");
                    }
                }
                long xref = fs.Position;
                w("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) w(o.ToString("0000000000") + " 00000 n \n");
                w("trailer << /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        /// <summary>
        /// Only brick text reaches the sheet, one string cell per brick, with no fonts, colors,
        /// borders or column positions; the DevExpress XLS export instead writes a binary Excel
        /// 97-2003 file that keeps the layout and formatting of the bricks.
        /// </summary>
        public static void ToXls(PageList pages, string path, string sheetName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n");
            sb.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n");
            sb.Append("<Worksheet ss:Name=\"" + SecurityElement.Escape(string.IsNullOrEmpty(sheetName) ? "Sheet" : sheetName) + "\"><Table>\n");
            foreach (List<string> row in ToRows(pages))
            {
                sb.Append("<Row>");
                foreach (string cell in row) sb.Append("<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(cell) + "</Data></Cell>");
                sb.Append("</Row>\n");
            }
            sb.Append("</Table></Worksheet></Workbook>\n");
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
        }

        public static void ToXlsx(PageList pages, string path, string sheetName)
        {
            StringBuilder sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int r = 0;
            foreach (List<string> row in ToRows(pages))
            {
                r++;
                sheet.Append("<row r=\"" + r + "\">");
                for (int c = 0; c < row.Count; c++)
                    sheet.Append("<c r=\"" + ColumnName(c) + r + "\" t=\"inlineStr\"><is><t xml:space=\"preserve\">" + SecurityElement.Escape(row[c]) + "</t></is></c>");
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            string name = SecurityElement.Escape(string.IsNullOrEmpty(sheetName) ? "Sheet" : sheetName);
            if (File.Exists(path)) File.Delete(path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Put(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Put(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + name + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Put(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Put(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        static void Put(ZipArchive zip, string name, string text)
        {
            using (StreamWriter sw = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) sw.Write(text);
        }

        static string ColumnName(int index)
        {
            string s = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26) s = (char)('A' + (index - 1) % 26) + s;
            return s;
        }
    }
}
