// Stand-in for the application's server, which is not part of this project.
// Writes lines of text into a small PDF: A4 pages, one font, nothing else. The font is a Japanese
// CID font that is not embedded (HeiseiKakuGo-W5 with the UniJIS-UCS2-H CMap), so the text goes
// in as UTF-16BE hex strings and the PDF viewer supplies the glyphs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace KikanginoushaServer
{
    public static class SimplePdf
    {
        private const int PageWidth = 595;
        private const int PageHeight = 842;
        private const int Margin = 40;
        private const int FontSize = 9;
        private const int Leading = 13;
        private const int LinesPerPage = (PageHeight - 2 * Margin) / Leading;
        // Line width in ems: ASCII is half an em wide (the /W entry below), the rest a full em.
        private const double MaxEms = (PageWidth - 2 * Margin) / (double)FontSize;

        public static byte[] Write(string title, IEnumerable<string> lines)
        {
            var all = new List<string> { title, "" };
            foreach (var line in lines)
            {
                foreach (var part in (line ?? "").Replace("\r", "").Replace('\t', ' ').Split('\n'))
                {
                    all.AddRange(Wrap(part));
                }
            }

            // objects[n - 1] is object n; the page tree (2) is filled in once the pages are known.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                null,
                "<< /Type /Font /Subtype /Type0 /BaseFont /HeiseiKakuGo-W5 /Encoding /UniJIS-UCS2-H /DescendantFonts [4 0 R] >>",
                "<< /Type /Font /Subtype /CIDFontType0 /BaseFont /HeiseiKakuGo-W5"
                    + " /CIDSystemInfo << /Registry (Adobe) /Ordering (Japan1) /Supplement 2 >>"
                    + " /FontDescriptor 5 0 R /DW 1000 /W [1 95 500] >>",
                "<< /Type /FontDescriptor /FontName /HeiseiKakuGo-W5 /Flags 4 /FontBBox [-92 -250 1010 922]"
                    + " /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 737 /StemV 114 >>",
            };
            var kids = new List<string>();
            for (int start = 0; start < all.Count; start += LinesPerPage)
            {
                var content = new StringBuilder();
                content.Append($"BT /F1 {FontSize} Tf {Leading} TL {Margin} {PageHeight - Margin - FontSize} Td\n");
                foreach (var line in all.Skip(start).Take(LinesPerPage))
                {
                    content.Append('<').Append(Convert.ToHexString(Encoding.BigEndianUnicode.GetBytes(line))).Append("> Tj T*\n");
                }
                content.Append("ET");
                objects.Add($"<< /Length {content.Length} >>\nstream\n{content}\nendstream");
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {PageWidth} {PageHeight}]"
                    + $" /Resources << /Font << /F1 3 0 R >> >> /Contents {objects.Count} 0 R >>");
                kids.Add($"{objects.Count} 0 R");
            }
            objects[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids)}] /Count {kids.Count} >>";

            // Everything above is ASCII, so string offsets are byte offsets.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append($"{offset:D10} 00000 n \n");
            }
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private static IEnumerable<string> Wrap(string line)
        {
            var current = new StringBuilder();
            double ems = 0;
            foreach (char c in line)
            {
                double width = c <= '~' ? 0.5 : 1.0;
                if (ems + width > MaxEms)
                {
                    yield return current.ToString();
                    current.Clear().Append("    ");
                    ems = 2;
                }
                current.Append(c);
                ems += width;
            }
            yield return current.ToString();
        }
    }
}
